/*
 * Configures the position marking tab: TAG NailersMarkingConfigTab, a localized caption falling
 * back to Position Marking, and the NailersMarking_Tab images in the CNC folder.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
  {
    public NailersMarkingConfigTabProvider()
    {
      // The TAG drops the Provider suffix that the class name carries.
      TAG = "NailersMarkingConfigTab";
      DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
      BaseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
      BaseImageName = "NailersMarking_Tab";
      SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {

    }
  }
}
