using System;
using System.IO;
using SeldaNix.Utilities.AppDomainUtils;

namespace SeldaNix.Utilities.ErrorLogUtils
{
    public static class ErrorLogger
    {
        public static void LogError(Exception exception)
        {
            // Each call appends one entry, stamped with local time in the current culture; the
            // exception text includes its stack trace, so an entry can span several lines.
            File.AppendAllText(ApplicationData.GetFileName("ErrorLog.txt", false), DateTime.Now + " " + exception + Environment.NewLine);
        }
    }
}
