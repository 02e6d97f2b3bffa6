/*
 * Holds the UI document passed at construction in a read-only property.
 */
using Autodesk.Revit.UI;

namespace SeldaNix.Revit.FramingDimensioning
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
