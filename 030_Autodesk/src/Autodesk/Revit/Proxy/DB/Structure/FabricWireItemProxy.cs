/*
 * Wraps a native FabricWireItem in one of two ways, chosen by the constructor's owned flag: it
 * owns the item outright, or it refers to it through a FabricWireWeakHandle. getValidObject
 * returns the owned pointer if there is one, otherwise the weak handle's live target, and throws
 * InvalidObjectExceptionProxy when neither exists. IsValidObject answers the same question without
 * throwing. Explicit disposal releases the owned item and then disposes the weak handle.
 * Finalization releases only the owned item.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class FabricWireItemProxy : IDisposable
	{
		internal unsafe FabricWireItemProxy(global::FabricWireItem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new FabricWireWeakHandle();
			// Only one of the two references gets filled: an owned item leaves the weak handle
			// unassigned, and a borrowed one leaves m_pOwnedObject null.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject.assign(@object);
			}
		}

		protected readonly FabricWireWeakHandle m_wpRefObject;

		/// <summary>
		/// Non-null only while this proxy owns the item; ReleaseUnmanagedResources resets it to
		/// null.
		/// </summary>
		protected unsafe global::FabricWireItem* m_pOwnedObject;

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FabricWireItem* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				// Explicit disposal destroys the item and frees its memory right away.
				if (disposing)
				{
					Module1.DestroyFabricWireItem(ownedObject);
					Module1.FreeFabricWireItem((void*)ownedObject);
				}
				else if (Module1.GetCurrentSession() != null)
				{
					// From the finalizer, if a session exists, the item is handed to that
					// session's discarded-objects hospice instead of being destroyed here.
					global::DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentSession());
					Module1.DiscardFabricWireItem(hospice, m_pOwnedObject);
				}
				else if (Module1.IsFinalizerReleaseAllowed())
				{
					// With no session, the finalizer destroys the item only when Module1 allows
					// finalizer release; otherwise the item is left untouched.
					ownedObject = m_pOwnedObject;
					if (ownedObject != null)
					{
						Module1.DestroyFabricWireItem(ownedObject);
						Module1.FreeFabricWireItem((void*)ownedObject);
					}
				}
				// Cleared in every branch, so a second release does nothing.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool isValid;
				// An owned item counts as valid without any native call; a borrowed one is valid
				// only while its weak target exists.
				if (m_pOwnedObject != null)
				{
					isValid = true;
				}
				else
				{
					isValid = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return isValid;
			}
		}

		protected unsafe global::FabricWireItem* getValidObject()
		{
			global::FabricWireItem* validObject;
			global::FabricWireItem* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				validObject = ownedObject;
			}
			else
			{
				validObject = m_wpRefObject.getValidPtr();
			}
			// Reached when there is no owned pointer and the weak handle yields no live target.
			if (validObject == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIFabricWireItemProxy.cpp", 237, "Autodesk::Revit::Proxy::DB::Structure::FabricWireItemProxy::getValidObject"), "Cannot access disposed object of type FabricWireItem.");
			}
			GC.KeepAlive(this);
			return validObject;
		}

		internal unsafe global::FabricWireItem* getNativeObjectAsFabricWireItem()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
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
				// The weak handle is not disposed on the finalizer path.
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
