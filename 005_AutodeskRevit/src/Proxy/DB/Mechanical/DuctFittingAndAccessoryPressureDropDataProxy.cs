/*
 * Wraps a native DuctFittingAndAccessoryPressureDropData that is either owned or borrowed through
 * a weak link, chosen at construction by the owned flag. IsValidObject and getValidObject check
 * the owned pointer first and the weak link second. Explicit disposal destroys the owned object
 * and disposes the weak link. The finalizer path deals only with the owned object.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal class DuctFittingAndAccessoryPressureDropDataProxy : IDisposable
	{
    internal unsafe DuctFittingAndAccessoryPressureDropDataProxy(global::DuctFittingAndAccessoryPressureDropData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.DuctFittingAndAccessoryPressureDropDataWeakRef();
      // owned true keeps the pointer for freeing later; owned false links it through the weak ref
      // so this proxy never frees it. The weak ref is created either way so Dispose can dispose it
      // unconditionally.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
		protected readonly Autodesk.Revit.DuctFittingAndAccessoryPressureDropDataWeakRef m_wpRefObject;

		protected unsafe global::DuctFittingAndAccessoryPressureDropData* m_pOwnedObject;

		internal unsafe virtual void ReleaseUnmanagedResources([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::DuctFittingAndAccessoryPressureDropData* pOwnedObject = m_pOwnedObject;
			if (pOwnedObject != null)
			{
				// Explicit disposal runs DuctFittingAndAccessoryPressureDropData_Destruct before
				// delete, so the native destructor work happens before the memory is freed.
				if (disposing)
				{
					global::DuctFittingAndAccessoryPressureDropData* ptr = pOwnedObject;
					global::Module1.DuctFittingAndAccessoryPressureDropData_Destruct(ptr);
					global::Module1.delete(ptr, 56uL);
				}
				else if (global::Module1.getHospiceOwner() != null)
				{
					// With a hospice owner present, the finalizer path hands the object to the
					// discarded-objects hospice instead of destroying it here.
					global::DiscardedObjectsHospice* ptr2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
					pOwnedObject = m_pOwnedObject;
					global::Module1.DiscardedObjectsHospice_AddObject(ptr2, pOwnedObject);
				}
				else if (global::Module1.canDeleteUnmanagedObjects())
				{
					// Without a hospice owner, the object is destroyed only when
					// canDeleteUnmanagedObjects allows it; otherwise it is left and only the field
					// is cleared.
					pOwnedObject = m_pOwnedObject;
					global::DuctFittingAndAccessoryPressureDropData* ptr3 = pOwnedObject;
					if (ptr3 != null)
					{
						global::Module1.DuctFittingAndAccessoryPressureDropData_Destruct(ptr3);
						global::Module1.delete(ptr3, 56uL);
					}
				}
				// Clearing the field makes later release calls return at once and sends validity
				// checks on to the weak link.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				// An owned, unreleased object is reported valid directly; a borrowed one is valid
				// only while the weak link is linked.
				if (m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe global::DuctFittingAndAccessoryPressureDropData* getValidObject()
		{
			global::DuctFittingAndAccessoryPressureDropData* ptr;
			// The weak link is asked only when there is no owned pointer, so an owned proxy never
			// depends on it.
			global::DuctFittingAndAccessoryPressureDropData* ptr2 = (ptr = m_pOwnedObject);
			if (ptr2 == null)
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			// If neither source yields a pointer, this throws InvalidObjectExceptionProxy rather
			// than returning null.
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIDuctFittingAndAccessoryPressureDropDataProxy.cpp", 357, "Autodesk::Revit::Proxy::DB::Mechanical::DuctFittingAndAccessoryPressureDropDataProxy::getValidObject"), "Cannot access disposed object of type DuctFittingAndAccessoryPressureDropData.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::DuctFittingAndAccessoryPressureDropData* getNativeObjectAsDuctFittingAndAccessoryPressureDropData()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The finally makes the weak ref's disposal happen even if destroying the owned
				// object throws.
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				// The finalizer path does not touch the managed weak ref, since it may already
				// have been finalized.
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive(this);
		}
	}
}
