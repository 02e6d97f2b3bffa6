/*
 * Declares a flags enum for kinds of cut and two interfaces: one turns a list of dimension info
 * into text notes, and one applies a named line style to a detail curve.
 */
using Autodesk.Revit.DB;

using SeldaNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using SeldaNix.WorkshopDrawings.TextNote.Persistance;

using System;

using System.Collections.Generic;

using static SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem.GetDimensionsFor_Stud;

namespace SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem
{
    [Flags]
    public enum TypeOfCut
    {
        INVALID=0,

        Opening=1,
        Hole = 2,
        /// <summary>
        /// Cut sets both bits (1|2 = 3), so it matches both the Opening and the Hole flag.
        /// </summary>
        Cut=Opening|Hole
    }
}

namespace SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface ITextNotePlacer
    {
        List<TextNoteExtendedInfo> CreateTextNotes
        (List<DimensionInfo> all, DimensioningType dimType, DimensionableItemType priorityType);
    }
    public interface IDetailLineStyleSetter
    {
        void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName);
    }


}
