namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  /// <summary>
  /// Show/hide flags for the sections of the sheathing configuration. Every flag starts true, so a
  /// new instance shows every section until a caller clears a flag. Setting a flag raises no change
  /// notification.
  /// </summary>
  public class VisibilitySettings
  {
    public bool IsSheathingDimensionsVisible { get; set; } = true;

    public bool IsSheathingLayoutVisible { get; set; } = true;

    public bool IsInnerSheathingVisible { get; set; } = true;

    public bool IsOuterSheathingVisible { get; set; } = true;

    public bool IsDivisionProfileVisible { get; set; } = true;

    public bool IsMarkSettingsVisible { get; set; } = true;

    public bool IsOpeningVisible { get; set; } = true;

    public bool IsLConnectionVisible { get; set; } = true;

    public bool IsLConnectionOuterCornerVisible { get; set; } = true;

    public bool IsLConnectionInnerCornerVisible { get; set; } = true;

    public bool IsVConnectionVisible { get; set; } = true;

    public bool IsVConnectionOuterCornerVisible { get; set; } = true;

    public bool IsVConnectionInnerCornerVisible { get; set; } = true;

    public bool IsEndConnectionVisible { get; set; } = true;

    public bool IsStartEndConnectionVisible { get; set; } = true;

    public bool IsFreeStartConnectionVisible { get; set; } = true;

    public bool IsFreeEndConnectionVisible { get; set; } = true;

    public bool IsTConnectionVisible { get; set; } = true;
  }
}
