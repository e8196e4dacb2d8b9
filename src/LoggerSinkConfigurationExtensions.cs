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
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
