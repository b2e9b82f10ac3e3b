// Stand-in for the host program's API: a named value of an element, kept in memory.
namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private object _value;

        /// <summary>Creates the parameter on the element, with no value yet.</summary>
        public Parameter(Element element, string name, StorageType storageType)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            element?.AddParameter(this);
        }

        public Definition Definition { get; }

        public StorageType StorageType { get; }

        public bool HasValue => _value != null;

        public double AsDouble() => _value is double value ? value : 0.0;

        public int AsInteger() => _value is int value ? value : 0;

        public string AsString() => _value as string;

        public bool Set(double value) => Store(StorageType.Double, value);

        public bool Set(int value) => Store(StorageType.Integer, value);

        public bool Set(string value) => Store(StorageType.String, value);

        /// <summary>A value of another storage type is refused.</summary>
        private bool Store(StorageType storageType, object value)
        {
            if (StorageType != storageType) return false;
            _value = value;
            return true;
        }
    }
}
