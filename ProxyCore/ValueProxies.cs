namespace Autodesk.Revit.Proxy.DB {
    /// <summary>An element id held by value; later changes to the native id do not reach it.</summary>
    internal class ElementIdProxy {
        internal ElementIdProxy(long value) {
            Value = value;
        }
        internal unsafe ElementIdProxy(global::ElementId id) {
            Value = *(long*)&id;
        }

        internal long Value { get; }

        /// <summary>Two ids with the same value are equal.</summary>
        public override bool Equals(object obj) {
            return obj is ElementIdProxy other && other.Value == Value;
        }

        public override int GetHashCode() {
            return Value.GetHashCode();
        }
    }

    /// <summary>A point or vector held by value.</summary>
    internal class XYZProxy {
        internal XYZProxy(double x, double y, double z) {
            X = x;
            Y = y;
            Z = z;
        }

        internal double X { get; }
        internal double Y { get; }
        internal double Z { get; }
    }

    internal class UVProxy {
        internal UVProxy(double u, double v) {
            U = u;
            V = v;
        }

        internal double U { get; }
        internal double V { get; }
    }

    /// <summary>
    /// Base of the enumerations whose values are GUIDs; subclasses compare by <see cref="Guid"/>.
    /// </summary>
    internal class GuidEnumProxy {
        internal GuidEnumProxy(string guidString) : this(new System.Guid(guidString)) { }
        internal GuidEnumProxy(System.Guid guid) {
            Guid = guid;
        }

        internal System.Guid Guid { get; }
    }
}
