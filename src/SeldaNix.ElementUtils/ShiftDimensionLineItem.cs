/*
 * Holds Revit vectors, a plane and offset distances in public fields; assigning the struct copies
 * every field.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
