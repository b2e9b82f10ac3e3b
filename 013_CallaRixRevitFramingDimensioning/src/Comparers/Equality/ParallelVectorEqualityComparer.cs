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
        /// Hashes the unit vector turned so that its first non-zero coordinate is positive, so v
        /// and -v hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            XYZ direction = vector.Normalize();
            double[] coordinates = { direction.X, direction.Y, direction.Z };
            foreach (double coordinate in coordinates)
            {
                if (Math.Abs(coordinate) <= XYZ.Tolerance) continue;
                if (coordinate < 0) direction = direction.Negate();
                break;
            }
            // Adding 0.0 turns a rounded -0 into +0, which hashes differently.
            return (Math.Round(direction.X, 6) + 0.0).GetHashCode()
                ^ ((Math.Round(direction.Y, 6) + 0.0).GetHashCode() * 397)
                ^ ((Math.Round(direction.Z, 6) + 0.0).GetHashCode() * 7919);
        }
    }
}
