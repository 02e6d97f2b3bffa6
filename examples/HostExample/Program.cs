// The host example: it does Revit's part with the Revit stand-in, and no more. Like Revit, it reads the add-in's
// manifest, starts the add-in's application, then runs its command on a document that holds a selected 3D grid.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace HostExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The manifest and every add-in assembly it names are looked up in the folder that
            // this host's own assembly was loaded from.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            var addIns = XDocument.Load(Path.Combine(folder, "SeldaNix.Revit.TrussRT.addin")).Root.Elements("AddIn").ToList();
            Func<string, object> create = type =>
            {
                // Single throws unless exactly one AddIn entry has the given Type, so a manifest
                // with no "Command" entry, or with two of them, stops the host here.
                var addIn = addIns.Single(a => (string)a.Attribute("Type") == type);
                // The Assembly path is combined with the host folder, and CreateInstance returns
                // null when no class with that FullClassName is found in the loaded assembly.
                return Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly"))).CreateInstance((string)addIn.Element("FullClassName"));
            };

            // The same controlled application is passed to startup and to shutdown, and its
            // library paths are read back in between, so the add-in's OnStartup must run before
            // the loop below.
            var application = new UIControlledApplication();
            var app = (IExternalApplication)create("Application");
            Console.WriteLine("OnStartup: " + app.OnStartup(application));
            foreach (var libraryPath in application.ControlledApplication.GetLibraryPaths())
            {
                Console.WriteLine($"Library path: {libraryPath.Key} = {libraryPath.Value}");
            }

            var doc = new Document();
            var grid = new FamilyInstance(doc) { Symbol = new FamilySymbol(doc) { Family = new Family(doc) { Name = "TrussRT 3D Grid" } } };
            // Both parameters start without a value, so Auto reads 0 and TrussMode reads null
            // until the command sets them inside a transaction.
            new Parameter(grid, "Auto");
            new Parameter(grid, "TrussMode");
            var uiDoc = new UIDocument(doc);
            // The command gets the grid only through this selection.
            uiDoc.Selection.SetElementIds(new[] { grid.Id });

            string message = "";
            var command = (IExternalCommand)create("Command");
            // ActiveView is never set on this UI document, so the command sees null for it.
            var result = command.Execute(new ExternalCommandData { Application = new UIApplication { ActiveUIDocument = uiDoc } }, ref message, new ElementSet());
            Console.WriteLine("Modify 3D Grid: " + result);
            Console.WriteLine($"3D grid: Auto = {grid.LookupParameter("Auto").AsInteger()}, TrussMode = {grid.LookupParameter("TrussMode").AsString() ?? "(not set)"}");
            Console.WriteLine("OnShutdown: " + app.OnShutdown(application));
        }
    }
}
