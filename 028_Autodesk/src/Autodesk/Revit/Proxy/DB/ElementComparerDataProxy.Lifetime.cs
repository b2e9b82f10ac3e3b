namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Constructors and release of ElementComparerDataProxy: owns its native data, freed here through the
    /// data's virtual destructor, or borrows it through a weak link, never freed here.
    /// </summary>
    internal partial class ElementComparerDataProxy {
        internal unsafe ElementComparerDataProxy(global::ElementComparerData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ElementComparerDataWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe ElementComparerDataProxy(global::ElementComparerData* @object) : this(@object, false) { }

        /// <summary>
        /// On Dispose the owned data is deleted at once; during finalization it is handed to the
        /// discard hospice when one exists, or deleted when the runtime allows it.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::ElementComparerData* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    global::Module1.DeleteElementComparerData(owned);
                } else if (global::Module1.GetCurrentDiscardedHospice() != null) {
                    global::Module1.DiscardElementComparerData(global::Module1.GetHospicePointer(global::Module1.GetCurrentDiscardedHospice()), m_pOwnedObject);
                } else if (global::Module1.AnApiModuleIsActive()) {
                    global::Module1.DeleteElementComparerData(m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
    }
}
