using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class FreeEndConnectionSettings
  {
    /// <summary>
    /// Each property starts with its own new instance, so none is null after construction. The
    /// public setters still allow null or shared instances later.
    /// </summary>
    public ConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

    public ConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

    public string DisplayName { get; set; }

    public void InitDisplayAttributes()
    {
      DisplayName = Localization.GetString("globalCaptionFreeEndConnection");
    }
  }
}
