/*
 * Configures a tab with the same TAG, caption, image folder and image name as
 * ElementIdNameConfigTab; only the RefreshTabImages parameter type differs.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
  {
    public ElementNamingConfigTab()
    {
      // This TAG value matches ElementIdNameConfigTab's, not this class name.
      TAG = "ElementIdNameConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "CNC_Mark_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {

    }
  }
}
