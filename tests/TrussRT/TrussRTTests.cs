using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.ProgressBar;
using SeldaNix.Revit.TrussRT;
using Xunit;

namespace SeldaNix.Tests.TrussRT
{
    public class TrussRTTests
    {
        private readonly Document _doc = new Document();
        private readonly UIApplication _uiApp;

        public TrussRTTests()
        {
            _uiApp = new UIApplication { ActiveUIDocument = new UIDocument(_doc) };
        }

        private FamilyInstance Instance(string familyName)
        {
            var instance = new FamilyInstance(_doc) { Symbol = new FamilySymbol(_doc) { Family = new Family(_doc) { Name = familyName } } };
            new Parameter(instance, "Auto");
            new Parameter(instance, "TrussMode");
            return instance;
        }

        private void Select(params Element[] elements)
        {
            _uiApp.ActiveUIDocument.Selection.SetElementIds(elements.Select(e => e.Id).ToList());
        }

        [Fact]
        public void Modify3DGridWritesAutoAndTrussModeOntoTheSelectedGrid()
        {
            var beam = Instance("Beam");
            var grid = Instance("TrussRT 3D Grid 12m");
            Select(new Wall(_doc), beam, grid);

            new Core(_uiApp).Modify3DGrid(true, "Floor");

            Assert.Equal(1, grid.LookupParameter("Auto").AsInteger());
            Assert.Equal("Floor", grid.LookupParameter("TrussMode").AsString());
            Assert.Null(beam.LookupParameter("TrussMode").AsString());
            var progress = Application.OpenForms.OfType<ProgressForm>().Single();
            Assert.Equal("Reading model...", progress.StatusText);
            progress.Close();
        }

        [Fact]
        public void WithoutAGridTheUserIsToldAndNothingChanges()
        {
            var beam = Instance("Beam");
            Select(beam);

            var shown = Dialogs.CloseWhile(() => new Core(_uiApp).Modify3DGrid(true, "Floor"));

            Assert.Equal(new[] { "Please select a 3D grid." }, shown);
            Assert.Null(beam.LookupParameter("TrussMode").AsString());
            Application.OpenForms.OfType<ProgressForm>().Single().Close();
        }
    }
}
