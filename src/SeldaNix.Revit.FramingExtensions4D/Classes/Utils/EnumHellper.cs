/*
 * Returns the text of an enum value's Description attribute. If the field has none, or no field
 * matches (as with a combined or undefined value), it returns the value's name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        public static string GetDescription(Enum value)
        {
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
