namespace Plugin.Extension
{
    /// <summary>
    /// Константы.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Код модуля IIKO, под которым подключен и подписан плагин
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        
        /// <summary>
        /// Пин-код пользователя IIKO для работы плагина
        /// </summary>
        public const string IikoUserPin = "PIN_PLACEHOLDER";
        
        /// <summary>
        /// Параметры для логирования
        /// </summary>
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/49";
        /// <summary>
        /// The logging settings below are compile-time constants, so changing any of them means
        /// rebuilding the plugin.
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.99";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
