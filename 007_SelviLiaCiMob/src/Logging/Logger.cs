using System;
using System.IO;

namespace SelviLia.Ci.Mob.Logging
{
    /// <summary>
    /// The module's log: each entry goes to the trace and is appended, one a line, to the log file
    /// that the log entries page reads back.
    /// </summary>
    public static class Logger
    {
        public static string LogFilePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SelviLia.Ci.Mob.log");

        static readonly object fileLock = new object();

        public static void Warning(string message) => Write("WARNING", message);

        public static void Exception(Exception exception) => Write("EXCEPTION", exception.ToString());

        public static void Exception(string message, Exception exception) => Write("EXCEPTION", $"{message}: {exception}");

        static void Write(string level, string message)
        {
            var entry = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {message.Replace(Environment.NewLine, " | ")}";
            System.Diagnostics.Trace.WriteLine(entry);
            try
            {
                lock (fileLock)
                    File.AppendAllText(LogFilePath, entry + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
