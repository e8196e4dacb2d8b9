using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Пользовательский синк Serilog для журнала iiko Front.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null; kept as passed.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Конструктор, который позволяет вызывающей стороне выбрать сообщение журнала
        /// формат.
        /// </summary>
        /// <param name="formatProvider">Форматный формат сообщения журнала.</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Level mapping: Error and Fatal go to error, Information to info, and every other level,
        /// Verbose, Debug and Warning, goes to warning.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            string message =  logEvent.RenderMessage(_formatProvider);
            if (logEvent.Level >= LogEventLevel.Error)
            {
                // Only the Error and Fatal branch forwards the exception; for other levels it is
                // dropped and just the rendered message is written.
                if (logEvent.Exception != null)
                {
                    PluginContext.Log.Error(message, logEvent.Exception);
                }
                else
                    PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
