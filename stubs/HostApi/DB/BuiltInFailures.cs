// Stand-in for the host program's API: identifiers of the host's own kinds of failure.
using System;

namespace Autodesk.Revit.DB
{
    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            /// <summary>A family type could not be made.</summary>
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("8d08e910-c1bd-4191-b208-f2c061d66f90"));
        }
    }
}
