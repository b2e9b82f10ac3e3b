/*
 * Owns a native RebarSpliceGeometry and has no weak-reference mode. It either adopts a pointer it
 * is given or creates one from an origin and a normal. getValidObject throws
 * InvalidObjectExceptionProxy once the pointer has been released. Both disposal paths go through
 * ReleaseUnmanagedResources, which destroys the object, hands it to a session hospice, or leaves
 * it, depending on how disposal was reached.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class RebarSpliceGeometryProxy : IDisposable
	{
		protected unsafe global::RebarSpliceGeometry* m_pOwnedObject;

		internal unsafe RebarSpliceGeometryProxy(global::RebarSpliceGeometry* @object)
		{
			// The pointer is stored before the null check; a null argument makes the constructor
			// throw ArgumentNullExceptionProxy naming "object".
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceGeometryProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceGeometryProxy::RebarSpliceGeometryProxy"), "object");
			}
		}

		internal unsafe RebarSpliceGeometryProxy(XYZProxy spliceOrigin, XYZProxy spliceNormal)
		{
			// The native object is built from the two XYZ proxies, and the proxy owns the result.
			m_pOwnedObject = Module1.CreateRebarSpliceGeometry(spliceOrigin, spliceNormal);
			GC.KeepAlive(this);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RebarSpliceGeometry* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				// Explicit disposal destroys and frees the object at once.
				if (disposing)
				{
					Module1.DestroyRebarSpliceGeometry(ownedObject);
					Module1.FreeRebarSpliceGeometry((void*)ownedObject);
				}
				else if (Module1.GetCurrentSession() != null)
				{
					// On finalization with a current session, the object is handed to that
					// session's hospice.
					global::DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentSession());
					Module1.DiscardRebarSpliceGeometry(hospice, m_pOwnedObject);
				}
				else if (Module1.IsFinalizerReleaseAllowed())
				{
					// Without a session, the finalizer frees the object only when Module1 allows
					// finalizer release.
					ownedObject = m_pOwnedObject;
					if (ownedObject != null)
					{
						Module1.DestroyRebarSpliceGeometry(ownedObject);
						Module1.FreeRebarSpliceGeometry((void*)ownedObject);
					}
				}
				// Cleared on every path, so getValidObject throws afterwards and a second release
				// does nothing.
				m_pOwnedObject = null;
			}
		}

		protected unsafe global::RebarSpliceGeometry* getValidObject()
		{
			global::RebarSpliceGeometry* ownedObject = m_pOwnedObject;
			// Null only after release, or if the creating constructor produced no object.
			if (ownedObject == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceGeometryProxy.cpp", 155, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceGeometryProxy::getValidObject"), "Cannot access disposed object of type RebarSpliceGeometry.");
			}
			return ownedObject;
		}

		internal unsafe global::RebarSpliceGeometry* getNativeObjectAsRebarSpliceGeometry()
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
