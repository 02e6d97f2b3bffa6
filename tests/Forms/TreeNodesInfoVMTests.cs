/*
 * Tests TreeNodesInfoVM, which maps a frame host type and material to tree node names, images,
 * preview images and visibility. It puts these onto tree tabs matched by TAG and names tabs from
 * their stud types. Floor and roof hosts rename wall nodes, for example Rim Joist and Rafters, and
 * take images from their own subfolders. The log variant from GetLogInfo prefixes previews with
 * LogWallFraming. Tests that change GLOBAL_STATE or GLOBAL_SETTINGS reset them in finally blocks.
 */
using Autodesk.Revit.DB.Structure;
using SeldaNix.Revit.FramingExtensions4D;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;
using SeldaNix.Revit.FramingExtensions4D.Forms;
using SeldaNix.Revit.FramingExtensions4D.Forms.RP;
using SeldaNix.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace SeldaNix.Tests.Forms
{
    public class TreeNodesInfoVMTests
    {
        /// <summary>
        /// Prefix of the tree image pack URIs. Host-specific images sit in a FloorFrame or
        /// RoofFrame subfolder below it.
        /// </summary>
        private const string Tree = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Concrete subclass with no additions, used as an opening entry whose rule parameters hold
        /// a nested nogging.
        /// </summary>
        private class Opening : DoubleTabOpeningRuleParameterProviderBase
        {
        }

        /// <summary>
        /// Builds an ObservableCollectionEx with the items in argument order, because SetTo and
        /// SetTabNames take that collection type.
        /// </summary>
        private static ObservableCollectionEx<T> Of<T>(params T[] items)
        {
            var collection = new ObservableCollectionEx<T>();
            foreach (var item in items)
                collection.Add(item);
            return collection;
        }

        [Fact]
        public void FloorAndRoofGetTheirNamesImagesPreviewsAndVisibility()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal(Config.ConfigurationType.Wood, floor.Ct);
            Assert.Equal("Wall Framing", floor.WallFraming.DisplayName);
            Assert.Equal("Rim Joist", floor.Ridge.DisplayName);
            Assert.Equal(Tree + "FloorFrame\\Ridge.png", floor.Ridge.ResourceImage);
            Assert.Equal("FloorWindowFraming", floor.WindowFraming.PreviewResourceImage);
            Assert.Equal("FloorWallFrame", floor.CommonSettings.PreviewResourceImage);
            // On a floor, door framing and L connections are hidden, while window framing and the
            // rim joist stay visible.
            Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible);
            Assert.True(floor.WindowFraming.IsVisible && floor.Ridge.IsVisible);

            // The global host type is switched to roof for the roof checks and set back to wall
            // frame in finally, so other tests keep the default.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
            try
            {
                var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
                Assert.Equal(FrameHostType.RoofFrame, roof.Ft);
                Assert.Equal("Rafters", roof.WallFraming.DisplayName);
                Assert.Equal(Tree + "RoofFrame\\Noging.png", roof.Nogging.ResourceImage);
                Assert.Equal("Bridging", roof.Nogging.PreviewResourceImage);
                Assert.Equal("RoofDoorFraming", roof.DoorFraming.PreviewResourceImage);
            }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            }
        }

        [Fact]
        public void SetToPutsNamesImagesAndVisibilityOnTheTreeTabsUnlessAllTreeIsOpen()
        {
            var info = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            foreach (var openAll in new[] { false, true })
            {
                var ridge = new NameIRuleParameterProviderExtended { TAG = "Ridge" };
                var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
                var bridging2 = new NameIRuleParameterProviderExtended { TAG = "Bridging2" };
                // SetTo runs once with the flag off and once with it on. Only door visibility
                // changes, following the flag, while names and images stay the same.
                GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
                try
                {
                    info.SetTo(Of(ridge, door, bridging2));
                }
                finally
                {
                    GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
                }
                Assert.Equal("Rim Joist", ridge.Name);
                Assert.Equal(Tree + "FloorFrame\\Ridge.png", ridge.ImageResourceName);
                Assert.Equal("Door Framing", door.Name);
                Assert.Equal(openAll, door.IsVisible);
                // The TAG Bridging2 is shown as Nogging 2 on a floor.
                Assert.Equal("Nogging 2", bridging2.Name);
            }
        }

        [Fact]
        public void PreviewImageFollowsTheTagStudTypeAndConfiguration()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // A header stud adds the _Header suffix to the window framing preview and a vertical
            // stud does not. A floor also puts Floor in front.
            Assert.Equal("WindowFraming_Header", wall.GetPreviewImage("WindowFraming", StudType.HeaderStud));
            Assert.Equal("WindowFraming", wall.GetPreviewImage("WindowFraming", StudType.VerticalStud));
            Assert.Equal("FloorWindowFraming_Header", new TreeNodesInfoVM(FrameHostType.FloorFrame).GetPreviewImage("WindowFraming", StudType.HeaderStud));

            // The log info maps the tags Bottom_Plate_Cut and BottomPlate to previews with the
            // LogWallFraming prefix, and BottomPlate becomes Bottom_Plate.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate", log.GetPreviewImage("BottomPlate", StudType.BottomStud));
        }

        [Fact]
        public void TabNamesComeFromStudTypesWithNoggingsAndBlocksNumbered()
        {
            // Numbering trace with steel: a nogging with no Index stays Bridging, Index 1 gives
            // Bridging II and Index 2 gives Bridging III, so the numeral is Index plus one. A
            // block becomes its group name followed by Index plus one in digits, so Block with
            // Index 1 gives Block 2.
            var nested = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 1 };
            var opening = new Opening { StudsType = StudType.HeaderStud };
            opening.RuleParameters.Add(new RuleParameter { ValueObject = Of<IRuleParameterExtendedProvider>(nested) });
            var first = new NoggingInfoVM { StudsType = StudType.NoggingStud, GroupName = "Group" };
            var third = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 };
            var block = new NoggingBlockVm { GroupName = "Block", Index = 1 };
            // A TAG of CustomDisplayName keeps the DisplayName already set, here Mine.
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.NoggingStud, DisplayName = "Mine" };
            // A nogging under a DetailsOnStud tab is left unnamed, so its DisplayName stays null.
            var skipped = new NoggingInfoVM { StudsType = StudType.NoggingStud };
            var tabs = Of(
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = Of<IRuleParameterExtendedProvider>(first, third, block, custom, opening) },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = Of<IRuleParameterExtendedProvider>(skipped) });

            // The opening takes the name Header from its stud type. The nogging nested in the
            // collection value of its rule parameter is named too.
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Steel);
            Assert.Equal(new[] { "Bridging", "Bridging III", "Block 2", "Mine", "Header", "Bridging II" },
                new[] { first.DisplayName, third.DisplayName, block.DisplayName, custom.DisplayName, opening.DisplayName, nested.DisplayName });
            Assert.Null(skipped.DisplayName);

            // The log info with wood renames the same Index 2 nogging to Log III.
            TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);
            Assert.Equal("Log III", third.DisplayName);
        }
    }
}
