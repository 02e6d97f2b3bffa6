namespace SeldaNix.WorkshopDrawings.TextNote.Persistance
{
    public class TextNoteExtendedInfo
    {
    }
}
