using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class AdditionalOpeningOffsets
  {
    public SheathingLayerSettings InnerSheathing { get; set; } = new SheathingLayerSettings();

    public SheathingLayerSettings OuterSheathing { get; set; } = new SheathingLayerSettings();

    public string DisplayName { get; set; }

    /// <summary>
    /// DisplayName stays null until this runs. Call it after construction so the opening caption is
    /// filled in.
    /// </summary>
    public void InitDisplayAttributes()
    {
      DisplayName = Localization.GetString("globalCaptionOpening");
    }
  }
}
