/*
 * Forwards to Localization. Passing a null default makes a missing key return null, which lets
 * callers chain fallbacks with ??.
 */
using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        public static string GetString(string code)
        {
            return Localization.GetString(code);
        }

        public static string GetString(string code, string defaultValue)
        {
            return Localization.GetString(code, defaultValue);
        }
    }
}
