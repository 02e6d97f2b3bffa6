using System;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings
{
  public class VisibilityChangedEventArgs : EventArgs
  {
    /// <summary>
    /// The argument is stored as given, and a null argument is not rejected here.
    /// </summary>
    public VisibilityChangedEventArgs(VisibilitySettings visibilitySettings)
    {
      VisibilitySettings = visibilitySettings;
    }

    public VisibilitySettings VisibilitySettings { get; }
  }
}
