/*
 * Tests tab view models of the part configuration tree. The CNC nailing tab and the outer
 * sheathing layout tab set their own tag, names and default image. Two builders pass each setter's
 * value into the tab they build. The add/remove builder wires weak actions that the tab calls with
 * itself on AddTab and RemoveTab.
 */
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using SeldaNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace SeldaNix.Tests.Forms
{
    public class TreeTabProviderTests
    {
        /// <summary>
        /// Folder of the CNC tab images, which is also the default image folder of both builders.
        /// </summary>
        private const string CncImages = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

        [Fact]
        public void CncAndLayoutTabsNameThemselvesAndSetTheirDefaultImages()
        {
            var cnc = new CncNailingTab();
            Assert.Equal("CncNailingTab", cnc.TAG);
            Assert.Equal("Sheathing CNC Nailing", cnc.DisplayName);
            // The group box title repeats the display name.
            Assert.Equal("Sheathing CNC Nailing", cnc.GroupBoxDisplayName);
            Assert.Equal(CncImages + "CNC_Nailing_Tab1_2D.png", cnc.TabInnerImage);

            var layout = new SheatingLayoutOuterTabProvider();
            Assert.Equal("SheathingLayoutTab", layout.TAG);
            Assert.Equal("Outer Sheathing", layout.DisplayName);
            Assert.EndsWith("\\Tabs\\SheathingLayout\\Sheathing_LayoutTree_Tab2_2D.png", layout.TabInnerImage);
            Assert.True(layout.IsVisible);
        }

        [Fact]
        public void BuildersBuildTheTabsTheyDescribe()
        {
            var data = new object();
            // The inner image path joins base path, base name and _2D.png: path\ plus Image_Tab
            // gives path\Image_Tab_2D.png.
            SidingTrimmingConfigTab tab = new TreeConfigTabBuilder<SidingTrimmingConfigTab>()
                .SetTagName("Tag").SetDisplayName("Name").SetGroupBoxDisplayName("Group")
                .SetBaseImagePath("path\\").SetBaseImageName("Image_Tab").SetTabOutterImageVisible(true)
                .SetDataContext(data).Build();
            Assert.Equal(new[] { "Tag", "Name", "Group", "path\\Image_Tab_2D.png" }, new[] { tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabInnerImage });
            Assert.True(tab.TabOutterImageVisible);
            Assert.Same(data, tab.Data);
            // With no setters called, the builder falls back to CNC_Mark_Tab in the CNC folder.
            Assert.Equal(CncImages + "CNC_Mark_Tab_2D.png", new TreeConfigTabBuilder<SidingTrimmingConfigTab>().Build().TabInnerImage);

            TreeViewTabProviderWithAddRemove added = null, removed = null;
            TreeViewTabProviderWithAddRemove addRemove = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("Tag").SetDisplayName("Name").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t, true))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => removed = t, true))
                .Build();
            // The add/remove builder's default image is SidingNailing_Tab in the CNC folder.
            Assert.Equal(new[] { "Tag", "Name", CncImages + "SidingNailing_Tab_2D.png" }, new[] { addRemove.TAG, addRemove.DisplayName, addRemove.TabInnerImage });
            Assert.Same(data, addRemove.Data);
            // AddTab calls only the add action, passing the tab itself. RemoveTab then calls the
            // remove action the same way.
            addRemove.AddTab();
            Assert.Same(addRemove, added);
            Assert.Null(removed);
            addRemove.RemoveTab();
            Assert.Same(addRemove, removed);
        }
    }
}
