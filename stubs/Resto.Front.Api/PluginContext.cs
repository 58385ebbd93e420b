// Stand-in for the POS host's plug-in API: only what the plug-in calls.
using System;

namespace Resto.Front.Api
{
	/// <summary>
	/// Контекст плагина
	/// </summary>
	public static class PluginContext
	{
		/// <summary>
		/// Лог хоста; по умолчанию пишет каждую запись строкой в консоль
		/// </summary>
		public static ILog Log { get; set; } = new ConsoleLog();

		private class ConsoleLog : ILog
		{
			public void Info(string message) => Console.WriteLine("INFO  " + message);
			public void Warn(string message) => Console.WriteLine("WARN  " + message);
			public void Error(string message) => Console.WriteLine("ERROR " + message);
			public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + Environment.NewLine + exception);
		}
	}
}
