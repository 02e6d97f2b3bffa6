/*
 * An empty class, the element type of the face list passed to ICutsPrecollector.
 */
namespace SeldaNix.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
