using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
  /// <summary>
  /// Despite the general name, the caption and images are those of the T connection. The TAG is the
  /// one the other connection tabs use.
  /// </summary>
  public class ConnectionTabProvider : MouseMoveChangeImageTabBase
  {
    public ConnectionTabProvider()
    {
      TAG = "PartConnectionSettingsTab";
      DisplayName = Localization.GetString("globalCaptionTConnection");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
      BaseImageName = "TConnectionTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
