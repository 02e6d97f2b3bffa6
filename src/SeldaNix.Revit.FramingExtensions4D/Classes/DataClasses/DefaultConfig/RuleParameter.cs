/*
 * Wraps one value of any type in a settable object property.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class RuleParameter
    {
        public object ValueObject { get; set; }
    }
}
