/*
 * Inserts the desired language before the extension unless the language is "en". For example,
 * "help.pdf" with "de" becomes "help_de.pdf", while "en" keeps "help.pdf".
 */
using System.IO;
using SeldaNix.Utilities.AppDomainUtils;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            return language == "en" ? fileName : Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
