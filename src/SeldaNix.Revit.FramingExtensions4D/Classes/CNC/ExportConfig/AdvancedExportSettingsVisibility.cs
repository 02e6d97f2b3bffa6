/*
 * Declares a class that has no members and keeps no state.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class AdvancedExportSettingsVisibility
    {
    }
}
