using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  /// <summary>
  /// L inner corner, outer sheathing tab. It uses the LConnectionTree_Tab4 image set, and its TAG
  /// is shared with the other connection tabs.
  /// </summary>
  public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public LInnerCornerOuterTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab4";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
