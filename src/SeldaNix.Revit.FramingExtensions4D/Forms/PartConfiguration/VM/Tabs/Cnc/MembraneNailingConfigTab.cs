/*
 * Configures the membrane nailing tab with a fixed TAG, a localized caption with a fallback, and
 * the MembraneNailing_Tab image set from the CNC folder.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
  {
    public MembraneNailingConfigTab()
    {
      TAG = "MembraneNailingConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "MembraneNailing_Tab";
      // Called only after BaseImagePath and BaseImageName are assigned.
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
