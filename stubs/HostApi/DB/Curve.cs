// Stand-in for the host program's API: a bounded curve with two end points.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        public abstract bool IsBound { get; }

        /// <summary>End point 0 (start) or 1 (end); an unbound curve or another index throws.</summary>
        public abstract XYZ GetEndPoint(int index);

        public abstract Curve CreateTransformed(Transform transform);
    }
}
