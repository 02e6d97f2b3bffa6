using System;
using System.ComponentModel;
using SeldaNix.Repository.Configuration;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
  public class PartConfigurationVM : IXmlConfiguration, IXmlConfigurationWithPersistance<PartConfigurationVM>, INotifyPropertyChanged
  {
    /// <summary>
    /// Initialised so the getter returns an object before any assignment; this initial value raises
    /// no VisibilityChanged.
    /// </summary>
    private VisibilitySettings _visibilitySettings = new VisibilitySettings();

    public event PropertyChangedEventHandler PropertyChanged;

    public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

    public SheatingDimensionSettings SheatingDimensionSettings { get; set; } = new SheatingDimensionSettings();

    public SheatingLayoutSettings SheatingLayoutSettings { get; set; } = new SheatingLayoutSettings();

    public SplitSettings SplitSettings { get; set; } = new SplitSettings();

    public SheatingMarkSettings SheatingMarkSettings { get; set; } = new SheatingMarkSettings();

    public OpeningsSettings OpeningsSettings { get; set; } = new OpeningsSettings();

    public LConnectionSettings LConnectionSettings { get; set; } = new LConnectionSettings();

    /// <summary>
    /// Same type as LConnectionSettings; within this class the two differ only in the flag passed
    /// to InitDisplayAttributes.
    /// </summary>
    public LConnectionSettings VConnectionSettings { get; set; } = new LConnectionSettings();

    public FreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSettings();

    public TConnectionSettings TConnectionSettings { get; set; } = new TConnectionSettings();

    public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

    public VisibilitySettings VisibilitySettings
    {
      get { return _visibilitySettings; }
      set
      {
        // Each assignment raises VisibilityChanged before PropertyChanged, even when the same
        // instance is set again, so the tree window's visibility handlers run first.
        _visibilitySettings = value;
        VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(VisibilitySettings)));
      }
    }

    /// <summary>
    /// The boolean flags differ per section; OpeningsSettings, SplitSettings and CncNailingSettings
    /// get no call here.
    /// </summary>
    public void InitDisplayAttributes()
    {
      SheatingDimensionSettings.InitDisplayAttributes(true);
      LConnectionSettings.InitDisplayAttributes(false);
      VConnectionSettings.InitDisplayAttributes(true);
      TConnectionSettings.InitDisplayAttributes();
      FreeEndConnectionSettings.InitDisplayAttributes();
      SheatingLayoutSettings.InitDisplayAttributes();
      SheatingMarkSettings.InitDisplayAttributes();
    }
  }
}
