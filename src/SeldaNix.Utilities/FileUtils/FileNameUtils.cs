namespace SeldaNix.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// The suffix is added to the whole name: "a.rvt" gives "a.rvt.tmp".
        /// </summary>
        public static string GetFileTempName(string fileName)
        {
            return fileName + ".tmp";
        }
    }
}
