namespace SeldaNix.WorkshopDrawings.TextNote.TextNotePossition
{
    public enum PositionType
    {
    }
}
