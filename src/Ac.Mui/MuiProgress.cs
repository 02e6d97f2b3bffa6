/*
 * Translates a status key through Localization, then shows it in the shared progress window.
 */
using SeldaNix.ProgressBar;

namespace Ac.Mui
{
    public static class MuiProgress
    {
        public static void Status(string text)
        {
            Progress.Status(Localization.GetString(text));
        }
    }
}
