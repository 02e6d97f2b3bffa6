namespace SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    /// <summary>
    /// Values count up from zero in this order, so Horizontal is the default; reordering changes
    /// stored numbers.
    /// </summary>
    public enum DirectionOfRebars
    {
        /// <summary>
        /// Main reinforcement on top or bottom of element
        /// </summary>
        Horizontal,

        /// <summary>
        /// Main reinforcement on ends of element
        /// </summary>
        Vertical,
        Diagonal,

        /// <summary>
        /// Main reinforcement on face of element (left or right face)
        /// </summary>
        FromViewer
    }

    /// <summary>
    /// Horizontal is zero, so an unset value reads as Horizontal.
    /// </summary>
    public enum RebarPlanePossitionFromViewPerspective
    {
        Horizontal,

        /// <summary>
        /// I.E left and right plane
        /// </summary>
        Vertical,
        FrontBack,
        Diagonal
    }
    
}
