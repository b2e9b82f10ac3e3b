using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            if (vector1 == null || vector2 == null) return ReferenceEquals(vector1, vector2);
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(direction2.Negate());
        }

        /// <summary>
        /// Equals allows a tolerance, and no rounding of the coordinates keeps the vectors within it on one hash: every
        /// vector shares one hash code and Equals alone decides.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
