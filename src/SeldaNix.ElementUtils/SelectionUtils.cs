/*
 * Returns the elements currently selected in a UI document, resolving each selected id through the
 * document. An empty selection gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace SeldaNix.ElementUtils
{
    public static class SelectionUtils
    {
        public static List<Element> GetSelectionElements(UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(id => uiDoc.Document.GetElement(id)).ToList();
        }
    }
}
