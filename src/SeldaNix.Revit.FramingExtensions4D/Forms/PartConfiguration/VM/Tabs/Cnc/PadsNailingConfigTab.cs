/*
 * Configures the pads nailing tab with a fixed TAG, a localized caption that falls back to Pads,
 * and the PadsNailing_Tab image set.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
  {
    public PadsNailingConfigTab()
    {
      TAG = "PadsNailingConfigTab";
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab","Pads");
      BaseImageName = "PadsNailing_Tab";
      // The image path is set before the caption here, which does not matter; only both image
      // fields must be set before this call.
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
  }
}
