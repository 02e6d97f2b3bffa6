/*
 * Two flags for the inner and outer sheathing layers. InverseUtilizedLayers flips both; for
 * example, inner true and outer false become inner false and outer true.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheathingLayers
    {
        public bool InnerSheathing { get; set; }

        public bool OuterSheathing { get; set; }

        public void InverseUtilizedLayers()
        {
            this.InnerSheathing = !this.InnerSheathing;
            this.OuterSheathing = !this.OuterSheathing;
        }
    }
}
