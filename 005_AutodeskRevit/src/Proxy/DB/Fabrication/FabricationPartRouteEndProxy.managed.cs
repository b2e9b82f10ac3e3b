/*
 * Owns a native FabricationPartRouteEnd through a raw pointer and frees it on release. The
 * constructor rejects null. getValidObject and getNativeObjectAsFabricationPartRouteEnd hand the
 * pointer out until release. Both Dispose() and the finalizer path end in
 * ReleaseUnmanagedResources, which clears the pointer, so any later access throws.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Fabrication
{
	internal partial class FabricationPartRouteEndProxy : IDisposable
	{
		protected unsafe global::FabricationPartRouteEnd* m_pOwnedObject;

		internal unsafe FabricationPartRouteEndProxy(global::FabricationPartRouteEnd* @object)
		{
			m_pOwnedObject = @object;
			// The pointer is stored before this check; a null argument throws
			// ArgumentNullExceptionProxy naming the object parameter.
			if (@object == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartRoutingProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartRouteEndProxy::FabricationPartRouteEndProxy"), "object");
			}
		}

		internal unsafe virtual void ReleaseUnmanagedResources([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::FabricationPartRouteEnd* pOwnedObject = m_pOwnedObject;
			if (pOwnedObject != null)
			{
				// Explicit disposal runs the native destructor first and then frees the memory.
				if (disposing)
				{
					global::FabricationPartRouteEnd* ptr = pOwnedObject;
					global::Module1.DestroyFabricationPartRouteEnd(ptr);
					global::Module1.delete(ptr, 64uL);
				}
				else if (global::Module1.getHospiceOwner() != null)
				{
					// On the finalizer path with a hospice owner present, the object is handed to
					// the discarded-objects hospice instead of being destroyed here.
					global::DiscardedObjectsHospice* ptr2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
					pOwnedObject = m_pOwnedObject;
					global::Module1.DiscardedObjectsHospice_AddObject(ptr2, pOwnedObject);
				}
				else if (global::Module1.canDeleteUnmanagedObjects())
				{
					// Without a hospice owner, the object is destroyed only if
					// canDeleteUnmanagedObjects allows it; otherwise it is left, and only the
					// field is cleared.
					pOwnedObject = m_pOwnedObject;
					global::FabricationPartRouteEnd* ptr3 = pOwnedObject;
					if (ptr3 != null)
					{
						global::Module1.DestroyFabricationPartRouteEnd(ptr3);
						global::Module1.delete(ptr3, 64uL);
					}
				}
				// Clearing the field makes a second release return at once and makes
				// getValidObject throw from now on.
				m_pOwnedObject = null;
			}
		}

		protected unsafe global::FabricationPartRouteEnd* getValidObject()
		{
			global::FabricationPartRouteEnd* pOwnedObject = m_pOwnedObject;
			// A null pointer means the object was released, so access throws
			// InvalidObjectExceptionProxy rather than returning null.
			if (pOwnedObject == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartRoutingProxy.cpp", 102, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartRouteEndProxy::getValidObject"), "Cannot access disposed object of type FabricationPartRouteEnd.");
			}
			return pOwnedObject;
		}

		internal unsafe global::FabricationPartRouteEnd* getNativeObjectAsFabricationPartRouteEnd()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			// The explicit path releases everything, so the finalizer is suppressed afterwards;
			// KeepAlive keeps this proxy reachable until both calls finish.
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive(this);
		}
	}
}
