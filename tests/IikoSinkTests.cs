/*
 * Checks the sink end to end: each test logs through the WriteTo.IikoSink configuration while the
 * console is redirected, then compares the captured console lines with what the host's log should
 * have printed. Console.Out is process-wide state that Capture swaps and always restores.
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
    /// Logs through the real WriteTo.IikoSink configuration and reads what the host's log wrote.
    /// </summary>
    public class IikoSinkTests
    {
        private static string[] Capture(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Verbose minimum matters: Serilog's default Information minimum would drop the
                // Verbose and Debug events before they reached the sink.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps a failed logging call from leaving later code writing
                // into this buffer.
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesItsHostLevel()
        {
            var boom = new InvalidOperationException("boom");
            var lines = Capture(logger =>
            {
                logger.Verbose("V {N}", 1);
                logger.Debug("D");
                logger.Information("I");
                logger.Warning("W");
                logger.Error("E");
                logger.Error(boom, "E");
                logger.Fatal(boom, "F {N}", 9);
            });

            // Verbose and Debug come out as WARN and Fatal as ERROR. The never-thrown exception
            // has no stack trace, so its text ends after "boom".
            Assert.Equal(new[]
            {
                "[WARN] V 1",
                "[WARN] D",
                "[INFO] I",
                "[WARN] W",
                "[ERROR] E",
                "[ERROR] E: System.InvalidOperationException: boom",
                "[ERROR] F 9: System.InvalidOperationException: boom",
            }, lines);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            var lines = Capture(logger => logger.Information("Sum {Sum}", 1234.5m), new CultureInfo("ru-RU"));

            // ru-RU renders 1234.5m with a comma as the decimal separator.
            Assert.Equal(new[] { "[INFO] Sum 1234,5" }, lines);
        }
    }
}
