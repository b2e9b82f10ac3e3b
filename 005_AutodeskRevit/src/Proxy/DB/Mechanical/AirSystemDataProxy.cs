/*
 * Wraps a native AirLoopData either as its owner or as a referrer through a WeakPointerGuardA.
 * Owned pointers live in m_pOwnedObject and are destroyed with AirLoopData_Destruct, then
 * AirLoopData_Delete. Referred pointers are read back through the guard's weak link.
 * getValidObject, which getNativeObjectAsAirLoopData calls, prefers the owned pointer and throws
 * InvalidObjectExceptionProxy instead of returning null. Dispose(true) releases the owned object
 * and then the guard.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    /// <summary>
    /// The proxy class of AirLoopData.
    /// </summary>
    internal class AirSystemDataProxy : IDisposable
    {
    /// <summary>
    /// Only one of the two is set: an owned pointer is never linked. The guard exists in both modes
    /// so Dispose(true) can always dispose it.
    /// </summary>
    internal unsafe AirSystemDataProxy(global::AirLoopData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.WeakPointerGuardA();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
        protected readonly global::Autodesk.Revit.WeakPointerGuardA m_wpRefObject;

        protected unsafe global::AirLoopData* m_pOwnedObject;

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it is called by Dispose() or Finalize().</param>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Example: a wrapper built with owned true and then disposed destructs and deletes the
            // object here. The same wrapper reaching this with disposing false while
            // getHospiceOwner is non-null only adds the object to the hospice. If there is no
            // hospice owner and canDeleteUnmanagedObjects is false, nothing is freed. The field is
            // nulled in every case.
            global::AirLoopData* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    global::AirLoopData* toDelete = ownedObject;
                    global::Module1.AirLoopData_Destruct(toDelete);
                    global::Module1.AirLoopData_Delete((void*)toDelete);
                }
                else if (global::Module1.getHospiceOwner() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    global::Module1.DiscardedObjectsHospice_AddObject(hospice, ownedObject);
                }
                else if (global::Module1.canDeleteUnmanagedObjects())
                {
                    global::AirLoopData* pending = m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.AirLoopData_Destruct(pending);
                        global::Module1.AirLoopData_Delete((void*)pending);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns whether the managed wrapper instance still wraps a valid native object.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = false;
                // An owned object is reported valid without further checks; the weak link is
                // consulted only when nothing is owned.
                if (m_pOwnedObject != null)
                {
                    result = true;
                }
                else
                {
                    result = m_wpRefObject.isValid();
                }
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Verify whether the underlying native object is valid and return the pointer of the native object.
        /// </summary>
        /// <returns> The pointer of the native object.</returns>
        protected unsafe global::AirLoopData* getValidObject()
        {
            // Either source may yield null, and the check below turns that into
            // InvalidObjectExceptionProxy.
            global::AirLoopData* result;
            global::AirLoopData* owned = m_pOwnedObject;
            if (owned != null)
            {
                result = owned;
            }
            else
            {
                result = m_wpRefObject.getValidPtr();
            }
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIAirLoopDataProxy.cpp", 360, "Autodesk::Revit::Proxy::DB::Mechanical::AirSystemDataProxy::getValidObject"), "Cannot access disposed object of type AirLoopData.");
            }
            GC.KeepAlive((object)this);
            return result;
        }

        internal unsafe global::AirLoopData* getNativeObjectAsAirLoopData()
        {
            return getValidObject();
        }

        /// <summary>
        /// On the disposing branch the guard is disposed in a finally, so its link goes away even
        /// if the release throws. The other branch handles only the owned object.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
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
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // SuppressFinalize follows the full release, so finalization does not handle the owned
            // object a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
