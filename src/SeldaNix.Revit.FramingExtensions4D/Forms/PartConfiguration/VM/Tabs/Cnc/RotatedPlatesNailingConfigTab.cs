/*
 * Configures the rotated plates nailing tab with a fixed TAG, a localized caption falling back to
 * Rotated Plates, and the RotatedPlatesNailing_Tab images from the CNC folder.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
  {
    public RotatedPlatesNailingConfigTab()
    {
      TAG = "RotatedPlatesNailingConfigTab";
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
      BaseImageName = "RotatedPlatesNailing_Tab";
      // Called after both image fields hold their final values.
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
