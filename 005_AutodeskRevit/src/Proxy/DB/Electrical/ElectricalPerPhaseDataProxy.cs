/*
 * Wraps a native ElectricalPerPhaseData that it always owns. The constructor stores the pointer
 * directly, so there is no weak link, no referring mode and no validity query. getValidObject
 * returns the stored pointer, or throws InvalidObjectExceptionProxy once it is null, whether null
 * was passed in or ReleaseUnmanagedResources has already run. Dispose funnels into
 * ReleaseUnmanagedResources, which frees the object directly or, with disposing false, defers to
 * the hospice or the canDeleteUnmanagedObjects check.
 */
using System;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of ElectricalPerPhaseData.
    /// </summary>
    internal class ElectricalPerPhaseDataProxy : IDisposable
    {
        protected unsafe global::ElectricalPerPhaseData* m_pOwnedObject;

        /// <summary>
        /// There is no null check here; a null pointer only surfaces later, when getValidObject
        /// throws.
        /// </summary>
        internal unsafe ElectricalPerPhaseDataProxy(global::ElectricalPerPhaseData* @object)
        {
            m_pOwnedObject = @object;
            GC.KeepAlive((object) this);
        }

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it is called by Dispose() or Finalize().</param>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing true, the object is destructed and deleted at once. With disposing
            // false, it is added to the hospice if getHospiceOwner returns non-null, and otherwise
            // freed only when canDeleteUnmanagedObjects is true. The field is nulled afterwards,
            // so repeated calls do nothing.
            global::ElectricalPerPhaseData* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    global::ElectricalPerPhaseData* toDelete = ownedObject;
                    global::Module1.ElectricalPerPhaseData_Destruct(toDelete);
                    global::Module1.ElectricalPerPhaseData_Delete((void*)toDelete);
                }
                else if (global::Module1.getHospiceOwner() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                    ownedObject = m_pOwnedObject;
                    global::Module1.DiscardedObjectsHospice_AddObject(hospice, ownedObject);
                }
                else if (global::Module1.canDeleteUnmanagedObjects())
                {
                    global::ElectricalPerPhaseData* pending = m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.ElectricalPerPhaseData_Destruct(pending);
                        global::Module1.ElectricalPerPhaseData_Delete((void*)pending);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Verify whether the underlying native object is valid and return the pointer of the native object.
        /// </summary>
        /// <returns> The pointer of the native object.</returns>
        protected unsafe global::ElectricalPerPhaseData* getValidObject()
        {
            // With no weak link to fall back on, a released wrapper throws on every later access.
            global::ElectricalPerPhaseData* result = m_pOwnedObject;
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIAnalyticalPowerDistributableNodeDataProxy.cpp", 124, "Autodesk::Revit::Proxy::DB::Electrical::ElectricalPerPhaseDataProxy::getValidObject"), "Cannot access disposed object of type ElectricalPerPhaseData.");
            }
            return result;
        }

        internal unsafe global::ElectricalPerPhaseData* getNativeObjectAsElectricalPerPhaseData()
        {
            return getValidObject();
        }

        /// <summary>
        /// The branches differ only in the flag passed on; there is no weak pointer to dispose.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// SuppressFinalize comes after the full release, so finalization does not repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
