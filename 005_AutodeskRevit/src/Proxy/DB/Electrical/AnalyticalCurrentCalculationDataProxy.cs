/*
 * Wraps a native AnalyticalCurrentCalculationData that it either owns or only refers to. With
 * owned set, the pointer lives in m_pOwnedObject and this wrapper destroys it. Otherwise a
 * CurrentCalculationWeakPointer tracks it, so the wrapper can tell when the native side has gone
 * away. IsValidObject and getValidObject check the owned pointer first and fall back to the weak
 * link, and getValidObject throws when neither yields an object. Dispose releases the owned object
 * and then disposes the weak pointer.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of AnalyticalCurrentCalculationData.
    /// </summary>
    internal class AnalyticalCurrentCalculationDataProxy : IExternalDataBase, IDisposable
    {
    /// <summary>
    /// The weak pointer is created in both modes, so m_wpRefObject is never null when Dispose(true)
    /// disposes it. Only one of the owned pointer and the weak link is set here.
    /// </summary>
    internal unsafe AnalyticalCurrentCalculationDataProxy(global::AnalyticalCurrentCalculationData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.CurrentCalculationWeakPointer();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
        protected readonly global::Autodesk.Revit.CurrentCalculationWeakPointer m_wpRefObject;

        /// <summary>
        /// Non-null only while this wrapper owns the native object. ReleaseUnmanagedResources nulls
        /// it after handling the object, so a second release does nothing.
        /// </summary>
        protected unsafe global::AnalyticalCurrentCalculationData* m_pOwnedObject;

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it is called by Dispose() or Finalize().</param>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing true, an owned object is destructed and deleted at once. With
            // disposing false, it goes to the hospice when getHospiceOwner returns non-null, is
            // destructed and deleted if canDeleteUnmanagedObjects allows it, and is otherwise left
            // alone. The field is cleared in all three cases.
            global::AnalyticalCurrentCalculationData* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    global::AnalyticalCurrentCalculationData* toDelete = ownedObject;
                    // Destruct runs before delete, so the destructor works on live memory rather
                    // than freed storage.
                    global::Module1.AnalyticalCurrentCalculationData_Destruct(toDelete);
                    global::Module1.delete((void*)toDelete, 80uL);
                }
                else if (global::Module1.getHospiceOwner() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    global::Module1.DiscardedObjectsHospice_AddObject(hospice, ownedObject);
                }
                else if (global::Module1.canDeleteUnmanagedObjects())
                {
                    global::AnalyticalCurrentCalculationData* pending = m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.AnalyticalCurrentCalculationData_Destruct(pending);
                        global::Module1.delete((void*)pending, 80uL);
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
                // An owned pointer counts as valid without asking the native side; only a
                // referring wrapper consults the weak link.
                bool result = false;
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
        protected unsafe global::AnalyticalCurrentCalculationData* getValidObject()
        {
            // A referring wrapper resolves its pointer through getValidPtr. A null from whichever
            // source was used raises InvalidObjectExceptionProxy instead of being returned.
            global::AnalyticalCurrentCalculationData* result;
            global::AnalyticalCurrentCalculationData* owned = m_pOwnedObject;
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
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIAnalyticalCurrentCalculationDataProxy.cpp", 285, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalCurrentCalculationDataProxy::getValidObject"), "Cannot access disposed object of type AnalyticalCurrentCalculationData.");
            }
            GC.KeepAlive((object)this);
            return result;
        }

        /// <summary>
        /// Goes through getValidObject, so callers in other proxies never receive a null pointer.
        /// </summary>
        internal unsafe global::AnalyticalCurrentCalculationData* getNativeObjectAsAnalyticalCurrentCalculationData()
        {
            return getValidObject();
        }

        /// <summary>
        /// On the disposing branch the weak pointer is disposed in a finally, so its link is
        /// destroyed even if releasing the owned object throws. The other branch handles only the
        /// owned object and does not touch m_wpRefObject.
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
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
