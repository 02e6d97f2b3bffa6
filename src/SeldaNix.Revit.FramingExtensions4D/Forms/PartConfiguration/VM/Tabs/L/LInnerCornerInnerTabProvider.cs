using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  /// <summary>
  /// L inner corner, inner sheathing tab. It uses the LConnectionTree_Tab2 image set, one of four
  /// distinct sets spread over the L tabs.
  /// </summary>
  public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
  {
    public LInnerCornerInnerTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
      BaseImageName = "LConnectionTree_Tab2";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
