/*
 * Configures the free end-end connection sheathing tab, with a localized caption and the
 * EndConnectionTree_Tab4 image set from the Free-End-End-Outer-Inner folder.
 */
using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
  {
    public FreeEndEndTabProvider()
    {
      // This TAG value is shared with FreeStartEndInner and FreeStartEndOuter.
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
      BaseImageName = "EndConnectionTree_Tab4";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
