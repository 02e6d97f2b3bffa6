/*
 * Configures the outer sheathing mark tab with TAG SheatingMarkTab, the outer sheathing caption
 * and the Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
  public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
  {
    public SheatingMarkOuterTabProvider()
    {
      TAG = "SheatingMarkTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
      BaseImageName = "Sheathing_LayoutTree_Tab2";
      // Runs after both image fields are assigned, using the Tab2 name.
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
