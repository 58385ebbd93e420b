// Stand-in for the POS host's plug-in API: only what the plug-in calls.
using System;

namespace Resto.Front.Api
{
	/// <summary>
	/// Лог хоста
	/// </summary>
	public interface ILog
	{
		void Info(string message);
		void Warn(string message);
		void Error(string message);
		void Error(string message, Exception exception);
	}
}
