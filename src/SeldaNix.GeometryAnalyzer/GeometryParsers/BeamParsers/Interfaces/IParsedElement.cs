/*
 * A marker interface with no members, used as the parameter type of ICutsPrecollector.
 */
namespace SeldaNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
