// Stand-in for Autodesk Revit's API (namespaces Autodesk.Revit.UI, .UI.Selection and Autodesk.Revit.Attributes): Revit is a CAD host and is not rebuilt here.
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
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }

    public class UIApplication
    {
        /// <summary>
        /// This stub lets callers set ActiveUIDocument so that a model can be wired up, unlike
        /// Revit, where the property is read-only.
        /// </summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    public enum Result
    {
        /// <summary>
        /// Only Succeeded is defined in this stub, while Revit also has Cancelled and Failed.
        /// </summary>
        Succeeded
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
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

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private ICollection<ElementId> _elementIds = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_elementIds);

        public void SetElementIds(ICollection<ElementId> elementIds) => _elementIds = new List<ElementId>(elementIds);
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class TransactionAttribute : System.Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }
}
