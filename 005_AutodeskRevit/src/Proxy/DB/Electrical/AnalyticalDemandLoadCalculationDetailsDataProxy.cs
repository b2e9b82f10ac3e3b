/*
 * Wraps a native AnalyticalDemandLoadCalculationDetailsData in one of two modes chosen at
 * construction. In owning mode the pointer sits in m_pOwnedObject and this wrapper destroys it; in
 * referring mode a DemandLoadWeakPointer tracks it. Access goes through getValidObject, which
 * prefers the owned pointer, falls back to the weak link and throws rather than hand out null.
 * Dispose(true) releases the owned object and then the weak link; with disposing false only the
 * owned object is dealt with.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of AnalyticalDemandLoadCalculationDetailsData.
    /// </summary>
    internal class AnalyticalDemandLoadCalculationDetailsDataProxy : IDisposable
    {
    /// <summary>
    /// m_wpRefObject exists in both modes, so Dispose(true) can always call its Dispose. An owned
    /// object is never also linked.
    /// </summary>
    internal unsafe AnalyticalDemandLoadCalculationDetailsDataProxy(global::AnalyticalDemandLoadCalculationDetailsData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.DemandLoadWeakPointer();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
        protected readonly global::Autodesk.Revit.DemandLoadWeakPointer m_wpRefObject;

        /// <summary>
        /// Set only in owning mode and nulled once released, so IsValidObject stops treating the
        /// wrapper as owning after a release.
        /// </summary>
        protected unsafe global::AnalyticalDemandLoadCalculationDetailsData* m_pOwnedObject;

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it is called by Dispose() or Finalize().</param>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Non-null means this wrapper still owns the object. With disposing true, it is
            // destructed and deleted now. With disposing false, it goes to the discarded-objects
            // hospice when getHospiceOwner returns non-null; failing that, it is destructed and
            // deleted if canDeleteUnmanagedObjects allows it, and otherwise it is not freed here.
            // The field is nulled in all three cases.
            global::AnalyticalDemandLoadCalculationDetailsData* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    global::AnalyticalDemandLoadCalculationDetailsData* toDelete = ownedObject;
                    // Destruct comes before delete, so the destructor never runs on freed storage.
                    global::Module1.AnalyticalDemandLoadCalculationDetailsData_Destruct(toDelete);
                    global::Module1.delete((void*)toDelete, 96uL);
                }
                else if (global::Module1.getHospiceOwner() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    global::Module1.DiscardedObjectsHospice_AddObject(hospice, ownedObject);
                }
                else if (global::Module1.canDeleteUnmanagedObjects())
                {
                    global::AnalyticalDemandLoadCalculationDetailsData* pending = m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.AnalyticalDemandLoadCalculationDetailsData_Destruct(pending);
                        global::Module1.delete((void*)pending, 96uL);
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
                // An owned pointer is reported valid at once; only a referring wrapper asks the
                // weak pointer.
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
        protected unsafe global::AnalyticalDemandLoadCalculationDetailsData* getValidObject()
        {
            // If the chosen source yields null, InvalidObjectExceptionProxy is thrown, so callers
            // of this method and of getNativeObjectAsAnalyticalDemandLoadCalculationDetailsData
            // never see a null pointer.
            global::AnalyticalDemandLoadCalculationDetailsData* result;
            global::AnalyticalDemandLoadCalculationDetailsData* owned = m_pOwnedObject;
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
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIAnalyticalLoadClassificationDataProxy.cpp", 163, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalDemandLoadCalculationDetailsDataProxy::getValidObject"), "Cannot access disposed object of type AnalyticalDemandLoadCalculationDetailsData.");
            }
            GC.KeepAlive((object)this);
            return result;
        }

        internal unsafe global::AnalyticalDemandLoadCalculationDetailsData* getNativeObjectAsAnalyticalDemandLoadCalculationDetailsData()
        {
            return getValidObject();
        }

        /// <summary>
        /// The weak pointer's Dispose sits in a finally, so the link is destroyed even if releasing
        /// the owned object throws.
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
