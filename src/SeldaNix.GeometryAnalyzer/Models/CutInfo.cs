/*
 * An empty class, the element type of ICutsPrecollector's result list.
 */
namespace SeldaNix.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
