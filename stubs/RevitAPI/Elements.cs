// Stand-in for the Revit API (Autodesk.Revit.DB): a document that holds elements, and the element
// kinds that the add-ins use. A test or the example fills the document with AddElement.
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

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public string Name { get; set; }
    }

    public class CurveElement : Element
    {
        public Curve GeometryCurve { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class View : Element
    {
    }

    public class View3D : View
    {
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private long _nextId = 1;

        public View ActiveView { get; set; }

        internal IEnumerable<Element> Elements => _elements;

        public T AddElement<T>(T element) where T : Element
        {
            element.Document = this;
            element.Id = new ElementId(_nextId++);
            element.UniqueId = Guid.NewGuid().ToString();
            _elements.Add(element);
            return element;
        }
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

        public IList<Element> ToElements() => _elements.ToList();
    }
}
