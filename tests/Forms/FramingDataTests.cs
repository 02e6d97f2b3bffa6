/*
 * Checks small framing data classes: the None frame configuration, top cripple settings copied
 * into joined-opening settings, matching a type missing from the project against a serialized
 * type, and writing mark parameters onto an element. Each test builds its inputs directly and
 * asserts on the resulting properties.
 */
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using Xunit;

namespace SeldaNix.Tests.Forms
{
    public class FramingDataTests
    {
        [Fact]
        public void NoneConfigurationIsNamedByItsDescription()
        {
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal("None", none.Name);
            Assert.Equal("None", none.DisplayName);
            Assert.Equal("-1", none.Guid);
            Assert.Equal(Config.ConfigurationType.NONE, none.Ct);
            Assert.Equal(StructuralMaterialType.Undefined, none.StrMaterialType);
        }

        [Fact]
        public void JoinedCrippleSettingsKeepTheTopCrippleValues()
        {
            // The Spacing of 1.25 and AlignWithStuds true must carry over unchanged.
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { Spacing = 1.25, AlignWithStuds = true });
            Assert.Equal(1.25, joined.Spacing);
            Assert.True(joined.AlignWithStuds);
        }

        [Fact]
        public void OriginalTypeInfoMatchesNameFamilyAndUid()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Family", "2x4", "uid", 1, 2);
            // Matching compares family name, type name and UID only. A differing Width still
            // matches, a different type name does not, and null gives false.
            Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "2x4", TypeUID = "uid", Width = 5 }));
            Assert.False(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "2x6", TypeUID = "uid" }));
            Assert.False(info.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void ApplyWritesFramingAndFramingLayerThenTheMarkParameters()
        {
            var doc = new Document();
            var element = new Element(doc);
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "Wood Grade" })
                new Parameter(element, name);
            var mark = new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "S1", WoodGrade = "C24" };
            // A transaction is opened on the document before Apply writes parameters.
            new Transaction(doc, "Apply").Start();

            mark.Apply(element);
            Assert.Equal("Wall", element.LookupParameter("Framing").AsString());
            Assert.Equal("Core", element.LookupParameter("Framing Layer").AsString());
            Assert.Equal("S1", element.LookupParameter("Mark").AsString());
            // Without the second argument, Apply leaves Wood Grade unset. Passing true also writes
            // it as C24.
            Assert.Null(element.LookupParameter("Wood Grade").AsString());

            mark.Apply(element, true);
            Assert.Equal("C24", element.LookupParameter("Wood Grade").AsString());
            // An element with none of these parameters must not make Apply throw.
            mark.Apply(new Element(doc));
        }
    }
}
