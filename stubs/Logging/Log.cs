// Stand-in for the logging library (Seagull.Framework.Logging), with only what the parts call:
// each entry is written with its level to the standard error stream.

using System;

namespace Seagull.Framework.Logging
{
	/// <summary>
	/// Writes log entries to the standard error stream.
	/// </summary>
	public class Log
	{
		public void Info(string format, params object[] args)
		{
			Console.Error.WriteLine("INFO  " + string.Format(format, args));
		}

		public void Error(string message)
		{
			Console.Error.WriteLine("ERROR " + message);
		}
	}
}
