/*
 * Wraps a native DuctFittingAndAccessoryData that the proxy either owns or observes through a weak
 * reference, depending on the owned flag given at construction. Lookups through getValidObject and
 * IsValidObject try the owned pointer first and fall back to the weak link, and getValidObject
 * throws InvalidObjectExceptionProxy when neither produces an object. Dispose(true) destroys an
 * owned object and then releases the weak handle. The disposing=false path deals only with the
 * owned pointer, handing the object to the discarded-objects hospice when a hospice owner exists.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    internal partial class DuctFittingAndAccessoryDataProxy : IDisposable
    {
    /// <summary>
    /// The weak reference is created in every case. owned true stores the pointer for later
    /// destruction and leaves the weak reference unassigned; owned false links only the weak
    /// reference, so the object is never destroyed by this proxy. Example: owned false, then
    /// Dispose(true): no owned pointer is found, nothing native is destroyed, and only the weak
    /// handle is released.
    /// </summary>
    internal unsafe DuctFittingAndAccessoryDataProxy(global::DuctFittingAndAccessoryData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.DuctFittingAndAccessoryDataWeakRef();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
        /// <summary>
        /// Fixed at construction and used for lookups whenever no owned pointer is held.
        /// </summary>
        protected readonly Autodesk.Revit.DuctFittingAndAccessoryDataWeakRef m_wpRefObject;
        /// <summary>
        /// Holds the object only while this proxy owns it and has to destroy it.
        /// </summary>
        protected unsafe global::DuctFittingAndAccessoryData* m_pOwnedObject;
        
        /// <summary>
        /// Runs at most once per owned pointer, because the field is cleared at the end. When
        /// disposing, the native object is destroyed here. From the finalizer it goes to the
        /// hospice if one is available, otherwise it is destroyed inline only when Module1.canDeleteUnmanagedObjects()
        /// returns true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            global::DuctFittingAndAccessoryData* pOwnedObject = (global::DuctFittingAndAccessoryData*)(m_pOwnedObject);
            global::DuctFittingAndAccessoryData* pProxy;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    pProxy = pOwnedObject;
                    // The destructor runs before the 88-byte block is returned, never after it has
                    // been freed.
                    global::Module1.DuctFittingAndAccessoryData_Destruct(pProxy);
                    global::Module1.delete((void*)(pProxy), 88ul);
                }
                else
                {
                    if (global::Module1.getHospiceOwner() != null)
                    {
                        // The object is added to the hospice instead of being destroyed on this
                        // path, and the field is nulled afterwards.
                        global::DiscardedObjectsHospice* pDiscardedObjectsHospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                        pOwnedObject = (global::DuctFittingAndAccessoryData*)(m_pOwnedObject);
                        unsafe
                        {
                            global::Module1.DiscardedObjectsHospice_AddObject((global::DiscardedObjectsHospice*)(pDiscardedObjectsHospice), pOwnedObject);
                        }
                    }
                    else
                    {
                        if (global::Module1.canDeleteUnmanagedObjects())
                        {
                            pOwnedObject = (global::DuctFittingAndAccessoryData*)(m_pOwnedObject);
                            pProxy = pOwnedObject;
                            if (pProxy != null)
                            {
                                global::Module1.DuctFittingAndAccessoryData_Destruct(pProxy);
                                global::Module1.delete((void*)(pProxy), 88ul);
                            }
                        }
                    }
                }
                // Nulled on every branch, after which lookups fall through to the weak reference.
                m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Holding an owned pointer means valid with no native call; otherwise the weak link gives
        /// the answer.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            
            get
            {
                bool h;
                if (m_pOwnedObject != null)
                {
                    h = true;
                }
                else
                {
                    h = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return h;
            }
        }
        
        /// <summary>
        /// The owned pointer is returned when set. Otherwise the weak reference supplies one after
        /// validating the handle and the result.
        /// </summary>
        protected unsafe global::DuctFittingAndAccessoryData* getValidObject()
        {
            global::DuctFittingAndAccessoryData* h;
            global::DuctFittingAndAccessoryData* pOwnedObject = (global::DuctFittingAndAccessoryData*)(m_pOwnedObject);
            if (pOwnedObject != null)
            {
                h = (global::DuctFittingAndAccessoryData*)(pOwnedObject);
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            // A null from either source raises InvalidObjectExceptionProxy instead of being
            // returned to the caller.
            if (h == null)
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIDuctFittingAndAccessoryConnectorDataProxy.cpp", 495, "Autodesk::Revit::Proxy::DB::Mechanical::DuctFittingAndAccessoryDataProxy::getValidObject"), "Cannot access disposed object of type DuctFittingAndAccessoryData.");
            System.GC.KeepAlive(this);
            return h;
        }
        
        /// <summary>
        /// The same checked pointer and exception as getValidObject, offered to other code in the
        /// assembly.
        /// </summary>
        internal unsafe global::DuctFittingAndAccessoryData* getNativeObjectAsDuctFittingAndAccessoryData()
        {
            return getValidObject();
        }
        
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The weak handle is released in finally, so a throw while destroying the owned
                // object does not skip it.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Only the owned pointer is settled here; m_wpRefObject is left untouched.
                ReleaseUnmanagedResources(false);
            }
        }
        
        /// <summary>
        /// Finalization is suppressed once Dispose(true) has released both the owned object and the
        /// weak handle.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
