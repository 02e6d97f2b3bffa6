/*
 * Checks how Core writes the Auto and TrussMode parameters onto a selected 3D grid family instance
 * and what happens when none is selected. It then starts the add-in the way its manifest
 * describes. Each test gets a fresh document and UI application, selects elements through the
 * helpers and inspects parameters afterwards. Dialogs are collected with Dialogs.CloseWhile, and
 * no progress form may stay open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.ProgressBar;
using SeldaNix.Revit.TrussRT;
using SeldaNix.Utilities.AppDomainUtils;
using Xunit;

namespace SeldaNix.Tests.TrussRT
{
    public class TrussRTTests
    {
        private readonly Document _doc = new Document();
        private readonly UIApplication _uiApp;

        public TrussRTTests()
        {
            // Core reads the selection from this active UI document, so Select and Core work on
            // the same document.
            _uiApp = new UIApplication { ActiveUIDocument = new UIDocument(_doc) };
        }

        /// <summary>
        /// Builds an instance of a family with the given name. The two parameters attach through
        /// their constructors and start without a value, which the null checks below rely on.
        /// </summary>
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
            // Only the instance whose family name is the 3D grid one changes; the wall and beam in
            // the same selection are skipped.
            var beam = Instance("Beam");
            var grid = Instance("TrussRT 3D Grid 12m");
            Select(new Wall(_doc), beam, grid);

            new Core(_uiApp).Modify3DGrid(true, "Floor");

            // The boolean is stored as the integer 1.
            Assert.Equal(1, grid.LookupParameter("Auto").AsInteger());
            Assert.Equal("Floor", grid.LookupParameter("TrussMode").AsString());
            Assert.Null(beam.LookupParameter("TrussMode").AsString());
            Assert.Empty(Application.OpenForms.OfType<ProgressForm>());
        }

        [Fact]
        public void WithoutAGridTheUserIsToldAndNothingChanges()
        {
            var beam = Instance("Beam");
            Select(beam);

            // With no grid in the selection, one message is shown and nothing is written.
            var shown = Dialogs.CloseWhile(() => new Core(_uiApp).Modify3DGrid(true, "Floor"));

            Assert.Equal(new[] { "Please select a 3D grid." }, shown);
            Assert.Null(beam.LookupParameter("TrussMode").AsString());
            Assert.Empty(Application.OpenForms.OfType<ProgressForm>());
        }

        [Fact]
        public void TheManifestsApplicationStartsTheAddInAndItsCommandRefusesWithoutALicence()
        {
            // Reads the AddIn entries of the manifest found in the test output folder.
            var addIns = XDocument.Load(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SeldaNix.Revit.TrussRT.addin")).Root.Elements("AddIn").ToList();
            // Finds the entry with the given Type attribute and creates its FullClassName from the
            // Core assembly; Single fails unless exactly one entry has that type.
            object Create(string type) => typeof(Core).Assembly.CreateInstance((string)addIns.Single(a => (string)a.Attribute("Type") == type).Element("FullClassName"));
            var application = new UIControlledApplication();

            Assert.Equal(Result.Succeeded, ((IExternalApplication)Create("Application")).OnStartup(application));
            Assert.Equal("TrussRT", ConfigAppDomain.GetComponentDisplayName());
            // Startup registers the Library folder beside the add-in assembly under the prefixed
            // TrussRT key.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(Core).Assembly.Location), "Library"), application.ControlledApplication.GetLibraryPaths()["T4B TrussRT"]);

            var grid = Instance("TrussRT 3D Grid");
            Select(grid);
            string message = "";
            // The command goes through the licence check and refuses, so the selected grid keeps
            // its empty TrussMode.
            var shown = Dialogs.CloseWhile(() => ((IExternalCommand)Create("Command")).Execute(new ExternalCommandData { Application = _uiApp }, ref message, new ElementSet()));

            Assert.Equal(new[] { "You don't have a license for this feature. Please check your Licensing Status." }, shown);
            Assert.Null(grid.LookupParameter("TrussMode").AsString());
            Assert.Empty(Application.OpenForms.OfType<ProgressForm>());
        }
    }
}
