namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class SplitSettings
  {
    /// <summary>
    /// This has no initializer, so it is null until assigned. Check it before use.
    /// </summary>
    public SeldaNix.SplitExtentions.SplitSettings SplitS { get; set; }
  }
}
