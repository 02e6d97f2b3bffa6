/*
 * Collects tab settings through chained setters and then creates a
 * TreeViewTabProviderWithAddRemove from them in Build. Each setter stores one value and returns
 * the same builder, so calls can be chained in any order before Build. The add and remove
 * callbacks go to the provider's constructor, and the other values are assigned as properties.
 */
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class AddRemoveConfigurationTabBuilder
  {
    private string _tagName;
    private string _displayName;
    private bool _tabOutterImageVisible;
    private string _groupBoxDisplayName;
    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
    /// <summary>
    /// Default inner image, used when SetTabInnerImage is never called; Build copies whatever value
    /// is current.
    /// </summary>
    private string _tabInnerImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
    private object _dataContext;

    public static AddRemoveConfigurationTabBuilder InitNew()
    {
      return new AddRemoveConfigurationTabBuilder();
    }

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
      _tagName = tagName;
      return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
      _displayName = displayName;
      return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
      _tabInnerImage = tabInnerImage;
      return this;
    }

    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
      _addTabAction = action;
      return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
      _removeTabAction = action;
      return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
      _dataContext = dataContext;
      return this;
    }

    /// <summary>
    /// Fields are not reset after Build, so a builder reused for several tabs carries earlier
    /// values into later tabs unless each one is set again.
    /// </summary>
    public TreeViewTabProviderWithAddRemove Build()
    {
      return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
      {
        TAG = _tagName,
        DisplayName = _displayName,
        TabInnerImage = _tabInnerImage,
        TabOutterImageVisible = _tabOutterImageVisible,
        GroupBoxDisplayName = _groupBoxDisplayName,
        Data = _dataContext
      };
    }
  }
}
