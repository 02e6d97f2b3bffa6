/*
 * Builds the settings tree of a configuration window, one node per settings area, for either a
 * part configuration or a sheathing configuration view model. The constructor stores the view
 * model, subscribes to its property changes and calls InitTabs. InitTabs picks a builder by the
 * view model's runtime type. Each builder adds nodes to the inherited TreeNodes collection and
 * binds every node and tab to a sub-object of the view model through Data. The builder also
 * subscribes to the view model's VisibilityChanged event so nodes and tabs can be shown or hidden
 * later. SettingsChanged runs once after the tree is built and again on every property change, and
 * uses reflection to have each tab refresh its images.
 */
using SeldaNix.CollectionExtensions;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SeldaNix.Repository.Configuration;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using SeldaNix.Utilities.ErrorLogUtils;
using SeldaNix.Wpf.Extensions.ObservableCollections;
using Ac.Mui;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// T must be a reference type with a parameterless constructor that implements both
    /// configuration interfaces. Tree nodes are built only when the runtime instance is a
    /// PartConfigurationVM or a SheathingConfigurationVM, because InitTabs switches on the runtime
    /// type rather than on T.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Passes the same instance to the base class and also keeps it locally. The
        /// property-change subscription is made before InitTabs, so any change raised while the
        /// tabs are being set up already reaches SettingsChanged. When the argument is omitted it
        /// is null, because T is a class. In that case the `as` cast gives null, nothing is
        /// subscribed, no branch of the InitTabs switch matches, and the tree stays empty.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T effectiveConfigurationVm = default)
           : base(effectiveConfigurationVm)
        {
            EffectiveConfigurationVm = effectiveConfigurationVm;
            // Only view models that raise INotifyPropertyChanged get live image refreshes. Any
            // other T still gets one refresh, from the SettingsChanged call at the end of
            // InitTabs.
            var propertyChangedNotifier = EffectiveConfigurationVm as INotifyPropertyChanged;
            if (propertyChangedNotifier != null)
            {
                propertyChangedNotifier.PropertyChanged += SettingsChanged;
            }
            // Must run after EffectiveConfigurationVm is assigned, because InitTabs switches on it
            // and hands its sub-objects to the tabs.
            InitTabs();
        }

        /// <summary>
        /// Get-only, so it is set once in the constructor. SettingsChanged passes this instance to
        /// every tab's RefreshTabImages.
        /// </summary>
        public T EffectiveConfigurationVm { get; }

        /// <summary>
        /// Returns the folder that holds the tree-node images for part configurations. A node's
        /// image name is appended directly to it, so every returned path ends with a backslash. The
        /// host type and the steel-tool check are read on every get, so each node built by
        /// InitTabsPartConfiguration uses the global state as it is at that moment.
        /// </summary>
        private static string TreeImagesBasePathPartConf
        {
            get
            {
                // Only the exterior wall host uses the wall image folders. Every other host type,
                // roof included, falls through to the floor folders below.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.ExteriorWallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM\Tree\";
                    }

                    return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tree\";
                }
                else // It is floor because it can be only floor or roof
                {
                    // For example, a roof host without the steel tool returns the ImagesFloorWood
                    // folder. InitTabsPartConfiguration then adds the "roof " prefix to the file
                    // name to reach the roof-specific image.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal\Tree\";
                    }

                    return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood\Tree\";
                }
            }
        }

        /// <summary>
        /// Same selection as TreeImagesBasePathPartConf, but it points at the sheathing image
        /// folders, which sit directly under Resources and not under NonSheathingParts.
        /// InitTabsSheathingConfiguration uses it for every node image.
        /// </summary>
        private static string TreeImagesBasePathSheathingConf
        {
            get
            {
                // Exterior wall host: steel uses ImagesM, otherwise Images. Any other host uses
                // the floor metal or floor wood folder.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.ExteriorWallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM\Tree\";
                    }

                    return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tree\";
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal\Tree\";
                    }

                    return @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood\Tree\";
                }
            }
        }

        /// <summary>
        /// Computes the visibility flag shared by the L, V and T connection nodes and the start/end
        /// connection tabs, builds the tree for the view model's runtime type, then refreshes the
        /// tab images once. Any exception is logged and swallowed, so the window still opens. Nodes
        /// added before a failure stay in TreeNodes.
        /// </summary>
        private void InitTabs()
        {
            // Defaults to visible, so exterior walls always show the connection nodes.
            var isVisibleTreeOrTab = true;
            try
            {
                // Example: a floor host with OPEN_ALL_TREE false sets the flag to false. The same
                // floor host with OPEN_ALL_TREE true keeps it true. An exterior wall host keeps it
                // true either way.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.ExteriorWallFrame && !GLOBAL_SETTINGS.OPEN_ALL_TREE)
                {
                    isVisibleTreeOrTab = false;
                }

                // Only these two concrete types produce nodes. Any other type, or null, matches no
                // case and leaves TreeNodes as it was.
                switch (EffectiveConfigurationVm)
                {
                    case PartConfigurationVM partConfigurationVm:
                        InitTabsPartConfiguration(partConfigurationVm, isVisibleTreeOrTab);
                        break;
                    case SheathingConfigurationVM sheathingConfigVm:
                        InitTabsSheathingConfiguration(sheathingConfigVm, isVisibleTreeOrTab);
                        break;
                }

                // Runs the same refresh that property changes trigger, so the tab images match the
                // loaded settings before any edit. It must come after the builders, because it
                // walks TreeNodes. Its sender and event arguments are not read, so passing nulls
                // is acceptable.
                SettingsChanged(null, null);
            }
            catch (Exception ex) 
            {
                ErrorLogger.LogError(ex);
            }
        }

        /// <summary>
        /// Adds nine nodes in tree order: dimensions, layout, division profile, mark, opening, L
        /// connection, V connection, free end connection, T connection and CNC nailing. Each node
        /// gets a list of tab providers, a key, an image path and a Data object. The lambda at the
        /// end keeps references to the local nodes and tabs so later visibility events can reach
        /// them.
        /// </summary>
        private void InitTabsPartConfiguration(PartConfigurationVM partConfigurationVm, bool isVisibleTreeOrTab)
        {
            // Prepares the view model's display attributes before any tab is bound to its
            // sub-settings.
            partConfigurationVm.InitDisplayAttributes();

            // The tab's Data is the same SheatingDimensionSettings object that the node below
            // uses, so edits in the tab and the node image share one instance.
            var sheathingTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
               tabName: "SheathingDimensionsTree_Tab1",
               tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionPartDimensions"),
               imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheatingDimensions\",
               uniqueIdentifier: "SheathingDimensionsTree_Tab1")
            { Data = partConfigurationVm.SheatingDimensionSettings };
            // Prefix added to non-steel image file names. Example: FloorFrame gives "floor ",
            // RoofFrame gives "roof ", and anything else gives an empty string. A non-steel roof
            // node therefore loads "roof paneling dimensions.png" from the floor wood folder.
            // Steel names skip the prefix.
            var tabHost = GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.FloorFrame ? "floor " : GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.RoofFrame ? "roof " : "";

            var nodeName = Ac.Mui.Localization.GetString("globalCaptionPartDimensions");
            var dimensionTabProvider = new ObservableCollectionEx<ITreeViewTabProvider> { sheathingTabProvider, };
            // Arguments are the display name, the node's tab providers, and a fixed key string.
            var sheathingDimensions = new TreeViewNodeProvider(
                nodeName,
                dimensionTabProvider,
                "SheatingDimensions")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingDimensionsTree.png" : tabHost + "paneling dimensions.png"),
                Data = partConfigurationVm.SheatingDimensionSettings // Needs to be in xml for tree image to update
            };
            // Insertion order is the order the nodes appear in the tree.
            TreeNodes.Add(sheathingDimensions);

            //PART CONFIGURATION SETTINGS SHEATHING LAYOUT TAB
            var layoutSingleTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                    tabName: "SheathingLayoutTabSingleLayer",
                    tabDisplayName: SeldaNix.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionPartLayout", ""),
                    imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                    uniqueIdentifier: "Sheathing_LayoutTree_Tab1")
            { Data = partConfigurationVm.SheatingLayoutSettings };
            // The split settings tab is the second tab of the layout node. Its Data is the whole
            // SplitSettings object, not the layout settings.
            var splitSettingsTabProvider = new SplitSettingsTabProvider();
            // Replaces a missing SplitS with a new default instance before binding, so the tab is
            // never bound to settings whose SplitS is null. The new instance is stored on the view
            // model, so it is kept with the rest of the settings.
            if (partConfigurationVm.SplitSettings.SplitS == null)
            {
                partConfigurationVm.SplitSettings.SplitS = new SeldaNix.SplitExtentions.SplitSettings();
            }
            // Assigned after the null check, so the tab receives the completed object.
            splitSettingsTabProvider.Data = partConfigurationVm.SplitSettings;

            var nodeNameLayout = Ac.Mui.Localization.GetString("globalCaptionPartLayout");
            // Tab order in this collection is the order of the tabs inside the node: layout first,
            // then split settings.
            var tabProvider = new ObservableCollectionEx<ITreeViewTabProvider> { layoutSingleTabProvider, splitSettingsTabProvider };
            var layoutNode = new TreeViewNodeProvider(
                nodeNameLayout,
                tabProvider,
                "SheathingLayout")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "paneling layout.png"),
                Data = partConfigurationVm.SheatingLayoutSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(layoutNode);

            //PART CONFIGURATION SETTINGS SHEATHING LAYOUT TAB SINGLE
            var divisionProfileSingleTabProvider = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "DivisionProfileSingleLayerTab",
                tabDisplayName: SeldaNix.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDivisionProfile", ""),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                uniqueIdentifier: "Sheathing_LayoutTree_Tab1")
            { Data = partConfigurationVm.SheatingLayoutSettings };


            // The division profile tab and node are bound to SheatingLayoutSettings, the same
            // object as the layout node. A change made in either place is seen by both.
            var nodeNameDivisionProfile = Ac.Mui.Localization.GetString("globalCaptionDivisionProfile");
            var tabProviderDivisionProfile = new ObservableCollectionEx<ITreeViewTabProvider> { divisionProfileSingleTabProvider };
            // Without the steel tool, the division profile has its own image. With the steel tool
            // it reuses the layout tree image.
            var divisionProfile = new TreeViewNodeProvider(
                nodeNameDivisionProfile,
                tabProviderDivisionProfile,
                "DivisionProfile")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "paneling division profile.png"),
                Data = partConfigurationVm.SheatingLayoutSettings // Needs to be in xml for tree image to update
            };
            // Its visibility is later driven by IsDivisionProfileVisible, separately from the
            // layout node.
            TreeNodes.Add(divisionProfile);

            //PART CONFIGURATION SETTINGS MARK TAB
            var markTab = new GenericMouseMoveChangeImageTabProviderBase(
                 tabName: "SheatingMarkTabSingleLayer",
                 tabDisplayName: SeldaNix.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingMark", ""),
                 imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Mark\",
                 uniqueIdentifier: "Sheathing_MarkTree_Tab1")
            { Data = partConfigurationVm.SheatingMarkSettings };

            // Mark settings get one tab and one node, both bound to SheatingMarkSettings.
            var nodeNameMark = Ac.Mui.Localization.GetString("globalCaptionSheathingMark");
            var tabProviderMark = new ObservableCollectionEx<ITreeViewTabProvider> { markTab };
            // With the steel tool, the mark node also shows the layout tree image. Only the
            // non-steel file name is specific to marks.
            var markNode = new TreeViewNodeProvider(
                nodeNameMark,
                tabProviderMark,
                "SheathingMark")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "paneling mark settings.png"),
                Data = partConfigurationVm.SheatingMarkSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(markNode);

            //PART CONFIGURATION SETTINGS ADDITIONAL OPENING OFFSETS TAB
            var offsetTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "AdditionalOpeningOffsetTabTabSingleLayer",
                tabDisplayName: SeldaNix.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpening", ""),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Opening\",
                uniqueIdentifier: "Sheathing_OpeningTree_Tab1")
            { Data = partConfigurationVm.OpeningsSettings };

            // The opening node and its tab are bound to OpeningsSettings.
            var nodeNameOffsets = Ac.Mui.Localization.GetString("globalCaptionOpening");
            var tabProviderOffsets = new ObservableCollectionEx<ITreeViewTabProvider> { offsetTab, };
            var additionalOpeningOffsets = new TreeViewNodeProvider(
                nodeNameOffsets,
                tabProviderOffsets,
                "Opening")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "OpeningTree.png" : tabHost + "paneling opening.png"),
                Data = partConfigurationVm.OpeningsSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(additionalOpeningOffsets);

            //PART CONFIGURATION SETTINGS LConnection TAB
            var lOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionOuterCorner"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Outer-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab1")
            { Data = partConfigurationVm.LConnectionSettings.OuterCorner };
            // The L connection node holds two tabs, one per corner type. Each tab is bound to its
            // own corner sub-object of LConnectionSettings, while the node is bound to the parent
            // object.
            var lInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Inner-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab2")
            { Data = partConfigurationVm.LConnectionSettings.InnerCorner };

            // The caption key differs from those of the corner tabs. The node name comes from
            // globalCaptionLConnection.
            var nodeNameL = Ac.Mui.Localization.GetString("globalCaptionLConnection");
            // The inner corner tab is listed before the outer one, even though the outer tab is
            // created first. The list order is the order the tabs appear.
            var tabProviderConnection = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  lInnerCornerTab,
                  lOuterCornerTab,
               };
            // Starts hidden when isVisibleTreeOrTab is false. Later visibility events AND the same
            // flag in, so on non-wall hosts the node stays hidden unless OPEN_ALL_TREE is set.
            var lConnectionNode = new TreeViewNodeProvider(
                nodeNameL,
                tabProviderConnection,
                "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "LConnectionTree.png" : tabHost + "paneling L connection.png"),
                Data = partConfigurationVm.LConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            // The L connection node is the sixth node added.
            TreeNodes.Add(lConnectionNode);

            //PART CONFIGURATION SETTINGS VConnection TAB
            var vOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionOuterCorner"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab1")
            { Data = partConfigurationVm.VConnectionSettings.OuterCorner };
            // Same layout as the L connection tabs, but bound to VConnectionSettings and with
            // images from the V folders.
            var vInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab2")
            { Data = partConfigurationVm.VConnectionSettings.InnerCorner };

            // The V node is built like the L node: two corner tabs and an initial visibility from
            // isVisibleTreeOrTab.
            var nodeNameV = Ac.Mui.Localization.GetString("globalCaptionVConnectionTree");
            var tabProviderConnectionV = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  vInnerCornerTab,
                  vOuterCornerTab,
               };
            // Uses the same key string as the L connection node.
            var vConnectionNode = new TreeViewNodeProvider(
                nodeNameV,
                tabProviderConnectionV,
                "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "VConnectionTree.png" : tabHost + "paneling V connection.png"),
                Data = partConfigurationVm.VConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(vConnectionNode);

            //PART CONFIGURATION SETTINGS Free End TAB
            var freeStartEndInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionStartEndConnection"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Start-End-Connection-Inner\",
                uniqueIdentifier: "EndConnectionTree_Tab1")
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.StartEndConnectionSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };
            // The free start tab is bound to FreeEndConnectionSheatingSettings, one of three
            // sub-objects of FreeEndConnectionSettings used by this node.
            var totallyFreeStartTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSingleSettingsTabSingleLayer",
                tabDisplayName: SeldaNix.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndStart", ""),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-Outer-Inner\",
                uniqueIdentifier: "EndConnectionTree_Tab3")
            { Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings };
            // The free end tab is bound to FreeEndEndConnectionSheatingSettings.
            var totallyFreeEndTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSingleSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionFreeEndEnd"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\",
                uniqueIdentifier: "EndConnectionTree_Tab4")
            { Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings };

            // Only the start/end tab above starts with its visibility tied to isVisibleTreeOrTab.
            // The node itself and the other two free-end tabs start visible.
            var nodeNameFreeEnd = Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection");
            // Order inside the node: start/end, free start, free end.
            var tabProviderFreeEnd = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  freeStartEndInnerTab,
                  totallyFreeStartTab,
                  totallyFreeEndTab,
               };
            // The node's Data is the parent FreeEndConnectionSettings, while each tab holds one of
            // its children.
            var freeConnectionNode = new TreeViewNodeProvider(
                nodeNameFreeEnd,
                tabProviderFreeEnd,
                "FConnection")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "EndConnectionTree.png" : tabHost + "paneling end connection.png"),
                Data = partConfigurationVm.FreeEndConnectionSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(freeConnectionNode);

            //PART CONFIGURATION SETTINGS T connection
            var tConnectionSettingsTabSingle = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTabSingleLayer",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionTConnection"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\T\",
                uniqueIdentifier: "TConnectionTree_Tab1")
            { Data = partConfigurationVm.TConnectionSettings };

            // A single tab for T connections, bound to the whole TConnectionSettings object.
            var nodeNameT = Ac.Mui.Localization.GetString("globalCaptionTConnection");
            var tabProviderTConnection = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  tConnectionSettingsTabSingle
               };
            // Like the L and V nodes, this node starts hidden when isVisibleTreeOrTab is false.
            var tConnectionNode = new TreeViewNodeProvider(
                nodeNameT,
                tabProviderTConnection,
                "TConnection")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "TConnectionTree.png" : tabHost + "paneling T connection.png"),
                Data = partConfigurationVm.TConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(tConnectionNode);

            //PART CONFIGURATIOM CNC NAILING SETTINGS
            var cncNailingTab = new CncNailingTab { DisplayName = Ac.Mui.Localization.GetString("globalCaptionPartCncNailing") };
            // The tab edits CncNailingSettings.
            cncNailingTab.Data = partConfigurationVm.CncNailingSettings;

            // The node caption and the tab display name come from the same localization key.
            var nodeNameCncNailing = Ac.Mui.Localization.GetString("globalCaptionPartCncNailing");
            var tabProviderCnc = new ObservableCollectionEx<ITreeViewTabProvider> { cncNailingTab, };
            // The node's image and Data come from SheatingLayoutSettings, not CncNailingSettings,
            // so its tree image follows the layout settings. Visibility depends only on
            // OPEN_ALL_TREE, and the handler below never changes it.
            var cncNailingNode = new TreeViewNodeProvider(
                nodeNameCncNailing,
                tabProviderCnc,
                "SheathingCncNailing")
            {
                ImageResourceName = TreeImagesBasePathPartConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "paneling layout.png"),
                Data = partConfigurationVm.SheatingLayoutSettings, // Needs to be in xml for tree image to update
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            // The CNC nailing node is added last, so it is the bottom node.
            TreeNodes.Add(cncNailingNode);

            // Runs once all nodes and their tab lists are complete, so each node prepares its
            // items from its full tab list.
            TreeNodes.ForEachExt(x => x.SetVerticalListViewItems());

            //Part config update tabs visibility
            partConfigurationVm.VisibilityChanged += (sender, args) =>
            {
                // Each assignment recomputes one node or tab from the event's settings. None of
                // them depend on earlier values, so the handler can fire any number of times.
                var visibilitySettings = args.VisibilitySettings;
                // Nodes without the isVisibleTreeOrTab guard follow the event's settings directly.
                sheathingDimensions.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;
                layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;
                divisionProfile.IsVisible = visibilitySettings.IsDivisionProfileVisible;
                markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;
                additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;
                // Example: on a floor host with OPEN_ALL_TREE false, isVisibleTreeOrTab is false.
                // The L node stays hidden even when IsLConnectionVisible is true, while its corner
                // tabs still follow their own flags.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;
                lOuterCornerTab.IsVisible = visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerTab.IsVisible = visibilitySettings.IsLConnectionInnerCornerVisible;
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;
                vOuterCornerTab.IsVisible = visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerCornerTab.IsVisible = visibilitySettings.IsVConnectionInnerCornerVisible;
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;
                freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;
                // Of the free-end items, only the start/end tab is gated by isVisibleTreeOrTab.
                // The node and the free start and free end tabs follow their flags alone.
                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible;
                totallyFreeStartTab.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;
                // The CNC nailing node is not updated here, so it keeps the OPEN_ALL_TREE value it
                // was given when built.
                totallyFreeEndTab.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;
            };
        }

        /// <summary>
        /// Sheathing variant of the builder. It adds the same ten node kinds in the same order,
        /// using the same keys. Most areas have separate inner and outer sheathing tabs, with
        /// dedicated provider types in place of the generic image-changing provider. The node
        /// images come from TreeImagesBasePathSheathingConf. The visibility handler at the end
        /// combines the inner or outer sheathing flags with each area's own flags.
        /// </summary>
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM sheathingConfigVm, bool isVisibleTreeOrTab)
        {
            // Each sub-settings object prepares its display attributes before a tab is bound to
            // it. The boolean arguments differ between the dimension, L and V settings and are
            // passed exactly as written.
            sheathingConfigVm.SheatingDimensionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.LConnectionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.VConnectionSettings.InitDisplayAttributes(true);
            sheathingConfigVm.TConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.FreeEndConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingLayoutSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingMarkSettings.InitDisplayAttributes();
            sheathingConfigVm.AdditionalOpeningOffsets.InitDisplayAttributes();
            // Same prefix rule as in the part builder, added to the "sheathing ..." image names.
            // Example: a non-steel roof host gives "roof sheathing layout.png".
            var tabHost = GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.FloorFrame ? "floor " : GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostType.RoofFrame ? "roof " : "";
            //SHEATHING DIMENSION
            var sheathingTabProvider = new SheatingDimensionsTabProvider { Data = sheathingConfigVm.SheatingDimensionSettings };
            // Dimensions use a dedicated provider with one tab. The handler sets both that tab's
            // and the node's visibility from IsSheathingDimensionsVisible.
            var nodeName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            var dimensionTabProvider = new ObservableCollectionEx<ITreeViewTabProvider> { sheathingTabProvider, };
            // Node image example: a non-steel exterior wall gives the Images\Tree folder plus
            // "sheathing dimensions.png".
            var sheathingDimensions = new TreeViewNodeProvider(
                nodeName,
                dimensionTabProvider,
                "SheatingDimensions")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingDimensionsTree.png" : tabHost + "sheathing dimensions.png"),
                Data = sheathingConfigVm.SheatingDimensionSettings // Needs to be in xml for tree image to update
            };
            // The dimensions node is added first, so it is the top node.
            TreeNodes.Add(sheathingDimensions);

            //SHEATHING LAYOUT
            var layoutInnerTabProvider = new SheatingLayoutInnerTabProvider { Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing };
            // The inner and outer layout tabs bind to the InnerSheathing and OuterSheathing
            // children of the same layout settings, while the node holds the parent object.
            var layoutOuterTabProvider = new SheatingLayoutOuterTabProvider { Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing };

            // Order inside the node: inner first, then outer.
            var nodeNameLayout = Ac.Mui.Localization.GetString("globalCaptionSheathingLayout");
            var tabProviderSheathingLayout = new ObservableCollectionEx<ITreeViewTabProvider> { layoutInnerTabProvider, layoutOuterTabProvider, };
            var layoutNode = new TreeViewNodeProvider(
                nodeNameLayout,
                tabProviderSheathingLayout,
                "SheathingLayout")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "sheathing layout.png"),
                Data = sheathingConfigVm.SheatingLayoutSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(layoutNode);

            //SHEATHING DIVISION
            var divisionProfileInnerTabProvider = new DivisionProfileInnerTabProvider { Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing };
            // The division profile tabs reuse the same InnerSheathing and OuterSheathing objects
            // as the layout tabs, so edits in one node show in the other.
            var divisionProfileOuterTabProvider = new DivisionProfileOuterTabProvider { Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing };

            var nodeNameDivisionProfile = Ac.Mui.Localization.GetString("globalCaptionDivisionProfile");
            // The inner tab is listed before the outer one, as in the layout node.
            var tabProviderDivisionProfile = new ObservableCollectionEx<ITreeViewTabProvider> { divisionProfileInnerTabProvider, divisionProfileOuterTabProvider, };
            var divisionProfileNode = new TreeViewNodeProvider(
                nodeNameDivisionProfile,
                tabProviderDivisionProfile,
                "DivisionProfile")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "sheathing division profile.png"),
                Data = sheathingConfigVm.SheatingLayoutSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(divisionProfileNode);

            //SHEATHING MARK
            var markInnerTab = new SheatingMarkInnerTabProvider
            { Data = sheathingConfigVm.SheatingMarkSettings.InnerSheathing };
            // The mark tabs follow the same inner/outer split, over SheatingMarkSettings.
            var markOuterTab = new SheatingMarkOuterTabProvider
            { Data = sheathingConfigVm.SheatingMarkSettings.OuterSheathing };

            // With the steel tool, the mark node reuses the layout tree image.
            var nodeNameMark = Ac.Mui.Localization.GetString("globalCaptionSheathingMark");
            var tabProviderMark = new ObservableCollectionEx<ITreeViewTabProvider> { markInnerTab, markOuterTab, };
            var markNode = new TreeViewNodeProvider(
                nodeNameMark,
                tabProviderMark,
                "SheathingMark")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "sheathing mark settings.png"),
                Data = sheathingConfigVm.SheatingMarkSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(markNode);

            //ADDITIONAL OPENING
            var offsetInner = new AdditionalOpeningOffsetInnerTabProvider { Data = sheathingConfigVm.AdditionalOpeningOffsets.InnerSheathing };
            // The opening tabs split AdditionalOpeningOffsets into inner and outer sheathing.
            var offsetOuter = new AdditionalOpeningOffsetOutterTabProvider { Data = sheathingConfigVm.AdditionalOpeningOffsets.OuterSheathing };

            var nodeNameAdditionalOpenings = Ac.Mui.Localization.GetString("globalCaptionOpening");
            var tabProviderAdditionalOpenings = new ObservableCollectionEx<ITreeViewTabProvider> { offsetInner, offsetOuter, };
            var additionalOpeningOffsets = new TreeViewNodeProvider(
                nodeNameAdditionalOpenings,
                tabProviderAdditionalOpenings,
                "Opening")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "OpeningTree.png" : tabHost + "sheathing opening.png"),
                Data = sheathingConfigVm.AdditionalOpeningOffsets // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(additionalOpeningOffsets);

            //L 
            var lOuterCornerInnerTab = new LOutterCornerInnerTabProvider { Data = sheathingConfigVm.LConnectionSettings.OuterCornerInnerSheatingSettings };
            // The L connection has four combinations, outer or inner corner by inner or outer
            // sheathing. Each is bound to its own sub-settings object.
            var lOuterCornerOuterTab = new LOuterCornerOuterTabProvider { Data = sheathingConfigVm.LConnectionSettings.OuterCornerOuterSheatingSettings };
            var lInnerCornerOuterTab = new LInnerCornerOuterTabProvider { Data = sheathingConfigVm.LConnectionSettings.InnerCornerOuterSheatingSettings };
            var lInnerCornerInnerTab = new LInnerCornerInnerTabProvider { Data = sheathingConfigVm.LConnectionSettings.InnerCornerInnerSheatingSettings };

            var nodeNameL = Ac.Mui.Localization.GetString("globalCaptionLConnection");
            // The order groups by sheathing side: both inner-sheathing tabs first, then both
            // outer-sheathing tabs.
            var tabProviderL = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  lOuterCornerInnerTab,
                  lInnerCornerInnerTab,
                  lOuterCornerOuterTab,
                  lInnerCornerOuterTab,
               };
            // Starts hidden when isVisibleTreeOrTab is false, as in the part builder.
            var lConnectionNode = new TreeViewNodeProvider(
                nodeNameL,
                tabProviderL,
                "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "LConnectionTree.png" : tabHost + "sheathing L connection.png"),
                Data = sheathingConfigVm.LConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(lConnectionNode);

            //V 
            var vOuterCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTab",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab1")
            { Data = sheathingConfigVm.VConnectionSettings.OuterCornerInnerSheatingSettings };
            // The V connection tabs use the generic provider with fixed image folders under
            // Resources\Images\Tabs\V. Unlike the node images, these folders do not change with
            // the host type or the steel tool.
            var vOuterCornerOuterTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTab",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab3")
            { Data = sheathingConfigVm.VConnectionSettings.OuterCornerOuterSheatingSettings };
            var vInnerConerOuterTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTab",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab4")
            { Data = sheathingConfigVm.VConnectionSettings.InnerCornerOuterSheatingSettings };
            // The fourth V tab. Its sheathing side and corner type match its Data sub-object and
            // image folder.
            var vInnerCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                tabName: "PartConnectionSettingsTab",
                tabDisplayName: Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating"),
                imgBasePath: @"pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                uniqueIdentifier: "LConnectionTree_Tab2")
            { Data = sheathingConfigVm.VConnectionSettings.InnerCornerInnerSheatingSettings };

            var nodeNameV = Ac.Mui.Localization.GetString("globalCaptionVConnectionTree");
            // Uses the same inner-sheathing-first order as the L node.
            var tabProviderV = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  vOuterCornerInnerTab,
                  vInnerCornerInnerTab,
                  vOuterCornerOuterTab,
                  vInnerConerOuterTab,
               };
            // Shares the key string with the L connection node and, like it, starts with the
            // visibility from isVisibleTreeOrTab.
            var vConnectionNode = new TreeViewNodeProvider(
                nodeNameV,
                tabProviderV,
                "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "VConnectionTree.png" : tabHost + "sheathing V connection.png"),
                Data = sheathingConfigVm.VConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(vConnectionNode);

            //Free End
            var freeStartEndInnerTab = new FreeStartEndInner
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };
            // Both start/end tabs start hidden when isVisibleTreeOrTab is false. The free start
            // and free end tabs below have no such initial gate.
            var freeStartEndOuterTab = new FreeStartEndOuter
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };
            // The free start and free end tabs are not split by sheathing side. Each binds one
            // child of FreeEndConnectionSettings.
            var totallyFreeStartTabProvider = new FreeEndStartTabProvider { Data = sheathingConfigVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings };
            var totallyFreeEndTabProvider = new FreeEndEndTabProvider { Data = sheathingConfigVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings };

            var nodeNameFreeEnd = Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection");
            // Order inside the node: start/end inner, start/end outer, free start, free end.
            var tabProviderFreeEnd = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  freeStartEndInnerTab,
                  freeStartEndOuterTab,
                  totallyFreeStartTabProvider,
                  totallyFreeEndTabProvider,
               };
            // The node holds the parent FreeEndConnectionSettings, so its image reflects all four
            // tabs' data.
            var freeConnectionNode = new TreeViewNodeProvider(
                nodeNameFreeEnd,
                tabProviderFreeEnd,
                "FConnection")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "EndConnectionTree.png" : tabHost + "sheathing end connection.png"),
                Data = sheathingConfigVm.FreeEndConnectionSettings // Needs to be in xml for tree image to update
            };
            TreeNodes.Add(freeConnectionNode);

            //T Connection
            var tConnectionSettingsTabSingle = new ConnectionTabProvider { Data = sheathingConfigVm.TConnectionSettings.Settings };

            // The single T tab is bound to TConnectionSettings.Settings, while the node holds the
            // parent object.
            var nodeNameT = Ac.Mui.Localization.GetString("globalCaptionTConnection");
            var tabProviderTConnection = new ObservableCollectionEx<ITreeViewTabProvider>
               {
                  tConnectionSettingsTabSingle
               };
            // Starts hidden when isVisibleTreeOrTab is false.
            var tConnectionNode = new TreeViewNodeProvider(
                nodeNameT,
                tabProviderTConnection,
                "TConnection")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "TConnectionTree.png" : tabHost + "sheathing T connection.png"),
                Data = sheathingConfigVm.TConnectionSettings, // Needs to be in xml for tree image to update
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(tConnectionNode);

            //CNC NAILING
            var cncNailingTab = new CncNailingTab { Data = sheathingConfigVm.CncNailingSettings };

            // The sheathing variant has its own caption key for the CNC node.
            var nodeNameCn = Ac.Mui.Localization.GetString("globalCaptionSheathingCncNailing");
            var tabProviderCn = new ObservableCollectionEx<ITreeViewTabProvider> { cncNailingTab, };
            // As in the part builder, the node's image and Data come from the layout settings, and
            // its visibility comes only from OPEN_ALL_TREE. The handler below does not change it.
            var cncNailingNode = new TreeViewNodeProvider(
                nodeNameCn,
                tabProviderCn,
                "SheathingCncNailing")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf +
                                   (GLOBAL_STATE.IsSteelTool() ? "SheathingLayoutTree.png" : tabHost + "sheathing layout.png"),
                Data = sheathingConfigVm.SheatingLayoutSettings, // Needs to be in xml for tree image to update
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            TreeNodes.Add(cncNailingNode);

            // Called after the CNC node is added, so every node's tab list is complete.
            TreeNodes.ForEachExt(x => x.SetVerticalListViewItems());

            //Part config update tabs visibility
            sheathingConfigVm.VisibilityChanged += (sender, args) =>
            {
                // Each assignment depends only on the event's settings and the captured
                // isVisibleTreeOrTab flag, so repeated events give the same result for the same
                // settings.
                var visibilitySettings = args.VisibilitySettings;
                // Only the dimensions tab follows the area flag directly. Every other inner/outer
                // tab follows IsInnerSheathingVisible or IsOuterSheathingVisible.
                sheathingTabProvider.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;
                sheathingDimensions.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;
                layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;
                // Example: with IsOuterSheathingVisible false, every outer tab in layout,
                // division, mark and opening is hidden. Their nodes stay governed by their own
                // area flags.
                layoutInnerTabProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                layoutOuterTabProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                divisionProfileNode.IsVisible = visibilitySettings.IsDivisionProfileVisible;
                divisionProfileInnerTabProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                divisionProfileOuterTabProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;
                markInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                markOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;
                offsetInner.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                offsetOuter.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                // As in the part builder, L, V and T nodes require isVisibleTreeOrTab as well as
                // their own flags.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;
                // Connection tabs need both the sheathing-side flag and the corner flag. Example:
                // inner sheathing visible and outer corner hidden hides this tab. Both true shows
                // it.
                lOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible && visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible && visibilitySettings.IsLConnectionInnerCornerVisible;
                lOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible && visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible && visibilitySettings.IsLConnectionInnerCornerVisible;
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;
                vOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible && visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible && visibilitySettings.IsVConnectionInnerCornerVisible;
                vOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible && visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerConerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible && visibilitySettings.IsVConnectionInnerCornerVisible;
                freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;
                // The start/end tabs need three conditions: isVisibleTreeOrTab, the start/end flag
                // and the matching sheathing side.
                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible && visibilitySettings.IsInnerSheathingVisible;
                freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible && visibilitySettings.IsOuterSheathingVisible;
                // The free start and free end tabs ignore the sheathing side and follow only their
                // own flags.
                totallyFreeStartTabProvider.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;
                totallyFreeEndTabProvider.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;
                // The T tab has no handler entry, so only the node's visibility changes.
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;
            };
        }

        /// <summary>
        /// Called with null arguments by InitTabs and as the PropertyChanged handler. It never
        /// reads sender or e, so any property change refreshes every tab. For each tab provider, it
        /// looks up a public method named RefreshTabImages by reflection and invokes it with
        /// EffectiveConfigurationVm. Tab types without that method are skipped.
        /// </summary>
        private void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Walks the nodes currently in TreeNodes, so a call before the builders run does
                // nothing.
                foreach (var node in TreeNodes)
                {
                    // Each node's TabsProvider holds the tab list given to it when it was built.
                    foreach (var t in node.TabsProvider)
                    {
                        // Per-tab try, so a failure in one tab, such as a parameterless overload
                        // or a mismatched argument type, skips only that tab and the loop
                        // continues.
                        try
                        {
                            // GetMethod by name alone finds public methods only. If a type
                            // declares several public overloads with this name, the call throws
                            // and the catch below skips the tab.
                            var mInfo = t.GetType().GetMethod("RefreshTabImages");
                            if (mInfo != null)
                            {
                                // The first parameter must be exactly one of the two view model
                                // types. A parameter typed as a base class or an interface does
                                // not match. A method with no parameters makes the index throw,
                                // which the catch below handles.
                                if (mInfo.GetParameters()[0].ParameterType == typeof(PartConfigurationVM) ||
                                    mInfo.GetParameters()[0].ParameterType == typeof(SheathingConfigurationVM))
                                {
                                    // The same instance is passed whatever its runtime type. If it
                                    // does not fit the method's parameter type, Invoke throws and
                                    // the per-tab catch skips that tab.
                                    mInfo.Invoke(t, new object[] { EffectiveConfigurationVm });
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
