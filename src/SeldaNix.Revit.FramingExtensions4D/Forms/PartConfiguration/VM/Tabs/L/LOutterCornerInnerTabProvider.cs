using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  /// <summary>
  /// L outer corner, inner sheathing tab. It uses the LConnectionTree_Tab1 image set, and its TAG
  /// is shared with the other connection tabs.
  /// </summary>
  public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
  {
    public LOutterCornerInnerTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
