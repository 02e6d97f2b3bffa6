/*
 * An empty class with no members or state of its own.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration
    {
    }
}
