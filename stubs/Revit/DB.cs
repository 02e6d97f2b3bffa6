// Stand-in for Autodesk Revit's API (namespaces Autodesk.Revit.DB and Autodesk.Revit.Creation): Revit is a CAD host and is not rebuilt here.
// It holds only the types and members that the add-in calls, plus what tests and the host example need to build a model.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DistanceTo(XYZ source) =>
            Math.Sqrt((X - source.X) * (X - source.X) + (Y - source.Y) * (Y - source.Y) + (Z - source.Z) * (Z - source.Z));

        public bool IsAlmostEqualTo(XYZ source) => DistanceTo(source) < 1e-9;

        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public class Plane
    {
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Reference GetEndPointReference(int index) => new Reference(_endPoints[index]);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        /// <summary>
        /// This stub accepts any two points, even equal ones, unlike Revit, which throws for a line
        /// that is too short.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);
    }

    public class ElementId
    {
        public ElementId(long id)
        {
            Value = id;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();

        internal ElementId Register(Element element)
        {
            var id = new ElementId(_elements.Count + 1);
            _elements.Add(id, element);
            return id;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public Creation.Document Create => new Creation.Document(this);

        public bool IsModifiable { get; internal set; }
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Register(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public virtual string Name { get; set; } = "";
        public Location Location { get; set; }

        internal Dictionary<string, Parameter> Parameters { get; } = new Dictionary<string, Parameter>();

        public Parameter LookupParameter(string name) => Parameters.TryGetValue(name, out var parameter) ? parameter : null;
    }

    public class Parameter
    {
        private readonly Element _element;
        private object _value;

        public Parameter(Element element, string name)
        {
            _element = element;
            element.Parameters.Add(name, this);
        }

        public bool Set(int value) => SetValue(value);

        public bool Set(string value) => SetValue(value);

        public int AsInteger() => _value is int value ? value : 0;

        public string AsString() => _value as string;

        private bool SetValue(object value)
        {
            if (!_element.Document.IsModifiable)
                throw new InvalidOperationException("The document can be modified only inside a started transaction.");
            _value = value;
            return true;
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class HostObjAttributes : ElementType
    {
        private CompoundStructure _compoundStructure;

        public HostObjAttributes(Document document) : base(document)
        {
        }

        public CompoundStructure GetCompoundStructure() => _compoundStructure;

        public void SetCompoundStructure(CompoundStructure structure) => _compoundStructure = structure;

        // A blank preview of the requested size.
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => new System.Drawing.Bitmap(size.Width, size.Height);
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document) : base(document)
        {
        }

        public WallKind Kind { get; set; }
    }

    public enum WallKind
    {
        Basic,
        Curtain
    }

    public class HostObject : Element
    {
        public HostObject(Document document) : base(document)
        {
        }
    }

    public class Wall : HostObject
    {
        public Wall(Document document) : base(document)
        {
        }

        public WallType WallType { get; set; }
    }

    public class CompoundStructureLayer
    {
        public ElementId MaterialId { get; set; }
    }

    public class CompoundStructure
    {
        private readonly IList<CompoundStructureLayer> _layers;

        private CompoundStructure(IList<CompoundStructureLayer> layers)
        {
            _layers = layers;
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(_layers);
    }

    public class Material : Element
    {
        public Material(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }

        public Family Family { get; set; }
    }

    public class Family : Element
    {
        public Family(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }

        public FamilySymbol Symbol { get; set; }
    }

    public class ElementSet
    {
    }

    public class View : Element
    {
        public View(Document document) : base(document)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }

        public View View { get; internal set; }
        public DimensionType DimensionType { get; set; }
        internal ReferenceArray References { get; set; }

        // A linear dimension between two references measures the distance between their points.
        public double? Value => References.Items[0].Point.DistanceTo(References.Items[1].Point);
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    public class DetailCurve : Element
    {
        public DetailCurve(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Reference
    {
        internal Reference(XYZ point)
        {
            Point = point;
        }

        internal XYZ Point { get; }
    }

    public class ReferenceArray
    {
        internal List<Reference> Items { get; } = new List<Reference>();

        public void Append(Reference reference) => Items.Add(reference);
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;

        /// <summary>
        /// This stub ignores the transaction name.
        /// </summary>
        public Transaction(Document document, string name)
        {
            _document = document;
        }

        /// <summary>
        /// In this stub, Start only marks the document as modifiable and records nothing that could
        /// be undone.
        /// </summary>
        public void Start() => _document.IsModifiable = true;

        public void Commit() => _document.IsModifiable = false;

        /// <summary>
        /// Dispose only ends modification and keeps every change that was made, unlike Revit, which
        /// rolls back a transaction that was started but not committed.
        /// </summary>
        public void Dispose() => _document.IsModifiable = false;
    }

    public enum TextAlignFlags
    {
    }
}

namespace Autodesk.Revit.Creation
{
    using DB = Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public DB.Dimension NewDimension(DB.View view, DB.Line line, DB.ReferenceArray references, DB.DimensionType dimensionType)
        {
            if (!_document.IsModifiable)
                throw new InvalidOperationException("The document can be modified only inside a started transaction.");
            return new DB.Dimension(_document) { View = view, References = references, DimensionType = dimensionType };
        }
    }
}
