using System;
using System.IO;

namespace BRATENO.Tests
{
    /// <summary>
    /// Reads the error log that ClsGlobal.objErrorControl writes.
    /// </summary>
    internal static class Log
    {
        public static string[] Lines()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }
    }
}
