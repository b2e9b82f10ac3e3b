using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class RebarShapeConstraintProxy
    {
        internal unsafe RebarShapeConstraintProxy(global::RebarShapeConstraint* @object) : this(@object, false)
        {
        }

        /// <summary>
        /// Releases the owned constraint at most once: destroyed and freed on Dispose, handed to the
        /// hospice from the finalizer when there is one, else freed only when the runtime allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarShapeConstraint* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject == null)
            {
                return;
            }
            if (disposing)
            {
                global::Module1.DestructRebarShapeConstraint(pOwnedObject);
                global::Module1.delete(pOwnedObject, (ulong)sizeof(global::RebarShapeConstraint));
            }
            else if (global::Module1.GetHospiceOwner() != null)
            {
                global::Module1.DiscardRebarShapeConstraint(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), pOwnedObject);
            }
            else if (global::Module1.IsFinalizerReleaseAllowed())
            {
                global::Module1.DestructRebarShapeConstraint(pOwnedObject);
                global::Module1.delete(pOwnedObject, (ulong)sizeof(global::RebarShapeConstraint));
            }
            m_pOwnedObject = null;
        }
    }
}
