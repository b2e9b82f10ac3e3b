/*
 * Wraps a native DuctPressureDropData either as its owner or through a
 * DuctPressureDropDataWeakRef, depending on the owned flag. getValidObject resolves the owned
 * pointer or else the weak link, and throws when neither gives an object. Dispose() destroys any
 * owned object and then disposes the weak link. The finalizer path releases only the owned object.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal class DuctPressureDropDataProxy : IDisposable
	{
    internal unsafe DuctPressureDropDataProxy(global::DuctPressureDropData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.DuctPressureDropDataWeakRef();
      // Only one holder is filled: the owned pointer when owned is true, otherwise the weak link.
      // The weak ref object always exists so Dispose can dispose it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
		protected readonly Autodesk.Revit.DuctPressureDropDataWeakRef m_wpRefObject;

		protected unsafe global::DuctPressureDropData* m_pOwnedObject;

		internal unsafe virtual void ReleaseUnmanagedResources([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::DuctPressureDropData* pOwnedObject = m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Explicit release calls DuctPressureDropData_Destruct and then delete,
					// tearing down the native object before freeing its memory.
					global::DuctPressureDropData* ptr = pOwnedObject;
					global::Module1.DuctPressureDropData_Destruct(ptr);
					global::Module1.delete(ptr, 152uL);
				}
				else if (global::Module1.getHospiceOwner() != null)
				{
					// On the finalizer path with a hospice owner, the object is given to the
					// discarded-objects hospice instead of being destroyed.
					global::DiscardedObjectsHospice* ptr2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
					pOwnedObject = m_pOwnedObject;
					global::Module1.DiscardedObjectsHospice_AddObject(ptr2, pOwnedObject);
				}
				else if (global::Module1.canDeleteUnmanagedObjects())
				{
					// Lacking a hospice owner, it is destroyed only if canDeleteUnmanagedObjects
					// permits; otherwise it stays, and only the field is reset.
					pOwnedObject = m_pOwnedObject;
					global::DuctPressureDropData* ptr3 = pOwnedObject;
					if (ptr3 != null)
					{
						global::Module1.DuctPressureDropData_Destruct(ptr3);
						global::Module1.delete(ptr3, 152uL);
					}
				}
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				// An owned pointer means valid; otherwise validity is whatever the weak link's
				// isValid returns.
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

		protected unsafe global::DuctPressureDropData* getValidObject()
		{
			global::DuctPressureDropData* ptr;
			// The owned pointer is returned as is when set; the weak link is consulted only after
			// it has been cleared or was never set.
			global::DuctPressureDropData* ptr2 = (ptr = m_pOwnedObject);
			if (ptr2 == null)
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			// A null from both paths ends in InvalidObjectExceptionProxy, so callers never get a
			// null pointer.
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIDuctPressureDropDataProxy.cpp", 519, "Autodesk::Revit::Proxy::DB::Mechanical::DuctPressureDropDataProxy::getValidObject"), "Cannot access disposed object of type DuctPressureDropData.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::DuctPressureDropData* getNativeObjectAsDuctPressureDropData()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The weak link is disposed in the finally, so a failure while destroying the
				// owned object still releases it.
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
				// Finalization releases only the native object and leaves the managed weak ref
				// untouched.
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
