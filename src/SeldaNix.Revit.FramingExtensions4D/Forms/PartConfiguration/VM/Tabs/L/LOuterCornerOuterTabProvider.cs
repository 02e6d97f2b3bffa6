using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
  /// <summary>
  /// L outer corner, outer sheathing tab. It uses the LConnectionTree_Tab3 image set, and its TAG
  /// is shared with the other connection tabs.
  /// </summary>
  public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public LOuterCornerOuterTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
      BaseImageName = "LConnectionTree_Tab3";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
