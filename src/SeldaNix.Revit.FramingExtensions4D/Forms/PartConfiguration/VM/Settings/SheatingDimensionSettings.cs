using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class SheatingDimensionSettings
  {
    public string DisplayName { get; set; }

    /// <summary>
    /// The flag only chooses between the part and sheathing dimension captions.
    /// </summary>
    public void InitDisplayAttributes(bool isPartDimensions)
    {
      DisplayName = Localization.GetString(isPartDimensions ? "globalCaptionPartDimensions" : "globalCaptionSheatingDimensions");
    }
  }
}
