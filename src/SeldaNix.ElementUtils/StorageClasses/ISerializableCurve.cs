/*
 * Lets an implementing type hand back its geometry as a Revit Curve.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
