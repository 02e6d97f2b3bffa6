/*
 * Configures the siding trimming tab with a fixed TAG, a localized caption that falls back to
 * Siding Trimming, and the SidingTrimming_Tab images from the CNC folder.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
  {
    public SidingTrimmingConfigTab()
    {
      TAG = "SidingTrimmingConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "SidingTrimming_Tab";
      // Called last so that it sees the final image path and name.
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {

    }
  }
}
