/*
 * Wraps a native ModifyConnectionParametersServiceData that is either owned through m_pOwnedObject
 * or reached through the weak handle m_wpRefObject. IsValidObject and getValidObject both check
 * the owned pointer first and fall back to the weak handle, and getValidObject throws when no
 * object is found. Disposal releases an owned object by the disposing flag and, on the explicit
 * path, also releases the weak handle.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class ModifyConnectionParametersServiceDataProxy :
        IDisposable
    {
        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.ReleaseUnmanagedResources(true);
        }
        private void DisposeUnmanagedResources()
        {
            this.ReleaseUnmanagedResources(false);
        }
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ModifyConnectionParametersServiceData* ownedObject = m_pOwnedObject;
            // Nothing happens when nothing is owned, so an object reached only through the weak
            // handle is never destroyed here, and a second release does nothing.
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                ModifyConnectionParametersServiceData* releaseViaApi;
                // Explicit disposal runs DestructModifyConnectionParametersServiceData and then
                // frees the memory with Module1.delete, passing 64 along with the pointer.
                if (disposing)
                {
                    ModifyConnectionParametersServiceData* objectToDelete = ownedObject;
                    Module1.DestructModifyConnectionParametersServiceData(objectToDelete);
                    Module1.delete(objectToDelete, 64ul);
                }
                else if ((System.IntPtr)Module1.GetHospiceOwner() != System.IntPtr.Zero)
                {
                    // On the non-disposing path with a hospice owner present, the object is not
                    // destroyed here. It is passed through Module1.iqk to
                    // DiscardModifyConnectionParametersServiceData for the hospice to take.
                    DiscardedObjectsHospice* hospice = Module1.iqk(Module1.GetHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    Module1.DiscardModifyConnectionParametersServiceData(hospice, ownedObject);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                {
                    // With no hospice, the object is destroyed the same way as on the explicit
                    // path, but only if IsFinalizerReleaseAllowed returns true.
                    ownedObject = m_pOwnedObject;
                    releaseViaApi = ownedObject;
                    if ((System.IntPtr)releaseViaApi != System.IntPtr.Zero)
                    {
                        Module1.DestructModifyConnectionParametersServiceData(releaseViaApi);
                        Module1.delete(releaseViaApi, 64ul);
                    }
                }
                // The pointer is cleared on every branch, even when neither the hospice nor the
                // destroy step took the object, so this wrapper no longer refers to it.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnVal;
                // An owned object counts as valid without asking the native side. Otherwise the
                // weak handle's isValid decides.
                if ((System.IntPtr)m_pOwnedObject != System.IntPtr.Zero)
                {
                    returnVal = true;
                }
                else
                {
                    returnVal = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return returnVal;
            }
        }
        unsafe protected ModifyConnectionParametersServiceData* getValidObject()
        {
            ModifyConnectionParametersServiceData* nativeObject;
            ModifyConnectionParametersServiceData* ownedObject = m_pOwnedObject;
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                nativeObject = ownedObject;
            }
            else
            {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            // Raised when neither the owned pointer nor the weak link yields an object, for
            // example after disposal, so callers never receive a null pointer.
            if ((System.IntPtr)nativeObject == System.IntPtr.Zero)
            {
                Exceptions.FunctionIdProxy functionId = new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIModifyConnectionParametersServiceDataProxy.cpp", 149, "Autodesk::Revit::Proxy::DB::Structure::ModifyConnectionParametersServiceDataProxy::getValidObject");
                Exceptions.InvalidObjectExceptionProxy exception = new Exceptions.InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type ModifyConnectionParametersServiceData.");
                throw exception;
            }
            System.GC.KeepAlive(this);
            return (ModifyConnectionParametersServiceData*)nativeObject;
        }
        unsafe internal ModifyConnectionParametersServiceData* getNativeObjectAsModifyConnectionParametersServiceData()
        {
            return (ModifyConnectionParametersServiceData*)this.getValidObject();
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeManagedResources();
                }
                finally
                {
                    // Disposing the weak handle in finally keeps it from being skipped when
                    // ReleaseUnmanagedResources throws. The non-disposing branch leaves
                    // m_wpRefObject untouched.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                this.DisposeUnmanagedResources();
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

        /// <summary>
        /// Weak link to an object this wrapper does not own. In this class it is consulted only
        /// when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.ModifyConnectionParametersWeakHandle m_wpRefObject;
        /// <summary>
        /// Native object this wrapper owns and releases. It is null when nothing is owned or after
        /// release.
        /// </summary>
        unsafe protected ModifyConnectionParametersServiceData* m_pOwnedObject;
        #endregion

    }
}
