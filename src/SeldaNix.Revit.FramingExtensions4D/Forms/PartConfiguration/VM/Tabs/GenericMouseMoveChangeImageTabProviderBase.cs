namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
  /// <summary>
  /// Tab provider configured by its arguments, which are set before SetDefaultImages as in the
  /// fixed providers.
  /// </summary>
  public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
  {
    public GenericMouseMoveChangeImageTabProviderBase(string tabName, string tabDisplayName, string imgBasePath, string uniqueIdentifier)
    {
      TAG = tabName;
      DisplayName = tabDisplayName;
      BaseImagePath = imgBasePath;
      BaseImageName = uniqueIdentifier;
      SetDefaultImages();
    }
  }
}
