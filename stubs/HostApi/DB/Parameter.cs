// Stand-in for the host program's API: a named value of an element, kept in memory.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private object _value;

        /// <summary>Creates the parameter on the element, with no value yet.</summary>
        public Parameter(Element element, string name, StorageType storageType, bool isReadOnly = false)
        {
            Element = element;
            Definition = new Definition(name);
            StorageType = storageType;
            IsReadOnly = isReadOnly;
            element?.AddParameter(this);
        }

        public Element Element { get; }

        public Definition Definition { get; }

        public StorageType StorageType { get; }

        public bool IsReadOnly { get; }

        public bool HasValue => _value != null;

        public double AsDouble() => _value is double value ? value : 0.0;

        public int AsInteger() => _value is int value ? value : 0;

        public string AsString() => _value as string;

        public ElementId AsElementId() => _value as ElementId ?? ElementId.InvalidElementId;

        public bool Set(double value) => Store(StorageType.Double, value);

        public bool Set(int value) => Store(StorageType.Integer, value);

        public bool Set(string value) => Store(StorageType.String, value);

        public bool Set(ElementId value) => Store(StorageType.ElementId, value);

        /// <summary>A value of another storage type, or a read-only parameter, is refused.</summary>
        private bool Store(StorageType storageType, object value)
        {
            if (IsReadOnly || StorageType != storageType) return false;
            _value = value;
            return true;
        }
    }
}
