/*
 * Routes three Serilog events through the IikoSink, formatted with ru-RU, into the host log, which
 * by default prints them to the console.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

namespace Example
{
	/// <summary>
	/// Пример: лог плагина уходит в лог хоста
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			// Verbose lowers Serilog's default Information minimum, so no level is filtered out.
			var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("ru-RU")).CreateLogger();
			logger.Information("Заказ оплачен на сумму {Sum}", 1234.5m);
			logger.Warning("Принтер не отвечает");
			logger.Error(new InvalidOperationException("Касса закрыта"), "Оплата не прошла");
		}
	}
}
