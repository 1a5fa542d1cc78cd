using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Logger sink configuration extension method.
        /// </summary>
        /// <param name="loggerConfiguration">Logger configuration instance.</param>
        /// <param name="formatProvider">Formatter instance.</param>
        /// <returns>LoggerConfiguration instance.</returns>
        public static LoggerConfiguration IikoSink(
            this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call registers a new sink, so calling this twice sends every event to the host
            // log twice. A null formatProvider renders with the default culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
