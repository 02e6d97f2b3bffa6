using Ac.Mui;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class TConnectionSettings
  {
    public ConnectionSettings Settings { get; set; } = new ConnectionSettings();

    public string DisplayName { get; set; }

    /// <summary>
    /// Sets only the caption. Settings is already created at construction.
    /// </summary>
    public void InitDisplayAttributes()
    {
      DisplayName = Localization.GetString("globalCaptionTConnection");
    }
  }
}
