using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
	/// <summary>
	/// Сливать Serilog в iiko
	/// </summary>
	public class IikoSink: ILogEventSink
	{
		private readonly IFormatProvider _formatProvider;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="formatProvider"></param>
		public IikoSink(IFormatProvider formatProvider)
		{
			_formatProvider = formatProvider;
		}

		/// <summary>
		/// Эмитировать событие
		/// </summary>
		/// <param name="logEvent"></param>
		public void Emit(LogEvent logEvent)
		{
			// A null format provider renders with the current culture.
			var message = logEvent.RenderMessage(_formatProvider);
			// The exception overload is taken only when one is attached; otherwise the plain Error
			// call follows.
			if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
			{
				PluginContext.Log.Error(message, logEvent.Exception);
				return;
			}
			if (logEvent.Level >= LogEventLevel.Error)
			{
				PluginContext.Log.Error(message);
				return;
			}

			// Warning, Debug and Verbose fall through to the warning log, so none of them
			// is dropped or sent to Info.
			if (logEvent.Level == LogEventLevel.Information)
			{
				PluginContext.Log.Info(message);
				return;
			}

			PluginContext.Log.Warn(message);
		}
	}
}
