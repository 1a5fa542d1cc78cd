using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Forwards Serilog events to the host's plugin log, which has only error, info and warning
    /// methods.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Renders the template with its property values before choosing a level, so the host
            // receives plain text.
            var message = logEvent.RenderMessage(_formatProvider);

            // Checked before the plain Error branch so the exception of an Error or Fatal event is
            // passed along with the message.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
        
            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
        
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every other level lands here, including Verbose, Debug and Fatal without an exception,
            // not only Warning.
            PluginContext.Log.Warn(message);
        }
    }
}
