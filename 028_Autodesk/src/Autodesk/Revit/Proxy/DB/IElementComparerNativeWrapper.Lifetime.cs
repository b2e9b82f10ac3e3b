/*
 * Ties a managed wrapper to a native IElementComparer in one of two modes, chosen when it is
 * constructed. In the owned mode the pointer is held in m_pOwnedObject. In the borrowed mode it is
 * recorded only in the weak reference m_wpRefObject. ReleaseUnmanagedResources acts only on an
 * owned pointer, choosing how to release it by whether it runs from Dispose or from finalization.
 */
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Constructors and release of IElementComparerNativeWrapper: owns its native comparer, freed here
    /// through its virtual destructor, or borrows it through a weak link, never freed here.
    /// </summary>
    internal partial class IElementComparerNativeWrapper {
        internal unsafe IElementComparerNativeWrapper(global::IElementComparer* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            // The weak reference is created in both modes, so m_wpRefObject is set after either
            // constructor; with owned true it is never assigned.
            m_wpRefObject = new Autodesk.Revit.ElementComparerWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Defaults to borrowing, so a wrapper built this way never releases the comparer.
        /// </summary>
        internal unsafe IElementComparerNativeWrapper(global::IElementComparer* @object) : this(@object, false) { }

        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::IElementComparer* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    global::Module1.DeleteElementComparer(owned);
                } else if (global::Module1.GetCurrentDiscardedHospice() != null) {
                    global::Module1.DiscardElementComparer(global::Module1.GetHospicePointer(global::Module1.GetCurrentDiscardedHospice()), m_pOwnedObject);
                } else if (global::Module1.AnApiModuleIsActive()) {
                    global::Module1.DeleteElementComparer(m_pOwnedObject);
                }
                // Cleared even when neither branch released the pointer, so a second call, such as
                // finalization after Dispose, does nothing.
                m_pOwnedObject = null;
            }
        }
    }
}
