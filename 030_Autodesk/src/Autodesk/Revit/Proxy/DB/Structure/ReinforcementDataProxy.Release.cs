using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class ReinforcementDataProxy
    {
        /// <summary>
        /// Releases the owned object at most once: destroyed and freed on Dispose, handed to the
        /// hospice from the finalizer when there is one, else freed only when the runtime allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ReinforcementData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject == null)
            {
                return;
            }
            if (disposing)
            {
                global::Module1.DestructReinforcementData(pOwnedObject);
                global::Module1.delete(pOwnedObject, (ulong)sizeof(global::ReinforcementData));
            }
            else if (global::Module1.GetHospiceOwner() != null)
            {
                global::Module1.DiscardReinforcementData(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), pOwnedObject);
            }
            else if (global::Module1.IsFinalizerReleaseAllowed())
            {
                global::Module1.DestructReinforcementData(pOwnedObject);
                global::Module1.delete(pOwnedObject, (ulong)sizeof(global::ReinforcementData));
            }
            m_pOwnedObject = null;
        }
    }
}
