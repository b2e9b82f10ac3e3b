/*
 * Owns a native FabricationSaveJobOptions object, either adopted from a pointer or newly created
 * with or without an addHolesForTaps flag. getValidObject gives access until release. Both
 * disposal paths end in ReleaseUnmanagedResources, which frees the object, hands it to the
 * hospice, or leaves it, and then always clears the pointer.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Fabrication
{
	internal class FabricationSaveJobOptionsProxy : IDisposable
	{
		protected unsafe global::FabricationSaveJobOptions* m_pOwnedObject;

		internal unsafe FabricationSaveJobOptionsProxy(global::FabricationSaveJobOptions* @object)
		{
			m_pOwnedObject = @object;
			// Only this adopting constructor checks its input; a null pointer throws
			// ArgumentNullExceptionProxy.
			if (@object == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartProxy.cpp", 72, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationSaveJobOptionsProxy::FabricationSaveJobOptionsProxy"), "object");
			}
		}

		/// <summary>
		/// Creates a new native object built with the given addHolesForTaps flag and takes
		/// ownership of it.
		/// </summary>
		internal unsafe FabricationSaveJobOptionsProxy([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool addHolesForTaps)
		{
			m_pOwnedObject = global::Module1.FabricationSaveJobOptions__ctor(addHolesForTaps);
			// KeepAlive keeps the proxy reachable until the pointer has been stored.
			GC.KeepAlive(this);
		}

		internal unsafe FabricationSaveJobOptionsProxy()
		{
			// Same as above, but uses the native default constructor.
			m_pOwnedObject = global::Module1.FabricationSaveJobOptions__ctor();
			GC.KeepAlive(this);
		}

		internal unsafe virtual void ReleaseUnmanagedResources([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::FabricationSaveJobOptions* pOwnedObject = m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Explicit disposal frees the object with delete alone, with no separate
					// destruct call before it.
					global::Module1.delete(pOwnedObject, 8uL);
				}
				else if (global::Module1.getHospiceOwner() != null)
				{
					// On the finalizer path the object goes to the hospice through giveObject when
					// a hospice owner exists.
					global::Module1.DiscardedObjectsHospice_giveObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), m_pOwnedObject);
				}
				else if (global::Module1.canDeleteUnmanagedObjects())
				{
					// With no hospice owner, the object is freed only if canDeleteUnmanagedObjects
					// allows it; otherwise it is left in place.
					global::Module1.delete(m_pOwnedObject, 8uL);
				}
				// The cleared field makes repeated release calls do nothing and makes
				// getValidObject throw.
				m_pOwnedObject = null;
			}
		}

		protected unsafe global::FabricationSaveJobOptions* getValidObject()
		{
			global::FabricationSaveJobOptions* pOwnedObject = m_pOwnedObject;
			// A released proxy throws InvalidObjectExceptionProxy instead of handing out a null
			// pointer.
			if (pOwnedObject == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartProxy.cpp", 180, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationSaveJobOptionsProxy::getValidObject"), "Cannot access disposed object of type FabricationSaveJobOptions.");
			}
			return pOwnedObject;
		}

		internal unsafe global::FabricationSaveJobOptions* getNativeObjectAsFabricationSaveJobOptions()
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
			// After the explicit release the finalizer has nothing left to do, so it is
			// suppressed.
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive(this);
		}
	}
}
