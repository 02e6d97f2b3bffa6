using Autodesk.Revit.DB.Structure;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's localized name: a name kept for its configuration type (e.g. enumStudTypeNoggingStudWoodLog)
        /// comes first, then one kept for its material (e.g. enumStudTypeNoggingStudSteel), then its common name.
        /// </summary>
        public static string GetEnumName(StudType st, Config.ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            // Member names go straight into the keys, so renaming a StudType member changes which
            // localized strings are found.
            var code = "enumStudType" + st;
            return FramingLocalizationUtils.GetString(code + ct, null)
                ?? FramingLocalizationUtils.GetString(code + mt, null)
                ?? FramingLocalizationUtils.GetString(code, null);
        }
    }
}
