using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
  /// <summary>
  /// Free end/start tab. It shares the TAG PartConnectionSettingsTab with the L and T connection
  /// tabs, so the TAG alone does not tell them apart.
  /// </summary>
  public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
  {
    public FreeEndStartTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionFreeEndStart");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
      BaseImageName = "EndConnectionTree_Tab3";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
