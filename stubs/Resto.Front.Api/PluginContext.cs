// Stand-in for the iiko Front host's plug-in API, which no registry serves: only the members that
// the sink calls, with a log that writes each call to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands to a plug-in.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Writes each call as one console line with its level and message.
    /// </summary>
    public class PluginLog
    {
        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + ": " + exception);
        }

        private static void Write(string level, string message)
        {
            Console.WriteLine("[" + level + "] " + message);
        }
    }
}
