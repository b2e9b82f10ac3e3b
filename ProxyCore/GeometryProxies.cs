/*
 * Wraps native geometry nodes, faces, transforms and picks in proxies built on APIObjectProxy,
 * which takes each native pointer as a long. Line extends curve, and curve and face extend the
 * node. Each constructor casts its pointer up to the parent's type, and each typed accessor casts
 * getValidObject's result back down, so all levels share one stored address. Readers of native
 * memory call GC.KeepAlive afterwards so the proxy stays reachable until the read is done.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class GeometryObjectProxy : APIObjectProxy {
        /// <summary>
        /// The owned flag passes unchanged to the base; the one-argument overload leaves that
        /// choice to the base's own constructor.
        /// </summary>
        internal unsafe GeometryObjectProxy(global::GNode* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe GeometryObjectProxy(global::GNode* @object) : base((long)@object) { }

        /// <summary>
        /// Pointer casts in C# keep the address, so the node, curve and line pointers of one object
        /// are the same value seen as different types.
        /// </summary>
        internal unsafe global::GNode* getNativeObjectAsGNode() { return (global::GNode*)getValidObject(); }
        internal unsafe global::GNode* getNativeObjectAsConstGNode() { return getNativeObjectAsGNode(); }
    }

    internal class CurveProxy : GeometryObjectProxy {
        internal unsafe CurveProxy(global::GCurve* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GNode*)@object, owned) { }
        internal unsafe CurveProxy(global::GCurve* @object) : base((global::GNode*)@object) { }

        internal unsafe global::GCurve* getNativeObjectAsGCurve() { return (global::GCurve*)getValidObject(); }
        internal unsafe global::GCurve* getNativeObjectAsConstGCurve() { return getNativeObjectAsGCurve(); }
    }

    internal class LineProxy : CurveProxy {
        internal unsafe LineProxy(global::GLine* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GCurve*)@object, owned) { }
        internal unsafe LineProxy(global::GLine* @object) : base((global::GCurve*)@object) { }

        internal unsafe global::GLine* getNativeObjectAsConstGLine() { return (global::GLine*)getValidObject(); }
        /// <summary>
        /// This pair is wired the other way round from the node and curve pairs: the const accessor
        /// casts and this one forwards, giving the same pointer either way.
        /// </summary>
        internal unsafe global::GLine* getNativeObjectAsGLine() { return getNativeObjectAsConstGLine(); }
    }

    internal class FaceProxy : GeometryObjectProxy {
        internal unsafe FaceProxy(global::GFace* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GNode*)@object, owned) { }
        internal unsafe FaceProxy(global::GFace* @object) : base((global::GNode*)@object) { }

        internal unsafe global::GFace* getNativeObjectAsConstGFace() { return (global::GFace*)getValidObject(); }

        /// <summary>The face's reference; null when the face was obtained without references.</summary>
        internal unsafe ReferenceProxy Reference {
            get {
                // A null pick from the host means the face has no reference, and the getter then
                // returns null instead of a proxy.
                global::Pick* pick = (global::Pick*)global::NativeHost.Faces.Reference(getNativeObjectAsConstGFace());
                // Once the pointer has been taken nothing else uses the proxy, so without this the
                // collector could reclaim it during the native call.
                System.GC.KeepAlive(this);
                // Passes owned as false, so the new proxy borrows the pick from the face and does
                // not take it over.
                return pick == null ? null : new ReferenceProxy(pick, false);
            }
        }

        /// <summary>Set once a face comes from native code, whose face the proxy must not change.</summary>
        internal bool m_isReadOnly;

        internal void SetReadOnlyInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool readOnly) { m_isReadOnly = readOnly; }
    }

    internal class TransformProxy : APIObjectProxy {
        internal unsafe TransformProxy(global::Trf* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe TransformProxy(global::Trf* @object) : base((long)@object) { }

        internal unsafe global::Trf* getNativeObjectAsTrf() { return (global::Trf*)getValidObject(); }

        /// <summary>The origin: a native transform is its three basis vectors, then its origin.</summary>
        internal unsafe XYZProxy Origin {
            get {
                double* trf = (double*)getNativeObjectAsTrf();
                // The basis vectors fill doubles 0 to 8, so the origin is doubles 9, 10 and 11, at
                // byte offsets 72, 80 and 88. The values are copied, so later changes to the
                // transform do not reach the returned point.
                XYZProxy origin = new XYZProxy(trf[9], trf[10], trf[11]);
                System.GC.KeepAlive(this);
                return origin;
            }
        }
    }

    internal class ReferenceProxy : APIObjectProxy {
        internal unsafe ReferenceProxy(global::Pick* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ReferenceProxy(global::Pick* @object) : base((long)@object) { }

        internal unsafe global::Pick* getNativeObjectAsPick() { return (global::Pick*)getValidObject(); }
        internal unsafe global::Pick* getNativeObjectAsConstPick() { return getNativeObjectAsPick(); }
    }
}
