using System;
using System.IO;

namespace SeldaNix.Utilities
{
    public static class StringUtils
    {
        public static string PrepareFileName(string fileName)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                // Separators are kept, so the folders in a path survive. Only other invalid
                // characters become underscores.
                if (c != Path.DirectorySeparatorChar && c != Path.AltDirectorySeparatorChar)
                {
                    fileName = fileName.Replace(c, '_');
                }
            }

            return fileName;
        }

        public static bool CompareByLeft(string text, string leftPart)
        {
            // Ordinal, so case counts: "Ab" does not start with "a".
            return text.StartsWith(leftPart, StringComparison.Ordinal);
        }
    }
}
