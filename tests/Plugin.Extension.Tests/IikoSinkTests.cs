/*
 * Checks that events written through the IikoSink reach PluginContext.Log. A helper swaps in a
 * recording ILog, builds a ru-RU logger, runs the writes and returns the captured lines, which
 * each test compares in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
	public class IikoSinkTests
	{
		private class RecordingLog : ILog
		{
			public readonly List<string> Lines = new List<string>();
			public void Info(string message) => Lines.Add("Info " + message);
			public void Warn(string message) => Lines.Add("Warn " + message);
			public void Error(string message) => Lines.Add("Error " + message);
			/// <summary>
			/// Appending the exception message shows that the two-argument overload was chosen.
			/// </summary>
			public void Error(string message, Exception exception) => Lines.Add("Error " + message + " / " + exception.Message);
		}

		private static RecordingLog Log(Action<ILogger> write)
		{
			var log = new RecordingLog();
			// This is set before the logger is built so its events land in this recorder; the
			// static value is shared by every test.
			PluginContext.Log = log;
			write(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("ru-RU")).CreateLogger());
			return log;
		}

		[Fact]
		public void InformationReachesHostInfoRenderedWithProvider()
		{
			// With ru-RU the decimal separator is a comma, so 1.5m renders as "1,5".
			Assert.Equal(new[] { "Info Сумма 1,5" }, Log(l => l.Information("Сумма {Sum}", 1.5m)).Lines);
		}

		[Fact]
		public void LevelsReachTheirHostLogCalls()
		{
			var lines = Log(l =>
			{
				l.Error(new InvalidOperationException("x"), "a");
				l.Error("b");
				l.Fatal(new InvalidOperationException("y"), "c");
				l.Warning("d");
			}).Lines;
			// Fatal also goes to Error, and an event without an exception uses the one-argument
			// overload.
			Assert.Equal(new[] { "Error a / x", "Error b", "Error c / y", "Warn d" }, lines);
		}
	}
}
