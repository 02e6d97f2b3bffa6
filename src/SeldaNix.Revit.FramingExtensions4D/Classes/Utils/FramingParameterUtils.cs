/*
 * Sets a string parameter by name, and does nothing when the element has no parameter with that
 * name.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        public static void SetParameterValue(Element element, string name, string value)
        {
            var parameter = element.LookupParameter(name);
            if (parameter != null)
            {
                parameter.Set(value);
            }
        }
    }
}
