/*
 * Contract for strategies that place a Revit text note by a dimension, giving its origin,
 * underline start, alignment and line direction for a PositionType.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.WorkshopDrawings.TextNote.TextNotePossition
{
    public interface ITextNotePossitionStrategy
    {
        XYZ GetTextNotePositionOrigin(Dimension dimension, PositionType simplifiedPosition);
        XYZ TextNodeUnderlineStartPossition(Dimension dimension, PositionType simplifiedPosition);
        TextAlignFlags GetTextNoteTextAlignment(PositionType simplifiedPosition);
        XYZ GetTextNoteLineDirection(PositionType simplifiedPosition);
    }
}
