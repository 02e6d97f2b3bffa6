/*
 * Configures a plain tree-view tab for sheathing nesting, with a fixed TAG and captions taken from
 * caller-supplied localization keys and fallbacks.
 */
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class SheathingNestingConfigTab : TreeViewTabProviderBase
  {
    public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
      string groupBoxNameDefault)
    {
      // Unlike the other CNC tabs, this one derives from TreeViewTabProviderBase, so no image
      // path, image name or SetDefaultImages call is set here.
      TAG = "SheathingNestingTab";
      DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
      GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
    }
  }
}
