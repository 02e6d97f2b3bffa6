/*
 * Two top cripple settings: a spacing value, and whether to align with studs.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    public class TopCrippleSettings
    {
        public double Spacing { get; set; }

        public bool AlignWithStuds { get; set; }
    }
}
