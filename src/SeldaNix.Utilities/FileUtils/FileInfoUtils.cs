using System;
using System.IO;

namespace SeldaNix.Utilities.FileUtils
{
    public static class FileInfoUtils
    {
        /// <summary>
        /// Times are local. A missing file gives a fixed placeholder time rather than an exception.
        /// </summary>
        public static DateTime GetCreationTime(string fileName)
        {
            return File.GetCreationTime(fileName);
        }

        /// <summary>
        /// The setters throw FileNotFoundException when the file does not exist.
        /// </summary>
        public static void SetCreationTime(string fileName, DateTime creationTime)
        {
            File.SetCreationTime(fileName, creationTime);
        }

        public static DateTime GetLastWriteTime(string fileName)
        {
            return File.GetLastWriteTime(fileName);
        }

        public static void SetLastWriteTime(string fileName, DateTime lastWriteTime)
        {
            File.SetLastWriteTime(fileName, lastWriteTime);
        }
    }
}
