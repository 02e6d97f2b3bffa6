/*
 * Looks up translated strings in an "Ac.Mui.Strings" resource set, keeping one ResourceManager per
 * assembly and reading the culture from ConfigAppDomain.GetDesiredLanguage on every call. The
 * overloads without an assembly read this library's own assembly, and a missing key yields the
 * supplied default. SetControlsText uses each control's current Text as the lookup key.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using SeldaNix.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// Filled lazily: GetString creates the entry the first time an assembly is asked for and
        /// reuses it afterwards.
        /// </summary>
        private static readonly Dictionary<Assembly, ResourceManager> ResourceManagers = new Dictionary<Assembly, ResourceManager>();

        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            if (!ResourceManagers.TryGetValue(assembly, out var resourceManager))
            {
                ResourceManagers[assembly] = resourceManager = new ResourceManager("Ac.Mui.Strings", assembly);
            }

            return resourceManager.GetString(code, CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage())) ?? defaultValue;
        }

        public static string GetString(string code)
        {
            // The code is its own default, so a missing key comes back unchanged; for example,
            // GetString("Save") returns "Save" when there is no translation.
            return GetString(code, code);
        }

        public static string GetString(string code, string defaultValue)
        {
            return GetString(typeof(Localization).Assembly, code, defaultValue);
        }

        public static void SetControlsText(Control container)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(control.Text, control.Text);
                // Recurses depth-first, so every descendant is translated, not only the direct
                // children; a text with no entry stays as it is.
                SetControlsText(control);
            }
        }
    }
}
