/*
 * Holds data about one selected Revit element: its id, insertion point and host element, and
 * optionally its facing and hand orientation vectors and a rotation value, all readable and
 * writable through plain properties.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.Extentions.Forms
{
  public class SelectedElementsInfo
  {
    private ElementId _id;
    private XYZ _insertionPoint;
    private Autodesk.Revit.DB.Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;

    public XYZ HandOrientation
    {
      get { return _handOrientation; }
      set { _handOrientation = value; }
    }

    public XYZ FacingOrientation
    {
      get { return _facingOrientation; }
      set { _facingOrientation = value; }
    }

    public double Rotation
    {
      get { return _rotation; }
      set { _rotation = value; }
    }

    public Autodesk.Revit.DB.Element Host
    {
      get { return _host; }
      set { _host = value; }
    }

    /// <summary>
    /// Leaves facing, hand orientation and rotation unset, so the two vectors stay null and
    /// rotation stays 0; code built with this overload must not rely on them.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Autodesk.Revit.DB.Element host)
    {
      _id = id;
      _insertionPoint = insertionPoint;
      _host = host;
    }

    /// <summary>
    /// Sets every field. Note that rotation comes before handOrientation here, unlike the field
    /// order.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Autodesk.Revit.DB.Element host, XYZ facing, double rotation, XYZ handOrientation)
    {
      _id = id;
      _insertionPoint = insertionPoint;
      _host = host;
      _facingOrientation = facing;
      _rotation = rotation;
      _handOrientation = handOrientation;
    }
    public XYZ InsertionPoint
    {
      get { return _insertionPoint; }
      set { _insertionPoint = value; }
    }

    public ElementId Id
    {
      get { return _id; }
      set { _id = value; }
    }
  }
}
