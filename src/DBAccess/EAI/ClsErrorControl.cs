using System;
using System.IO;

namespace DBAccess.EAI
{
	/// <summary>
	/// Writes the error log, a text file in the application folder.
	/// </summary>
	public class ClsErrorControl
	{
		private static readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

		/// <summary>
		/// Appends one line with the time, the log code, the title, the message and the configuration type.
		/// </summary>
		public void WriteErrorLog(string no, string title, string message, string configTypeName)
		{
			File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + no + "\t" + title + "\t" + message + "\t" + configTypeName + Environment.NewLine);
		}
	}
}
