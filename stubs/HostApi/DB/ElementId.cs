// Stand-in for the host program's API: the identifier of an element within its document.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Element id as a long value; equal values mean equal ids, and -1 is invalid.
    /// </summary>
    public class ElementId
    {
        public static ElementId InvalidElementId => new ElementId(-1L);

        public ElementId(int id) : this((long)id) { }

        public ElementId(long id)
        {
            Value = id;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public static bool operator ==(ElementId left, ElementId right) =>
            ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && left.Equals(right));

        public static bool operator !=(ElementId left, ElementId right) => !(left == right);

        public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
