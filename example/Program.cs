using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    /// <summary>
    /// Logs one event of each kind through the sink, so each level's mapping shows on the console.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("Order {Number} opened", 42);
                logger.Warning("Printer {Name} is offline", "Kitchen");
                logger.Error(new InvalidOperationException("payment declined"), "Payment for order {Number} failed", 42);
                logger.Fatal(new InvalidOperationException("fatal boom"), "Plug-in stopped");
            }
        }
    }
}
