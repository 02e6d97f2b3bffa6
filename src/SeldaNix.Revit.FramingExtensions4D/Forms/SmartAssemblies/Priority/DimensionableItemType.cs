namespace SeldaNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// Members take the values 0, 1 and 2 in declaration order, so reordering them changes their
    /// numeric values.
    /// </summary>
    public enum DimensionableItemType
    {
        Stud,
        Opening,
        Hole
    }
}
