/*
 * Picks the first selected family instance whose family name passes StringUtils.CompareByLeft
 * against FAMILY_GRID_LEFTPART and passes it, with the mode arguments, to the Modify3DGrid
 * overload.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Mui;
using SeldaNix.ElementUtils;
using SeldaNix.Utilities;

namespace SeldaNix.Revit.TrussRT
{
    public partial class Core
    {
        internal void Modify3DGrid(bool auto, string trussmode)
        {
            MuiProgress.Status("Reading model...");
            List<Element> selectedElements = SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);

            FamilyInstance gridfamilyInstance = null;
            foreach (Element e in selectedElements)
            {
                if (e is FamilyInstance fi)
                {
                    if (StringUtils.CompareByLeft(fi.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                    {
                        gridfamilyInstance = fi;
                        // Only the first match counts, and later matching instances are ignored.
                        break;
                    }
                }
            }

            // If nothing matched, null is passed on.
            Modify3DGrid(gridfamilyInstance, auto, trussmode);
        }
    }
}
