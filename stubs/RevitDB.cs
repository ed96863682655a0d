// Stand-in for the Revit API (Autodesk.Revit.DB), the host CAD program, which is not here and is
// not rebuilt: only the members the parts call, plus the ways for the side that plays Revit (tests,
// example) to make a document with elements, lines and a FailuresAccessor.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        private readonly int _value;

        public ElementId(int value)
        {
            _value = value;
        }

        public override string ToString() => _value.ToString();
    }

    /// <summary>
    /// Unlike Revit, whose UniqueId is built from a GUID, this stub's UniqueId is "element-"
    /// followed by the id.
    /// </summary>
    public class Element
    {
        /// <summary>
        /// Public here so tests and the example can make elements; Revit gives elements no public
        /// constructor.
        /// </summary>
        public Element(int id)
        {
            Id = new ElementId(id);
        }

        public ElementId Id { get; }

        /// <summary>Two instances of the same element share it, as in the host.</summary>
        public string UniqueId => "element-" + Id;
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(int id) : base(id)
        {
        }
    }

    public class Document
    {
        internal readonly List<Element> Elements;

        /// <summary>
        /// Revit documents have no public constructor; here a document is only this list of
        /// elements.
        /// </summary>
        public Document(params Element[] elements)
        {
            Elements = elements.ToList();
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

        /// <summary>
        /// Revit throws if no filter was applied before results are read; this stub has no such
        /// check.
        /// </summary>
        public IList<Element> ToElements() => _elements.ToList();
    }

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

        public bool IsAlmostEqualTo(XYZ source)
            => Math.Abs(X - source.X) < 1e-9 && Math.Abs(Y - source.Y) < 1e-9 && Math.Abs(Z - source.Z) < 1e-9;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ[] ends)
        {
            _ends = ends;
        }

        public XYZ GetEndPoint(int index)
            => _ends == null ? throw new InvalidOperationException("The curve is unbound.") : _ends[index];
    }

    public class Line : Curve
    {
        private Line(XYZ[] ends) : base(ends)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line([endpoint1, endpoint2]);

        public static Line CreateUnbound() => new Line(null);
    }

    public enum StorageType
    {
        Integer
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId
    {
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId();
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;
        internal readonly IList<FailureResolutionType> AttemptedResolutions;

        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions)
        {
            _id = id;
            AttemptedResolutions = attemptedResolutions;
        }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage)
            => failureMessage.AttemptedResolutions;
    }
}
