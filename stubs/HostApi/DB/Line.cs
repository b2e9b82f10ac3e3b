// Stand-in for the host program's API: a straight line segment (bound) or an infinite line (unbound).
using System;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;
        private readonly bool _isBound;

        private Line(XYZ origin, XYZ end, XYZ direction, bool isBound)
        {
            _start = origin;
            _end = end;
            Origin = origin;
            Direction = direction;
            _isBound = isBound;
        }

        /// <summary>A segment from endpoint1 to endpoint2; points closer than the tolerance throw.</summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1 == null) throw new ArgumentNullException(nameof(endpoint1));
            if (endpoint2 == null) throw new ArgumentNullException(nameof(endpoint2));
            XYZ vector = endpoint2 - endpoint1;
            if (vector.IsZeroLength())
                throw new ArgumentException("Curve length is too small.");
            return new Line(endpoint1, endpoint2, vector.Normalize(), true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (origin == null) throw new ArgumentNullException(nameof(origin));
            if (direction == null || direction.IsZeroLength())
                throw new ArgumentException("The direction is zero.", nameof(direction));
            return new Line(origin, null, direction.Normalize(), false);
        }

        /// <summary>Start point of a segment, or the given origin of an unbound line.</summary>
        public XYZ Origin { get; }

        /// <summary>Unit direction from start to end.</summary>
        public XYZ Direction { get; }

        public override bool IsBound => _isBound;

        public override XYZ GetEndPoint(int index)
        {
            if (!_isBound) throw new InvalidOperationException("The curve is unbound.");
            return index switch
            {
                0 => _start,
                1 => _end,
                _ => throw new ArgumentOutOfRangeException(nameof(index))
            };
        }

        public override Curve CreateTransformed(Transform transform)
        {
            return _isBound
                ? CreateBound(transform.OfPoint(_start), transform.OfPoint(_end))
                : CreateUnbound(transform.OfPoint(Origin), transform.OfVector(Direction));
        }
    }
}
