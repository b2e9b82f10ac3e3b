// Stand-in for the host program's API: a 3D point or vector with real arithmetic.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        /// <summary>Tolerance of IsAlmostEqualTo and of the zero-length test.</summary>
        public const double Tolerance = 1.0e-9;

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public XYZ() : this(0, 0, 0) { }

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// A null source throws NullReferenceException in this stub, unlike Revit's XYZ, which
        /// throws ArgumentNullException.
        /// </summary>
        public XYZ Add(XYZ source) => new XYZ(X + source.X, Y + source.Y, Z + source.Z);
        public XYZ Subtract(XYZ source) => new XYZ(X - source.X, Y - source.Y, Z - source.Z);
        public XYZ Multiply(double value) => new XYZ(X * value, Y * value, Z * value);
        public XYZ Divide(double value) => new XYZ(X / value, Y / value, Z / value);
        public XYZ Negate() => new XYZ(-X, -Y, -Z);

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public bool IsZeroLength() => GetLength() <= Tolerance;

        /// <summary>The unit vector of this direction; the zero vector stays zero.</summary>
        public XYZ Normalize()
        {
            double length = GetLength();
            return length <= Tolerance ? Zero : Divide(length);
        }

        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, Tolerance);

        /// <summary>
        /// A null source gives false in this stub, whereas Revit's XYZ.IsAlmostEqualTo throws
        /// ArgumentNullException.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ source, double tolerance) =>
            source != null
            && Math.Abs(X - source.X) <= tolerance
            && Math.Abs(Y - source.Y) <= tolerance
            && Math.Abs(Z - source.Z) <= tolerance;

        public static XYZ operator +(XYZ left, XYZ right) => left.Add(right);
        public static XYZ operator -(XYZ left, XYZ right) => left.Subtract(right);
        public static XYZ operator -(XYZ source) => source.Negate();
        public static XYZ operator *(XYZ left, double value) => left.Multiply(value);
        public static XYZ operator *(double value, XYZ right) => right.Multiply(value);

        /// <summary>Fixed format: "(x, y, z)", nine decimals, invariant culture.</summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture,
            "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
    }
}
