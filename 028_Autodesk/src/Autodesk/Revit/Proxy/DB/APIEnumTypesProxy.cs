/*
 * Holds two proxy types. NumberingSchemaProxy adds a release hook to ElementProxy and wraps it in
 * Dispose so the base always disposes afterward. NumberingSchemaTypeProxy is a GUID-based enum
 * proxy whose == and != compare by Guid value, not by reference.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class NumberingSchemaProxy : ElementProxy {
        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The hook is empty here; Dispose still routes through it before base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // try/finally ensures base.Dispose runs with the same flag even if the release hook
            // throws.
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
    internal class NumberingSchemaTypeProxy : GuidEnumProxy {
        internal NumberingSchemaTypeProxy(string guidString) : base(guidString) { }
        internal NumberingSchemaTypeProxy(System.Guid guid) : base(guid) { }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]

        public static bool operator ==(NumberingSchemaTypeProxy first, NumberingSchemaTypeProxy second) {
            // Casting to object avoids recursing into this operator. Two nulls are equal, and
            // exactly one null is unequal. Two proxies built separately from the same GUID compare
            // equal because their Guid values match.
            if (null == (object)first) {
                return null == (object)second;
            }
            if (null == (object)second) {
                return false;
            }
            System.Guid firstGuid = first.Guid;
            System.Guid secondGuid = second.Guid;
            return firstGuid.Equals(secondGuid);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]

        public static bool operator !=(NumberingSchemaTypeProxy first, NumberingSchemaTypeProxy second) {
            return !(first == second);
        }
    }
}
