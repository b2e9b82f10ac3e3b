/*
 * Wraps a native SteelElementCell that this proxy either owns through m_pOwnedObject or reaches
 * through the m_wpRefObject handle. IsValidObject and getNativeObjectAsSteelElementCell both check
 * the owned pointer first and fall back to the handle. Dispose runs ReleaseUnmanagedResources to
 * free or hand off the owned cell, then APIObjectProxy disposal. Only on explicit disposal does it
 * dispose the handle, as the last step.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Steel
{
    internal partial class SteelElementPropertiesProxy : APIObjectProxy
    {

        #region Constructor and Destructor
        
        /// <summary>
        /// Read only while m_pOwnedObject is null; Dispose(true) disposes it and the finalizer path
        /// leaves it alone.
        /// </summary>
        protected readonly Autodesk.Revit.SteelElementHandle m_wpRefObject;

        /// <summary>
        /// Non-null only while the proxy owns the cell; ReleaseUnmanagedResources resets it to
        /// null.
        /// </summary>
        protected unsafe global::SteelElementCell* m_pOwnedObject = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    // The nested finally disposes the handle even if base disposal throws.
                    try {
                        base.Dispose(true);
                    } finally {
                        ((System.IDisposable)m_wpRefObject).Dispose();
                    }
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::SteelElementCell* pObjectOwned = m_pOwnedObject;
            if (pObjectOwned != null) {
                // Frees through FreeSteelElementCell, the unsized delete that DeleteSteelElementCell uses, rather than a sized delete,
                // after the destructor has run.
                if (disposing) {
                    global::SteelElementCell* pOwnedObject = pObjectOwned;
                    Module1.DestroySteelElementCell(pOwnedObject);
                    Module1.FreeSteelElementCell(pOwnedObject);
                } else if (Module1.GetDiscardedObjectsList() != null) {
                    // On the finalizer path, when a discarded-objects list exists, the cell goes
                    // to its hospice instead of being destroyed here.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetDiscardedObjectsList());
                    pObjectOwned = m_pOwnedObject;
                    Module1.GiveAwaySteelElementCell(pHospice, pObjectOwned);
                } else if (Module1.IsRuntimeActive()) {
                    // With no discarded list, the cell is destroyed only if the runtime is active;
                    // otherwise the pointer is dropped without being freed.
                    global::SteelElementCell* pObjectOwned1 = m_pOwnedObject;
                    if (pObjectOwned1 != null) {
                        Module1.DestroySteelElementCell(pObjectOwned1);
                        Module1.FreeSteelElementCell(pObjectOwned1);
                    }
                }
                // Reset on every branch, so a second call finds null and does nothing.
                m_pOwnedObject = null;
            }
        }
        #endregion

        public unsafe bool IsValidObject {get {
            // An owned cell counts as valid without asking the handle.
            bool res = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return res;
        }}

        protected unsafe global::SteelElementCell* getValidObject()
        {
            global::SteelElementCell* valid;
            global::SteelElementCell* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null) {
                valid = pOwnedObject;
            } else {
                valid = m_wpRefObject.getValidPtr();
            }
            if (valid == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APISteelElementCellProxy.cpp", 659, "Autodesk::Revit::Proxy::DB::Steel::SteelElementPropertiesProxy::getValidObject"), "Cannot access disposed object of type SteelElementCell.");;
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe global::SteelElementCell* getNativeObjectAsSteelElementCell()
        {
            return getValidObject();
        }
    }
}
