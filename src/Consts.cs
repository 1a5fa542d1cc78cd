/*
 * Compile-time constants for the plugin: a license module id, an iiko user PIN, Sentry and ELK
 * endpoints, and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_PUBLIC_KEY@sentry.plugin-vendor.example/60";
        public const string ElkUrl = "https://crm4rest.elk.plugin-vendor.example";
        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing one needs those callers rebuilt.
        /// </summary>
        public const string ReleaseVersion = "3.3.1";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
