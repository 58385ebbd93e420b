using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
	/// <summary>
	/// Расширения для LoggerSinkConfiguration
	/// </summary>
	public static class LoggerSinkConfigurationExtensions
	{
		/// <summary>
		/// Конфигурация синка для API iiko
		/// </summary>
		/// <param name="loggerConfiguration"></param>
		/// <param name="formatProvider"></param>
		public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
		{
			// Each call registers a new sink, so calling this twice on one configuration writes
			// every event to the POS log twice.
			return loggerConfiguration.Sink(new IikoSink(formatProvider));
		}
	}
}
