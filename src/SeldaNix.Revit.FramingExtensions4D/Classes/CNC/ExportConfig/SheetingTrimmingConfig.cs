/*
 * One trimming entry: an id string and the layers it applies to, with both layers off at first.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; }

        public SheathingLayers ValidForLayers { get; set; } = new SheathingLayers();
    }
}
