/*
 * Stud kinds used for marking. INVALID is 0, so an unset StudType reads as INVALID;
 * StudTypeUtilities builds resource keys from these names.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID,
        VerticalStud,
        TopStud,
        BottomStud,
        NoggingStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        TopCrippleStud,
        BottomCripleStud
    }
}
