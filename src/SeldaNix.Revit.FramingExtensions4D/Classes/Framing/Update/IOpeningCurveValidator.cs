/*
 * Contract for deciding whether a curve can be used for a frame.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
