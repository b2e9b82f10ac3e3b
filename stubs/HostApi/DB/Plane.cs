// Stand-in for the host program's API: a plane given by its origin and unit normal.
using System;

namespace Autodesk.Revit.DB
{
    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            if (origin == null) throw new ArgumentNullException(nameof(origin));
            if (normal == null || normal.IsZeroLength())
                throw new ArgumentException("The normal is zero.", nameof(normal));
            return new Plane(normal.Normalize(), origin);
        }

        public XYZ Normal { get; }

        public XYZ Origin { get; }
    }
}
