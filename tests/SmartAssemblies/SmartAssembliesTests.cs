/*
 * Checks the visibility view model's rule tying the front view to the side and back views. It also
 * checks that loading and copying keep saved values without applying that rule. Dimension side
 * items are checked for their display names by position, and assembly view types for the view side
 * they map to.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.FramingDimesions;
using SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop;
using SeldaNix.Revit.SmartAssemblies.TMP;
using Xunit;

namespace SeldaNix.Tests.SmartAssemblies
{
    public class SmartAssembliesTests
    {
        [Fact]
        public void FrontStaysOnAndReadOnlyWhileSideOrBackShows()
        {
            var visibility = new VisibilityVM();
            // The rule lives in SettingsChangeed and only runs once subscribed to the model's own
            // PropertyChanged; an unsubscribed model, as in the next test, keeps whatever is set.
            visibility.PropertyChanged += visibility.SettingsChangeed;
            // While Side is on, switching Front off is undone and Front becomes read-only.
            visibility.Front = false;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // Turning Side off unlocks Front, which shows Back starts off; Front can then be
            // switched off.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Front = false;
            Assert.False(visibility.Front);

            // Turning Back on forces Front on and locks it again, just as Side does.
            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);
        }

        [Fact]
        public void LoadingAndCopyingKeepTheSavedVisibility()
        {
            // All three views off is a state the rule forbids, so surviving the XML round trip
            // shows loading does not apply it.
            var saved = new VisibilityVM { Front = false, Side = false, Back = false, IncludePrecastConcreateToConreate = true };
            var serializer = new XmlSerializer(typeof(VisibilityVM));
            var xml = new StringWriter();
            serializer.Serialize(xml, saved);
            var loaded = (VisibilityVM)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(new[] { false, false, false }, new[] { loaded.Front, loaded.Side, loaded.Back });
            var notified = new List<string>();
            // Listens on the original to prove that copying raises no change notification on it.
            loaded.PropertyChanged += (sender, e) => notified.Add(e.PropertyName);

            // Both the copy constructor and GetCopy must copy every flag and give an independent
            // object: changing a copy leaves the original's Side and Front off.
            foreach (var copy in new[] { new VisibilityVM(loaded), loaded.GetCopy() })
            {
                Assert.Equal(new[] { false, false, false }, new[] { copy.Front, copy.Side, copy.Back });
                Assert.True(copy.IncludePrecastConcreateToConreate);
                copy.Side = true;
                Assert.False(loaded.Side);
                Assert.False(loaded.Front);
            }
            Assert.Empty(notified);
        }

        [Fact]
        public void DimensionSideItemsAreNamedByPositionAndNotifyChanges()
        {
            Assert.Equal("Front elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front }.Name);
            Assert.Equal("Back elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back }.Name);
            Assert.Equal("Side elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides }.Name);
            // A value with no named position gets its number as the name.
            Assert.Equal("7", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)7 }.Name);

            var item = new DimensionSideAndJoinBetweenItem();
            var changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // Setting CreateDimensions raises exactly one notification carrying its name.
            item.CreateDimensions = true;
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void AssemblyViewTypesGiveTheirViewSide()
        {
            // Full and half variants of each view type map to the same side; a value outside the
            // enum maps to INVALID.
            var expected = new Dictionary<RevitAssemblyViewType, ViewTypeAbstarct>
            {
                [RevitAssemblyViewType.DetailSectionAFull] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.DetailSectionAHalf] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.DetailSectionBFull] = ViewTypeAbstarct.LeftRight,
                [RevitAssemblyViewType.DetailSectionBHalf] = ViewTypeAbstarct.LeftRight,
                [RevitAssemblyViewType.PlanDetailFull] = ViewTypeAbstarct.TopBottom,
                [RevitAssemblyViewType.PlanDetailHalf] = ViewTypeAbstarct.TopBottom,
                [RevitAssemblyViewType.ElevationFull] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.ElevationHalf] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.PlanFull] = ViewTypeAbstarct.TopBottom,
                [RevitAssemblyViewType.PlanHalf] = ViewTypeAbstarct.TopBottom,
                [RevitAssemblyViewType.SectionFull] = ViewTypeAbstarct.LeftRight,
                [RevitAssemblyViewType.SectionHalf] = ViewTypeAbstarct.LeftRight,
                [(RevitAssemblyViewType)(-1)] = ViewTypeAbstarct.INVALID
            };

            foreach (var pair in expected)
                Assert.Equal(pair.Value, ViewTypeAbstarctUtilities.GetViewPosition(pair.Key));
        }
    }
}
