using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
  /// <summary>
  /// Sheathing dimensions tab with its own TAG, unlike the connection tabs. Its images come from
  /// the SheatingDimensions folder under Tabs.
  /// </summary>
  public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
  {
    public SheatingDimensionsTabProvider()
    {
      TAG = "SheatingDimensionsTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheatingDimensions", "");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
      BaseImageName = "SheathingDimensionsTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
