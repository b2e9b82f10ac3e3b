/*
 * Subclass of ElementComparerDataProxy for ID-based comparer data. Its constructors only cast the
 * native pointer to the base ElementComparerData type. The parameterless form creates new native
 * data and passes owned = true, so the base proxy frees it when released. Dispose runs this type's
 * empty release hook, then the base Dispose with the same flag, even if the hook throws.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class ElementComparerByIdDataProxy : ElementComparerDataProxy {
        internal unsafe ElementComparerByIdDataProxy(global::ElementComparerByIdData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementComparerData*)@object, owned) { }
        internal unsafe ElementComparerByIdDataProxy(global::ElementComparerByIdData* @object) : base((global::ElementComparerData*)@object) { }
        /// <summary>
        /// owned = true makes the base proxy responsible for this freshly created native object.
        /// </summary>
        internal unsafe ElementComparerByIdDataProxy() : base((global::ElementComparerData*)global::Module1.NewElementComparerByIdData(), true) { }

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { }

        /// <summary>
        /// The finally ensures base.Dispose always runs, so the owned pointer or weak link in the
        /// base is released.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseOnDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseOnFinalize();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
