/*
 * Owns a native RebarSpliceOptions and has no weak-reference mode. It adopts a given pointer or
 * creates one from a document, a splice type id and a splice position. getValidObject hands out
 * the pointer until disposal, then throws InvalidObjectExceptionProxy. Disposal destroys the
 * object directly, defers it to a session hospice, or leaves it, depending on the path and the
 * session state.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class RebarSpliceOptionsProxy : IDisposable
	{
		protected unsafe global::RebarSpliceOptions* m_pOwnedObject;

		internal unsafe RebarSpliceOptionsProxy(global::RebarSpliceOptions* @object)
		{
			// Assigned before the null check; on null the constructor throws
			// ArgumentNullExceptionProxy naming "object".
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceOptionsProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceOptionsProxy::RebarSpliceOptionsProxy"), "object");
			}
		}

		internal unsafe RebarSpliceOptionsProxy(DocumentProxy document, ElementIdProxy spliceTypeId, RebarSplicePositionProxy splicePosition)
		{
			// The native options are built from the three proxies, and this instance owns them.
			m_pOwnedObject = Module1.CreateRebarSpliceOptions(document, spliceTypeId, splicePosition);
			GC.KeepAlive(this);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RebarSpliceOptions* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				// Explicit disposal destroys and frees the options right away.
				if (disposing)
				{
					Module1.DestroyRebarSpliceOptions(ownedObject);
					Module1.FreeRebarSpliceOptions((void*)ownedObject);
				}
				else if (Module1.GetCurrentSession() != null)
				{
					// On finalization with a current session, the options are handed to that
					// session's hospice.
					global::DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentSession());
					Module1.DiscardRebarSpliceOptions(hospice, m_pOwnedObject);
				}
				else if (Module1.IsFinalizerReleaseAllowed())
				{
					// With no session, the finalizer frees the options only if Module1 allows
					// finalizer release.
					ownedObject = m_pOwnedObject;
					if (ownedObject != null)
					{
						Module1.DestroyRebarSpliceOptions(ownedObject);
						Module1.FreeRebarSpliceOptions((void*)ownedObject);
					}
				}
				// Nulled in every branch, so later accessor calls throw and a repeated release is
				// skipped.
				m_pOwnedObject = null;
			}
		}

		protected unsafe global::RebarSpliceOptions* getValidObject()
		{
			global::RebarSpliceOptions* ownedObject = m_pOwnedObject;
			if (ownedObject == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceOptionsProxy.cpp", 160, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceOptionsProxy::getValidObject"), "Cannot access disposed object of type RebarSpliceOptions.");
			}
			return ownedObject;
		}

		internal unsafe global::RebarSpliceOptions* getNativeObjectAsRebarSpliceOptions()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
