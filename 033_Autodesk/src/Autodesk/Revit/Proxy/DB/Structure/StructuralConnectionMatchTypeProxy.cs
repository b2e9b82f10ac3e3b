/*
 * Owns a native StructuralConnectionMatchType that Module1.guo creates from a Guid, with or
 * without nested sort orders. getValidObject returns the pointer only while it is still owned and
 * throws InvalidObjectExceptionProxy once it is gone. Dispose(bool) sends both explicit and
 * non-disposing release into ReleaseUnmanagedResources, which destroys the object or hands it to
 * the hospice depending on the flag and the native release checks.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    internal partial class StructuralConnectionMatchTypeProxy :
        IDisposable
    {
        #region Life Cycle Members

        unsafe internal StructuralConnectionMatchTypeProxy(Guid guid, IList<IList<int>> sortOrders)
        {
            // The object is owned from construction on, and this class has no weak handle to fall
            // back on.
            m_pOwnedObject = Module1.guo(guid, sortOrders);
            // Keeps the instance reachable until the native object has been stored in
            // m_pOwnedObject.
            System.GC.KeepAlive(this);
        }
        unsafe internal StructuralConnectionMatchTypeProxy(Guid guid)
        {
            m_pOwnedObject = Module1.guo(guid);
            System.GC.KeepAlive(this);
        }
        #endregion

        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.ReleaseUnmanagedResources(true);
        }
        private void DisposeUnmanagedResources()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Explicit disposal deletes at once with size 24. The finalizer path queues the object in
        /// the hospice when one exists, and otherwise deletes only if IsFinalizerReleaseAllowed allows it.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            StructuralConnectionMatchType* ownedObject = m_pOwnedObject;
            // A null pointer skips every branch, so a second release does nothing.
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                StructuralConnectionMatchType* releaseViaApi;
                if (disposing)
                {
                    StructuralConnectionMatchType* objectToDelete = ownedObject;
                    // Module1.isx runs on the object before Module1.delete frees its memory. The
                    // IsFinalizerReleaseAllowed branch uses the same pair.
                    Module1.isx(objectToDelete);
                    Module1.delete(objectToDelete, 24ul);
                }
                else if ((System.IntPtr)Module1.GetHospiceOwner() != System.IntPtr.Zero)
                {
                    // The hospice is found through Module1.iqk on the hospice owner and takes the
                    // object via DiscardStructuralConnectionMatchType, so nothing is destroyed on
                    // this branch.
                    DiscardedObjectsHospice* hospice = Module1.iqk(Module1.GetHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    Module1.DiscardStructuralConnectionMatchType(hospice, ownedObject);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                {
                    ownedObject = m_pOwnedObject;
                    releaseViaApi = ownedObject;
                    if ((System.IntPtr)releaseViaApi != System.IntPtr.Zero)
                    {
                        Module1.isx(releaseViaApi);
                        Module1.delete(releaseViaApi, 24ul);
                    }
                }
                // Cleared on every branch, even when IsFinalizerReleaseAllowed returned false and
                // nothing released the object, so later getValidObject calls throw.
                m_pOwnedObject = null;
            }
        }
        unsafe protected StructuralConnectionMatchType* getValidObject()
        {
            StructuralConnectionMatchType* nativeObject;
            StructuralConnectionMatchType* ownedObject = m_pOwnedObject;
            // A null owned pointer leads straight to the exception, because there is no weak
            // handle to try.
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                nativeObject = ownedObject;
            }
            else
            {
                Exceptions.FunctionIdProxy functionId = new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructConnectionsProviderDataProxy.cpp", 179, "Autodesk::Revit::Proxy::DB::Structure::StructuralConnectionMatchTypeProxy::getValidObject");
                Exceptions.InvalidObjectExceptionProxy exception = new Exceptions.InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type StructuralConnectionMatchType.");
                throw exception;
            }
            return (StructuralConnectionMatchType*)nativeObject;
        }
        unsafe internal StructuralConnectionMatchType* getNativeObjectAsStructuralConnectionMatchType()
        {
            return (StructuralConnectionMatchType*)this.getValidObject();
        }
        /// <summary>
        /// Both branches pass the flag directly to ReleaseUnmanagedResources, which is the same
        /// call the DisposeManagedResources and DisposeUnmanagedResources helpers make.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        unsafe public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion

        #region Member Variables

        unsafe protected StructuralConnectionMatchType* m_pOwnedObject;
        #endregion

    }
}
