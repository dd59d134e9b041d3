using System;
using System.IO;

namespace CydaFen.Helpers
{
    /// <summary>
    /// Appends error lines to CydaFen.log beside the program.
    /// </summary>
    public static class Logger
    {
        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydaFen.log");
        private static readonly object Sync = new object();

        public static void Error(string format, params object[] args)
        {
            Write(string.Format(format, args));
        }

        public static void Error<T>(string message, T argument)
        {
            Write(message + ": " + argument);
        }

        private static void Write(string text)
        {
            lock (Sync)
            {
                File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} ERROR {text}{Environment.NewLine}");
            }
        }
    }
}
