/*
 * Compile-time constants for the plugin: a license module id, credentials for the iiko user and
 * Sentry, a log endpoint, release metadata and project, source and plugin names.
 */
namespace Plugin.Extension
{
	/// <summary>
	/// Константы
	/// </summary>
	public static class Consts
	{
		/// <summary>
		/// Id модуля лицензий (прод)
		/// </summary>
		public const int PluginLicenseModuleId = 21016318;

		public const string IikoUserPin = "<IIKO_USER_PIN>";

		public const string SentryDsn = "<SENTRY_DSN>";

		public const string ElkUrl = "https://logs.example";

		/// <summary>
		/// Const values are copied into any assembly that references them, so after changing these,
		/// rebuild that assembly too.
		/// </summary>
		public const string ReleaseVersion = "0.5.1.146";
		public const string ReleaseType = "dev";

		public const string ProjectName = "iiko-ixtano";
		public const string SourceName = "plugin";

		public const string PluginName = "IxtanoPlugin";
	}
}
