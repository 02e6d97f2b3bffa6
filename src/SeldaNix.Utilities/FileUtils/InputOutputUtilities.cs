using System.IO;

namespace SeldaNix.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // Missing parent folders are created too; an existing folder is not an error.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string fileName)
        {
            // A missing file is not an error.
            File.Delete(fileName);
        }

        public static void CopyFile(string sourceFileName, string destFileName)
        {
            // Overwrites an existing destination file.
            File.Copy(sourceFileName, destFileName, true);
        }
    }
}
