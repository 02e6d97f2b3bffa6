using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
  /// <summary>
  /// Images are taken from the non-sheathing parts' sheathing layout set. Unlike its sibling
  /// providers, this class defines no RefreshTabImages.
  /// </summary>
  public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
  {
    public SplitSettingsTabProvider()
    {
      TAG = "SplitSettingsTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionSplitSettings", "");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\";
      BaseImageName = "Sheathing_LayoutTree_Tab2";
      SetDefaultImages();
    }
  }
}
