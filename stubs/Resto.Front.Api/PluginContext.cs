// Stand-in for the host point-of-sale program's plug-in log, which no registry serves and which
// is not rebuilt here. It holds only the members that Plugin.Extension calls, and writes each
// message to the console on one line led by its level.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The host's entry point for a plug-in; here it only hands out the plugin log.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log, which has only error, info and warning methods.
    /// </summary>
    public class PluginLog
    {
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + Environment.NewLine + exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
