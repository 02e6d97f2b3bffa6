/*
 * Configures a tab with a fixed TAG, a localized caption with a fallback text, and the CNC image
 * folder with the CNC_Mark_Tab base name.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
  {
    public ElementIdNameConfigTab()
    {
      TAG = "ElementIdNameConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
      BaseImagePath =
        "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Mark_Tab";
      // Called after the image path and name are assigned, the same order
      // TreeConfigTabBuilder.Build uses.
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
