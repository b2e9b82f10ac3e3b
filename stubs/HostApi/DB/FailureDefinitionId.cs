// Stand-in for the host program's API: the identifier of a kind of failure, equal by its GUID.
using System;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;

        public override int GetHashCode() => Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) =>
            ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && left.Equals(right));

        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !(left == right);
    }
}
