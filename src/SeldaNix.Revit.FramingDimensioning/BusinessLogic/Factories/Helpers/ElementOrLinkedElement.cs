/*
 * An empty class with no members or state.
 */
namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    public class ElementOrLinkedElement
    {
    }
}
