/*
 * Creates a tab of any MouseMoveChangeImageTabBase subtype from values collected by chained
 * setters. Build instantiates T through its parameterless constructor, overwrites the tab's
 * settings with the stored values, derives the images and attaches the data context.
 */
using System;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
  {
    private string _tagName;
    private string _displayName;
    private bool _tabOutterImageVisible;
    private string _groupBoxDisplayName;
    /// <summary>
    /// These defaults point at the CNC folder and the CNC_Mark_Tab images until SetBaseImagePath or
    /// SetBaseImageName change them.
    /// </summary>
    private string _baseImagePath = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
    private string _baseImageName = "CNC_Mark_Tab";
    private object _dataContext;

    public TreeConfigTabBuilder()
    {
    }

    public TreeConfigTabBuilder<T> SetTagName(string tagName)
    {
      _tagName = tagName;
      return this;
    }

    public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
    {
      _displayName = displayName;
      return this;
    }

    public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
    {
      _baseImagePath = baseImagePath;
      return this;
    }

    public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
    {
      _baseImageName = baseImageName;
      return this;
    }

    public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
    {
      _tabOutterImageVisible = tabOutterImageVisible;
      return this;
    }

    public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
    {
      _groupBoxDisplayName = groupBoxDisplayName;
      return this;
    }

    public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
    {
      _dataContext = dataContext;
      return this;
    }

    public T Build()
    {
      // Activator.CreateInstance<T> needs a public parameterless constructor on T. That
      // constructor runs first, so any TAG or captions it sets are overwritten below, with null
      // where no setter was called.
      T provider = Activator.CreateInstance<T>();
      provider.TAG = _tagName;
      provider.DisplayName = _displayName;
      provider.BaseImagePath = _baseImagePath;
      provider.BaseImageName = _baseImageName;
      provider.TabOutterImageVisible = _tabOutterImageVisible;
      provider.GroupBoxDisplayName = _groupBoxDisplayName;

      // Must follow the image path and name assignments.
      provider.SetDefaultImages();

      // A null data context leaves whatever Data the constructor set.
      if (_dataContext != null)
        provider.Data = _dataContext;

      return provider;
    }
  }
}
