using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SelviLia.Ci.Mob.Logging
{
    /// <summary>
    /// Reads the entries that <see cref="Logger"/> appended to its log file.
    /// </summary>
    public class LogFileService : ILogFileService
    {
        public List<string> ReadLastEntries(int numberOfEntries)
        {
            if (!File.Exists(Logger.LogFilePath))
                return new List<string>();
            var lines = File.ReadAllLines(Logger.LogFilePath);
            return lines.Skip(System.Math.Max(0, lines.Length - numberOfEntries)).ToList();
        }
    }
}
