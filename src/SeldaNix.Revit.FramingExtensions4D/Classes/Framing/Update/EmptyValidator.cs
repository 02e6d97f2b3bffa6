/*
 * Accepts every curve as valid for framing, so no opening curve is ever rejected.
 */
using Autodesk.Revit.DB;
using System.Windows.Media.Media3D;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Framing.Update
{

    public class EmptyValidator : IOpeningCurveValidator
    {

        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even a null curve returns true.
            return true;

        }
    }
}
