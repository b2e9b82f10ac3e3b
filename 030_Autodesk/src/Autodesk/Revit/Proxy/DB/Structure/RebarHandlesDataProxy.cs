/*
 * Wraps a native RebarHandlesData either by owning it or through a RebarHandlesWeakHandle, chosen
 * by the owned flag. getValidObject prefers the owned pointer, falls back to the weak handle's
 * target, and throws InvalidObjectExceptionProxy when both are null. IsValidObject makes the same
 * check without throwing. Explicit disposal releases the owned data and disposes the weak handle.
 * Finalization only releases the owned data.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class RebarHandlesDataProxy : IDisposable
	{
		internal unsafe RebarHandlesDataProxy(global::RebarHandlesData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new RebarHandlesWeakHandle();
			// Only one reference gets filled: owned data goes into m_pOwnedObject, and borrowed
			// data is assigned to the weak handle.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject.assign(@object);
			}
		}

		/// <summary>
		/// Created in every constructor and readonly, so Dispose can dispose it without a null
		/// check.
		/// </summary>
		protected readonly RebarHandlesWeakHandle m_wpRefObject;

		protected unsafe global::RebarHandlesData* m_pOwnedObject;

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RebarHandlesData* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				// Explicit disposal destroys the data and then deletes its memory with the size
				// Module1.delete is given.
				if (disposing)
				{
					Module1.DestroyRebarHandlesData(ownedObject);
					Module1.delete((void*)ownedObject, 40ul);
				}
				else if (Module1.GetCurrentSession() != null)
				{
					// From the finalizer with a session open, the data goes to the session's
					// hospice rather than being destroyed here.
					global::DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentSession());
					Module1.DiscardRebarHandlesData(hospice, m_pOwnedObject);
				}
				else if (Module1.IsFinalizerReleaseAllowed())
				{
					// With no session, destruction from the finalizer happens only if Module1
					// allows finalizer release.
					ownedObject = m_pOwnedObject;
					if (ownedObject != null)
					{
						Module1.DestroyRebarHandlesData(ownedObject);
						Module1.delete((void*)ownedObject, 40ul);
					}
				}
				// Reset in every branch, so repeated calls skip all native work.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool isValid;
				if (m_pOwnedObject != null)
				{
					isValid = true;
				}
				else
				{
					// Borrowed data is valid only while the weak handle can still reach it.
					isValid = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return isValid;
			}
		}

		protected unsafe global::RebarHandlesData* getValidObject()
		{
			global::RebarHandlesData* validObject;
			global::RebarHandlesData* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				validObject = ownedObject;
			}
			else
			{
				validObject = m_wpRefObject.getValidPtr();
			}
			// Both sources are null, for example when the proxy was never given data or the owned
			// data has already been released.
			if (validObject == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 202, "Autodesk::Revit::Proxy::DB::Structure::RebarHandlesDataProxy::getValidObject"), "Cannot access disposed object of type RebarHandlesData.");
			}
			GC.KeepAlive(this);
			return validObject;
		}

		internal unsafe global::RebarHandlesData* getNativeObjectAsRebarHandlesData()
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
				// The finalizer path leaves the weak handle alone and releases only owned data.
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
