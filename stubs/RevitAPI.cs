// Stand-in for the Revit API, the host program that loads these add-ins: not the real API, only
// the members that this code calls, with real vector maths. A Document holds the elements that
// are created into it through their constructors; like the host, GetElement hands back another
// Element object for the same element on every call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Value == id.Value)?.Copy();
    }

    public class Category
    {
        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public Document Document { get; }
        public string Name { get; set; }
        public Category Category { get; set; }
        public Location Location { get; set; }

        internal Element Copy() => (Element)MemberwiseClone();
    }

    public class ElementType : Element
    {
        public ElementType(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, string familyName, string name) : base(document, name)
        {
            FamilyName = familyName;
        }

        public string FamilyName { get; }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, FamilySymbol symbol) : base(document)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }

    public class WallType : ElementType
    {
        public WallType(Document document, string name) : base(document, name)
        {
        }
    }

    public class Wall : Element
    {
        public Wall(Document document, WallType wallType) : base(document)
        {
            WallType = wallType;
        }

        public WallType WallType { get; }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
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

    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsZeroLength() => GetLength() < Tolerance;

        public bool IsAlmostEqualTo(XYZ other) => (this - other).IsZeroLength();

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public XYZ Direction => (_end - _start).Normalize();

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index) => index == 0 ? _start : _end;
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }

    public class Transform
    {
        private Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            Origin = origin;
            BasisX = basisX;
            BasisY = basisY;
            BasisZ = basisZ;
        }

        public static Transform Identity =>
            new Transform(new XYZ(0, 0, 0), new XYZ(1, 0, 0), new XYZ(0, 1, 0), new XYZ(0, 0, 1));

        public XYZ Origin { get; }
        public XYZ BasisX { get; }
        public XYZ BasisY { get; }
        public XYZ BasisZ { get; }

        public XYZ OfVector(XYZ vector) => BasisX * vector.X + BasisY * vector.Y + BasisZ * vector.Z;

        public XYZ OfPoint(XYZ point) => Origin + OfVector(point);
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _elements = _elements.Where(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        Beam,
        Column
    }

    public enum RebarStyle
    {
    }
}

namespace Autodesk.Revit.UI
{
    using System;
    using Autodesk.Revit.DB;

    public enum Result
    {
        Failed = -1,
        Succeeded = 0
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    using Autodesk.Revit.DB;

    public class Selection
    {
        // Nothing is selected in the stand-in.
        public ICollection<ElementId> GetElementIds() => new List<ElementId>();
    }
}
