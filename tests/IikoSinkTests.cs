/*
 * Checks that Serilog events written through IikoSink reach the host plug-in log by capturing
 * console output and splitting it into lines. Each test builds a logger with a German culture,
 * runs its log calls and compares the captured lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    /// <summary>
    /// Reads the host log as the stand-in's console output.
    /// </summary>
    public class IikoSinkTests
    {
        private static string[] HostLog(Action<ILogger> log, LoggerConfiguration configuration)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Restoring the writer in finally keeps a throwing log call from leaving the console
            // redirected.
            Console.SetOut(output);
            try
            {
                log(configuration.WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger());
            }
            finally
            {
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void InformationReachesHostLogRenderedInTheGivenCulture()
        {
            var lines = HostLog(l => l.Information("Total {Amount}", 1.5m), new LoggerConfiguration());

            // The German culture writes 1.5m with a comma.
            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }

        [Fact]
        public void EachLevelReachesItsHostLogMethod()
        {
            var lines = HostLog(l =>
            {
                l.Error(new InvalidOperationException("boom"), "failed {Id}", 1);
                l.Error("failed {Id}", 2);
                l.Information("done {Id}", 3);
                // Verbose minimum lets this Debug event through.
                l.Debug("debug {Id}", 4);
                l.Fatal("fatal {Id}", 5);
                l.Fatal(new InvalidOperationException("crash"), "fatal {Id}", 6);
            }, new LoggerConfiguration().MinimumLevel.Verbose());

            Assert.Equal("ERROR failed 1", lines[0]);
            Assert.StartsWith("System.InvalidOperationException: boom", lines[1]);
            // Exceptions that are never thrown carry no stack trace, so each one takes exactly one
            // line.
            Assert.Equal(new[] { "ERROR failed 2", "INFO done 3", "WARN debug 4", "WARN fatal 5", "ERROR fatal 6" }, lines[2..^1]);
            Assert.StartsWith("System.InvalidOperationException: crash", lines[^1]);
        }
    }
}
