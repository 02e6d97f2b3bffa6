using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class LConnectionSettings
  {
    public ConnectionSettings OuterCorner { get; set; } = new ConnectionSettings();

    public ConnectionSettings InnerCorner { get; set; } = new ConnectionSettings();

    public ConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new ConnectionSettings();

    public string DisplayName { get; set; }

    /// <summary>
    /// The flag only picks the caption key: the V-connection one when true, the L-connection one
    /// when false. The six corner settings are the same either way.
    /// </summary>
    public void InitDisplayAttributes(bool isVConnection)
    {
      DisplayName = Localization.GetString(isVConnection ? "globalCaptionVConnectionTree" : "globalCaptionLConnection");
    }
  }
}
