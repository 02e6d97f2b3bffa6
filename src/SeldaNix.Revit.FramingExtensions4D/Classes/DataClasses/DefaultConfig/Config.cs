/*
 * Holds the configuration types. Only NONE has a Description, so EnumHellper.GetDescription
 * returns "None" for it and the member name for the others.
 */
using System.ComponentModel;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        public enum ConfigurationType
        {
            [Description("None")]
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }
}
