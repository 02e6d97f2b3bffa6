/*
 * Common face of rule parameter providers: a tag, a group name, a stud type, and a display name
 * that callers can also change.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }
}
