namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  /// <summary>
  /// Declares no members, so an instance carries no opening configuration state.
  /// </summary>
  public class OpeningsSettings
  {
  }
}
