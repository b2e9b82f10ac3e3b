/*
 * Subclass of ElementComparerDataProxy for parameter-based comparer data. The two pointer
 * constructors cast to the base native type and pass ownership through. The ElementIdProxy
 * constructor asks Module1 to create new data for that parameter ID and marks it owned, so the
 * base proxy frees it on release. Dispose runs the empty local hook, then base.Dispose with the
 * same flag.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class ElementComparerByParameterDataProxy : ElementComparerDataProxy {
        internal unsafe ElementComparerByParameterDataProxy(global::ElementComparerByParameterData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementComparerData*)@object, owned) { }
        internal unsafe ElementComparerByParameterDataProxy(global::ElementComparerByParameterData* @object) : base((global::ElementComparerData*)@object) { }
        /// <summary>
        /// The parameter ID goes straight to the native factory, and owned = true gives the base
        /// proxy the job of freeing the result.
        /// </summary>
        internal unsafe ElementComparerByParameterDataProxy(ElementIdProxy parameterId) : base((global::ElementComparerData*)global::Module1.NewElementComparerByParameterData(parameterId), true) { }

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseOnDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                // try/finally keeps base.Dispose running on both paths even if the hook throws.
                try {
                    ReleaseOnFinalize();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
