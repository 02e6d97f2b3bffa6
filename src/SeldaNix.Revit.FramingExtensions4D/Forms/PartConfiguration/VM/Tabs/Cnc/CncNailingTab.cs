/*
 * Sets up the CNC nailing tab: a fixed TAG, one localized caption used for both the tab and its
 * group box, and the CNC image folder and base name.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class CncNailingTab : MouseMoveChangeImageTabBase
  {
    public CncNailingTab()
    {
      TAG = "CncNailingTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
      GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Nailing_Tab1";
      // Runs last, once both image fields are set.
      SetDefaultImages();
    }
  }
}
