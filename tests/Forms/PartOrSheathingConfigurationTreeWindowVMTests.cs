/*
 * Tests the tree window view model built over a part or sheathing configuration view model. The
 * tests cover node order and names, tree and tab image paths, node and tab visibility, and which
 * settings object each tab carries as its data. Visibility depends on the global frame host type,
 * the tool material and OPEN_ALL_TREE. OnHost sets these for one action and then resets them, and
 * tests that skip OnHost rely on the wall-frame, wood, closed-tree defaults. Replacing the
 * configuration's VisibilitySettings is expected to update the existing tree in place.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Revit.FramingExtensions4D;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses;
using SeldaNix.Revit.FramingExtensions4D.Forms;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Settings;
using SeldaNix.Utilities.AppDomainUtils;
using Xunit;

namespace SeldaNix.Tests.Forms
{
    public class PartOrSheathingConfigurationTreeWindowVMTests
    {
        /// <summary>
        /// Common prefix of the pack URIs for part configuration images. Each expected path in the
        /// assertions is this prefix plus a relative folder and file name, with backslashes as
        /// separators.
        /// </summary>
        private const string Resources = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        /// <summary>
        /// A recording tab is added to a node so the test can see which RefreshTabImages overload
        /// receives the configuration. It stores the settings object it is given.
        /// </summary>
        public class SheathingRefreshTab : TreeViewTabProviderBase
        {
            public object Refreshed;
            public void RefreshTabImages(SheathingConfigurationVM settings) => Refreshed = settings;
        }

        /// <summary>
        /// Counterpart of the sheathing recorder for the part overload. It must stay null when the
        /// configuration is a sheathing one.
        /// </summary>
        public class PartRefreshTab : TreeViewTabProviderBase
        {
            public object Refreshed;
            public void RefreshTabImages(PartConfigurationVM settings) => Refreshed = settings;
        }

        /// <summary>
        /// Sets the global host type, material and open-all-tree flag for the action only. The
        /// finally block restores wall frame, wood and false even when an assertion throws, so
        /// later tests see the defaults.
        /// </summary>
        private static void OnHost(FrameHostType host, bool openAllTree, Action action, StructuralMaterialType material = StructuralMaterialType.Wood)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL_TYPE = material;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAllTree;
            try
            {
                action();
            }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
                GLOBAL_STATE.TOOL_MATERIAL_TYPE = StructuralMaterialType.Wood;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }

        /// <summary>
        /// Reads IsVisible for each node in tree order, so each position in an expected array
        /// matches a node index.
        /// </summary>
        private static bool[] Visible(TreeWindowVM vm) => vm.TreeNodes.Select(n => n.IsVisible).ToArray();

        /// <summary>
        /// Fetches one tab by node index and tab index and casts it to T, which fails the test with
        /// an InvalidCastException if the type differs.
        /// </summary>
        private static T Tab<T>(TreeWindowVM vm, int node, int tab) => (T)vm.TreeNodes[node].TabsProvider[tab];

        [Fact]
        public void PartConfigurationOnAFloorGivesItsNodesInOrderWithTheFloorImages()
        {
            OnHost(FrameHostType.FloorFrame, false, () =>
            {
                var config = new PartConfigurationVM();
                var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(config);

                // On a floor, the part tree has the same ten-node layout as the sheathing tree,
                // but the first two nodes and the last use Part names.
                Assert.Equal(new[] { "Part Dimensions", "Part Layout", "Division Profile", "Sheathing Mark", "Opening", "L Connection", "V Connection", "Free End Connection", "T Connection", "Part CNC Nailing" },
                    vm.TreeNodes.Select(n => n.Name));
                Assert.Equal(Resources + "NonSheathingParts\\ImagesFloorWood\\Tree\\floor paneling dimensions.png", vm.TreeNodes[0].ImageResourceName);
                Assert.Equal(Resources + "NonSheathingParts\\ImagesFloorWood\\Tree\\floor paneling T connection.png", vm.TreeNodes[8].ImageResourceName);
                // On a floor with the flag off, the L, V and T connection nodes and CNC nailing
                // are hidden. These are indexes 5, 6, 8 and 9.
                Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, Visible(vm));
                Assert.Equal(new[] { "Part Layout", "Split Settings" }, vm.TreeNodes[1].TabsProvider.Cast<MouseMoveChangeImageTabBase>().Select(t => t.DisplayName));
                // The second tab of Part Layout holds the configuration's own SplitSettings
                // instance, not an equal copy.
                Assert.Same(config.SplitSettings, Tab<MouseMoveChangeImageTabBase>(vm, 1, 1).Data);
                Assert.NotNull(config.SplitSettings.SplitS);
                Assert.Equal(Resources + "NonSheathingParts\\Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", Tab<MouseMoveChangeImageTabBase>(vm, 0, 0).TabInnerImage);
                Assert.Equal(new[] { "Part Dimensions", "V Connection", "Sheathing Layout" }, new[] { config.SheatingDimensionSettings.DisplayName, config.VConnectionSettings.DisplayName, config.SheatingLayoutSettings.DisplayName });
                Assert.Equal("Division Profile", Tab<MouseMoveChangeImageTabBase>(vm, 2, 0).DisplayName);

                // Assigning new VisibilitySettings updates the existing tree. The Opening node
                // hides, and of the L Connection node's two tabs only the first hides.
                config.VisibilitySettings = new VisibilitySettings { IsOpeningVisible = false, IsLConnectionInnerCornerVisible = false };
                Assert.False(vm.TreeNodes[4].IsVisible);
                Assert.Equal(new[] { false, true }, vm.TreeNodes[5].TabsProvider.Select(t => t.IsVisible));
            });

            // The same floor host with steel material moves the tree images from the
            // ImagesFloorWood folder to ImagesFloorMetal.
            OnHost(FrameHostType.FloorFrame, false, () =>
            {
                var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
                Assert.Equal(Resources + "NonSheathingParts\\ImagesFloorMetal\\Tree\\SheathingDimensionsTree.png", vm.TreeNodes[0].ImageResourceName);
            }, StructuralMaterialType.Steel);
        }

        [Fact]
        public void SheathingConfigurationOnAWallGivesItsNodesAndTabs()
        {
            var config = new SheathingConfigurationVM();
            var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(config);

            Assert.Equal(new[] { "Sheathing Dimensions", "Sheathing Layout", "Division Profile", "Sheathing Mark", "Opening", "L Connection", "V Connection", "Free End Connection", "T Connection", "Sheathing CNC Nailing" },
                vm.TreeNodes.Select(n => n.Name));
            Assert.Equal(Resources + "Images\\Tree\\sheathing dimensions.png", vm.TreeNodes[0].ImageResourceName);
            // On the default wall host, every node shows except CNC nailing at index 9.
            Assert.Equal(new[] { true, true, true, true, true, true, true, true, true, false }, Visible(vm));
            Assert.Equal(new[] { "Outer Corner - Inner Sheathing", "Inner Corner - Inner Sheathing", "Outer Corner - Outer Sheathing", "Inner Corner - Outer Sheathing" },
                vm.TreeNodes[5].TabsProvider.Cast<MouseMoveChangeImageTabBase>().Select(t => t.DisplayName));
            // Tab 3 of L Connection is the inner-corner outer-sheathing tab. Its data is that
            // exact settings object from LConnectionSettings.
            Assert.Equal(Resources + "Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\LConnectionTree_Tab4_2D.png", Tab<MouseMoveChangeImageTabBase>(vm, 5, 3).TabInnerImage);
            Assert.Same(config.LConnectionSettings.InnerCornerOuterSheatingSettings, Tab<MouseMoveChangeImageTabBase>(vm, 5, 3).Data);
            Assert.Equal(new[] { "Start - End Connection Inner Sheathing", "Start - End Connection Outer Sheathing", "Free End - Start", "Free End - End" },
                vm.TreeNodes[7].TabsProvider.Cast<MouseMoveChangeImageTabBase>().Select(t => t.DisplayName));
            Assert.Same(config.TConnectionSettings.Settings, Tab<MouseMoveChangeImageTabBase>(vm, 8, 0).Data);
            // Each node's vertical list holds the same tabs as its tab provider.
            Assert.All(vm.TreeNodes, n => Assert.Equal(n.TabsProvider, n.VerticalListViewItems));
            Assert.Equal(new[] { "Sheathing Dimensions", "L Connection", "V Connection" },
                new[] { config.SheatingDimensionSettings.DisplayName, config.LConnectionSettings.DisplayName, config.VConnectionSettings.DisplayName });
        }

        [Fact]
        public void AVisibilityChangeThatHidesInnerSheathingHidesTheInnerTabsAndRefreshesTheTabImages()
        {
            var config = new SheathingConfigurationVM();
            var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(config);
            // Both recorders are appended to the first node before visibility changes, to see
            // which refresh overload is called.
            var sheathingTab = new SheathingRefreshTab();
            var partTab = new PartRefreshTab();
            vm.TreeNodes[0].TabsProvider.Add(sheathingTab);
            vm.TreeNodes[0].TabsProvider.Add(partTab);

            // Hiding inner sheathing and the V outer corner hides the first tab of nodes 1 to 4
            // and the two inner-sheathing tabs of L Connection. It also leaves V Connection with
            // only its last tab and hides the first Free End tab.
            config.VisibilitySettings = new VisibilitySettings { IsInnerSheathingVisible = false, IsVConnectionOuterCornerVisible = false };

            foreach (var node in new[] { 1, 2, 3, 4 })
                Assert.Equal(new[] { false, true }, vm.TreeNodes[node].TabsProvider.Select(t => t.IsVisible));
            Assert.Equal(new[] { false, false, true, true }, vm.TreeNodes[5].TabsProvider.Select(t => t.IsVisible));
            Assert.Equal(new[] { false, false, false, true }, vm.TreeNodes[6].TabsProvider.Select(t => t.IsVisible));
            Assert.Equal(new[] { false, true, true, true }, vm.TreeNodes[7].TabsProvider.Select(t => t.IsVisible));
            // Only tabs change: the first nine nodes all stay visible, and only the sheathing
            // recorder receives the configuration.
            Assert.All(vm.TreeNodes.Take(9), n => Assert.True(n.IsVisible));
            Assert.Same(config, sheathingTab.Refreshed);
            Assert.Null(partTab.Refreshed);
        }

        [Fact]
        public void LVAndTNodesAreHiddenOffTheWallUnlessOpenAllTree()
        {
            // On a roof, the L, V, T and CNC nodes are hidden and Free End shows only its two
            // free-end tabs. Roof tree images come from the ImagesFloorWood folder.
            OnHost(FrameHostType.RoofFrame, false, () =>
            {
                var config = new SheathingConfigurationVM();
                var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(config);
                Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, Visible(vm));
                Assert.Equal(new[] { false, false, true, true }, vm.TreeNodes[7].TabsProvider.Select(t => t.IsVisible));
                Assert.Equal(Resources + "ImagesFloorWood\\Tree\\roof sheathing L connection.png", vm.TreeNodes[5].ImageResourceName);

                // Default VisibilitySettings must not bring back what the host type hides.
                config.VisibilitySettings = new VisibilitySettings();
                Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, Visible(vm));
                Assert.Equal(new[] { false, false, true, true }, vm.TreeNodes[7].TabsProvider.Select(t => t.IsVisible));
            });

            // With OPEN_ALL_TREE set, even a floor shows every node and every Free End tab.
            OnHost(FrameHostType.FloorFrame, true, () =>
            {
                var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
                Assert.All(vm.TreeNodes, n => Assert.True(n.IsVisible));
                Assert.All(vm.TreeNodes[7].TabsProvider, t => Assert.True(t.IsVisible));
            });
        }

        [Fact]
        public void AFailureWhileBuildingTheTreeIsLoggedToTheAddInsLogFile()
        {
            // Asserts that the test application-data folder exists before the failure is provoked.
            Assert.NotNull(TestAppData.Folder);
            // A null SplitSettings is expected to make tree building throw. The view model should
            // still be constructed with the one node built so far and write a
            // NullReferenceException to ErrorLog.txt.
            var config = new PartConfigurationVM { SplitSettings = null };

            var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(config);

            Assert.Single(vm.TreeNodes);
            Assert.Contains("NullReferenceException", File.ReadAllText(ApplicationData.GetFileName("ErrorLog.txt", false)));
        }
    }
}
