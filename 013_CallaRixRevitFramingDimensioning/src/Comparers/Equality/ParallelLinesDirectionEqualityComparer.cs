/*
 * Compares Revit lines by their Direction vectors alone, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so line position and length never affect the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashing uses the same comparer as Equals, so lines it treats as equal fall into the same
        /// hash bucket.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
