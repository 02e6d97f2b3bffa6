// Stand-in for Autodesk Revit's API (namespace Autodesk.Revit.UI): Revit is a CAD host and is not rebuilt here.
// It holds only the types and members that the add-in calls, plus what tests and the host example need to build a model.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    public class ControlledApplication
    {
        private IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths) => _libraryPaths = new Dictionary<string, string>(paths);
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
