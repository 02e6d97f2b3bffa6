/*
 * Writes a mark into an element's "Mark" parameter and, on request, a wood grade into "Wood
 * Grade". A parameter the element lacks is skipped. Since these are parameter changes, calls need
 * an open Revit transaction.
 */
using Autodesk.Revit.DB;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParameters
    {
        public string Mark { get; set; }

        public string WoodGrade { get; set; }

        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "Wood Grade", WoodGrade);
            }
        }
    }
}
