/*
 * Builds the Sheathing Trimming tree node: one tab per configuration item, where each tab can add
 * a copy of its item or remove it. The builder is set up through chained calls for configuration,
 * tab builder, image base path and visibility settings. Provide must come after ForConfiguration
 * and UsingTabBuilder, since it reads both. AddTab and RemoveTab are handed to every tab as weak
 * callbacks; they keep the configuration's ConfigItems list and the node's TabsProvider collection
 * in step and then rebind the window's tab control.
 */
using System;
using System.Windows.Controls.Primitives;
using Ac.Mui;
using SeldaNix.CommonControls.UI.TreeConfiguration;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SeldaNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;
using SeldaNix.Wpf.Extensions.ObservableCollections;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
  public class SheathingTrimmingTreeNodeBuilder
  {
    private TreeConfigMainWindow _mainView;
    private SheathingTrimmingConfiguration _config;
    private AddRemoveConfigurationTabBuilder _tabBuilder;
    private string _treeImagesBasePath;
    private AdvancedExportSettingsVisibility _visibilitySettings;

    /// <summary>
    /// Private; instances come only from ForTreeConfigMainWindow.
    /// </summary>
    private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
    {
      _mainView = mainView;
    }

    public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
    {
      return new SheathingTrimmingTreeNodeBuilder(mainView);
    }

    public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
    {
      _visibilitySettings = settings;
      return this;
    }

    public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
    {
      _treeImagesBasePath = treeImagesBasePath;
      return this;
    }

    public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
    {
      _config = configuration;
      return this;
    }

    public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
    {
      _tabBuilder = tabBuilder;
      return this;
    }

    public TreeViewNodeProvider Provide()
    {
      TreeViewNodeProvider node = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheetingTrimmingConfig","Sheathing Trimming"),
        new ObservableCollectionEx<ITreeViewTabProvider>(),
        "SheetingTrimmingConfig");
      node.VisibilitySettings = _visibilitySettings;
      // The base path is joined by plain concatenation, so it needs its trailing separator.
      node.ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png";
      node.Data = node;

      // Tabs are created in ConfigItems order, so tab positions match item positions at the start.
      foreach (SheetingTrimmingConfig configItem in _config.ConfigItems)
        node.TabsProvider.Add(CreateTab(configItem));

      return node;
    }

    /// <summary>
    /// The shared _tabBuilder is reconfigured for each item; every tab gets the same tag, caption
    /// and image, and only its data context differs.
    /// </summary>
    private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
    {
      return _tabBuilder
        .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
        .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
        .SetTagName("SheetingTrimmingConfigTab")
        .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
        .SetTabInnerImage(
          "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SheathingTrimming_Tab_2D.png")
        .SetDataContext(configItem)
        .Build();
    }

    public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
    {
      try
      {
        // Caps the list at ten items; with ten present, the add request is ignored.
        if (_config.ConfigItems.Count == 10) return;

        if (!(_mainView.NodeData is TreeViewNodeProvider node)) return;

        // The new item is built from the clicked tab's item via ObjectCopier.CloneXML; if that
        // yields null, nothing is added.
        SheetingTrimmingConfig configItem =
          ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig);
        if (configItem == null) return;

        // A fresh Uid keeps the copy distinct from its source.
        configItem.Uid = Guid.NewGuid().ToString();

        configItem.ValidForLayers.InverseUtilizedLayers();

        ITreeViewTabProvider tabProvider = CreateTab(configItem);
        node.TabsProvider.Add(tabProvider);
        _config.ConfigItems.Add(configItem);

        // Reassigning ItemsSource and selecting the new tab shows it at once.
        _mainView.tc.ItemsSource = node.TabsProvider;
        _mainView.tc.SelectedItem = tabProvider;
      }
      catch
      {
        // ignored
      }
    }

    public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
    {
      try
      {
        // At least one item always remains; with one left, the remove request is ignored.
        if (_config.ConfigItems.Count == 1) return;

        if (!(_mainView.NodeData is TreeViewNodeProvider node)) return;

        _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);

        // The index is read before removal so that a neighbouring tab can be selected afterwards.
        int index = node.TabsProvider.IndexOf(tabsProvider);

        node.TabsProvider.Remove(tabsProvider);

        _mainView.tc.ItemsSource = node.TabsProvider;
        // Selects the tab before the removed one, or the first tab when the first was removed:
        // removing index 3 selects 2, and removing index 0 selects 0.
        _mainView.tc.SelectedIndex = index > 0 ? index - 1 : index;
      }
      catch
      {
        // ignored
      }
    }
  }
}
