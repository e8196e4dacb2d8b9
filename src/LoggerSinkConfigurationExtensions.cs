using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
    /// <summary>
    /// Расширения для Serilog.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Добавляет простой синк Iiko к конфигурации.
        /// </summary>
        /// <param name="loggerConfiguration">Конфигурация sink-а журнала.</param>
        /// <param name="formatProvider">Форматный формат сообщения журнала.</param>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Uses the global-qualified type name because this extension method is itself named
            // IikoSink, so the plain name would resolve to the method group instead of the sink
            // class.
            return loggerConfiguration.Sink(new global::Plugin.Extension.LogEventSinks.IikoSink(formatProvider));
        }
    }
}
