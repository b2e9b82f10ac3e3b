/*
 * Wraps a native ModifyConnectionRangesServiceData that is either owned through m_pOwnedObject or
 * reached through the weak handle m_wpRefObject. Lookups try the owned pointer first and fall back
 * to the weak handle, and getValidObject throws InvalidObjectExceptionProxy when both come up
 * empty. Release destroys or discards only the owned object, and explicit disposal also disposes
 * the weak handle.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class ModifyConnectionRangesServiceDataProxy :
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
            ModifyConnectionRangesServiceData* ownedObject = m_pOwnedObject;
            // With no owned object the method returns at once, so repeated calls are harmless and
            // an object reached through the weak handle is left alone.
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                ModifyConnectionRangesServiceData* releaseViaApi;
                // The disposing path always destroys immediately:
                // DestructModifyConnectionRangesServiceData, then Module1.delete with 56.
                if (disposing)
                {
                    ModifyConnectionRangesServiceData* objectToDelete = ownedObject;
                    Module1.DestructModifyConnectionRangesServiceData(objectToDelete);
                    Module1.delete(objectToDelete, 56ul);
                }
                else if ((System.IntPtr)Module1.GetHospiceOwner() != System.IntPtr.Zero)
                {
                    // If a hospice owner exists on the non-disposing path, the object goes to the
                    // hospice through Module1.iqk and DiscardModifyConnectionRangesServiceData and
                    // is not destroyed here.
                    DiscardedObjectsHospice* hospice = Module1.iqk(Module1.GetHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    Module1.DiscardModifyConnectionRangesServiceData(hospice, ownedObject);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                {
                    // Without a hospice, the object is destroyed only when
                    // IsFinalizerReleaseAllowed returns true, using the same two calls as explicit
                    // disposal.
                    ownedObject = m_pOwnedObject;
                    releaseViaApi = ownedObject;
                    if ((System.IntPtr)releaseViaApi != System.IntPtr.Zero)
                    {
                        Module1.DestructModifyConnectionRangesServiceData(releaseViaApi);
                        Module1.delete(releaseViaApi, 56ul);
                    }
                }
                // Reset on every branch, including when no branch released the object, so
                // getValidObject falls back to the weak handle afterwards.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnVal;
                // Owning an object is enough to report valid. Otherwise the answer comes from
                // m_wpRefObject.isValid.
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
        unsafe protected ModifyConnectionRangesServiceData* getValidObject()
        {
            ModifyConnectionRangesServiceData* nativeObject;
            ModifyConnectionRangesServiceData* ownedObject = m_pOwnedObject;
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                nativeObject = ownedObject;
            }
            else
            {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            // Null means nothing is owned and the weak link gave nothing back, which is reported
            // as use of a disposed object.
            if ((System.IntPtr)nativeObject == System.IntPtr.Zero)
            {
                Exceptions.FunctionIdProxy functionId = new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIModifyConnectionRangesServiceDataProxy.cpp", 129, "Autodesk::Revit::Proxy::DB::Structure::ModifyConnectionRangesServiceDataProxy::getValidObject");
                Exceptions.InvalidObjectExceptionProxy exception = new Exceptions.InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type ModifyConnectionRangesServiceData.");
                throw exception;
            }
            System.GC.KeepAlive(this);
            return (ModifyConnectionRangesServiceData*)nativeObject;
        }
        unsafe internal ModifyConnectionRangesServiceData* getNativeObjectAsModifyConnectionRangesServiceData()
        {
            return (ModifyConnectionRangesServiceData*)this.getValidObject();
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
                    // The weak handle is released in finally so a throw from the release hook
                    // cannot skip it. The non-disposing path does not dispose it.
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
        /// Weak link that is used only when this wrapper does not own an object.
        /// </summary>
        protected readonly Autodesk.Revit.ModifyConnectionRangesWeakHandle m_wpRefObject;
        /// <summary>
        /// Owned native object, or null when nothing is owned or it has been released.
        /// </summary>
        unsafe protected ModifyConnectionRangesServiceData* m_pOwnedObject;
        #endregion

    }
}
