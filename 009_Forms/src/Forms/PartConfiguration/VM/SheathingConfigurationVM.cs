namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
  public class SheathingConfigurationVM
  {
  }
}
