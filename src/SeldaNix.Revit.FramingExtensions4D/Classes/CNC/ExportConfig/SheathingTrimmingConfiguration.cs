/*
 * A settable list of trimming entries that starts empty rather than null.
 */
using System.Collections.Generic;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
    }
}
