/*
 * Wraps a native FabricationItemFile either by owning it or by watching it through a
 * FabricationItemFileWeakRef, chosen by the owned flag. getValidObject prefers the owned pointer
 * and falls back to the weak link, and it throws once neither yields an object. Explicit disposal
 * releases the owned object and then the weak link. The finalizer path releases only the owned
 * object.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FabricationItemFileProxy : IDisposable
	{
    internal unsafe FabricationItemFileProxy(global::FabricationItemFile* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.FabricationItemFileWeakRef();
      // Exactly one source holds the object: owned stores it in m_pOwnedObject, and otherwise the
      // weak ref is linked while m_pOwnedObject stays null. The weak ref is created in both cases,
      // so Dispose can always dispose it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
		protected readonly Autodesk.Revit.FabricationItemFileWeakRef m_wpRefObject;

		protected unsafe global::FabricationItemFile* m_pOwnedObject;

		/// <summary>
		/// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
		/// an application, is freed when the runtime allows it, and is left otherwise.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		  global::FabricationItemFile* pOwnedObject = m_pOwnedObject;
		  if (pOwnedObject == null)
		    return;
		  if (disposing)
		    global::Module1.delete((void*) pOwnedObject);
		  else if (global::Module1.getHospiceOwner() != null)
		    global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
		  else if (global::Module1.canDeleteUnmanagedObjects())
		    global::Module1.delete((void*) pOwnedObject);
		  // Clearing the pointer makes repeated calls return early and makes IsValidObject and
		  // getValidObject fall back to the weak link.
		  m_pOwnedObject = null;
		}

		public unsafe bool IsValidObject
		{
			[return: RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				// An owned pointer counts as valid with no further check; a borrowed object is
				// valid exactly when the weak link reports itself linked.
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

		protected unsafe global::FabricationItemFile* getValidObject()
		{
			global::FabricationItemFile* ptr;
			// For an owned proxy the weak link is never consulted; for example, owned true returns
			// m_pOwnedObject directly until release clears it.
			global::FabricationItemFile* ptr2 = (ptr = m_pOwnedObject);
			if (ptr2 == null)
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			// Getting null from both sources throws InvalidObjectExceptionProxy, so callers never
			// receive a null pointer.
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationItemFileProxy.cpp", 162, "Autodesk::Revit::Proxy::DB::FabricationItemFileProxy::getValidObject"), "Cannot access disposed object of type FabricationItemFile.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::FabricationItemFile* getNativeObjectAsFabricationItemFile()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The finally disposes the weak link even if releasing the owned object throws.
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
				// The finalizer path leaves the weak ref alone, following the dispose pattern rule
				// that other managed objects may already be finalized.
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
