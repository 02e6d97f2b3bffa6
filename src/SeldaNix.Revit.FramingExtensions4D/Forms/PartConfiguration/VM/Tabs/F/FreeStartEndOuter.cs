/*
 * Configures the outer start-end connection sheathing tab with a localized caption and the
 * EndConnectionTree_Tab2 images from the Start-End-Connection-Outer folder.
 */
using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  public class FreeStartEndOuter : MouseMoveChangeImageTabBase
  {
    public FreeStartEndOuter()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
      BaseImageName = "EndConnectionTree_Tab2";
      // Both image fields are assigned before this call so that it sees their final values.
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
