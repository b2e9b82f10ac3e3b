/*
 * Wraps a native FabricationItemFolder that is either owned outright or borrowed through a
 * FabricationItemFolderWeakRef, depending on the owned flag. Access goes through getValidObject,
 * which tries the owned pointer, then the weak link, and throws if both come up empty. Dispose()
 * releases the owned folder and disposes the weak link. The finalizer path releases only the owned
 * folder.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FabricationItemFolderProxy : IDisposable
	{
    internal unsafe FabricationItemFolderProxy(global::FabricationItemFolder* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.FabricationItemFolderWeakRef();
      // owned true keeps the pointer in m_pOwnedObject; owned false links it through the weak ref
      // and leaves m_pOwnedObject null. Either way the weak ref exists, so disposal can always
      // reach it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
		protected readonly Autodesk.Revit.FabricationItemFolderWeakRef m_wpRefObject;

		protected unsafe global::FabricationItemFolder* m_pOwnedObject;

		/// <summary>
		/// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
		/// an application, is freed when the runtime allows it, and is left otherwise.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		  global::FabricationItemFolder* pOwnedObject = m_pOwnedObject;
		  if (pOwnedObject == null)
		    return;
		  if (disposing)
		    global::Module1.delete((void*) pOwnedObject);
		  else if (global::Module1.getHospiceOwner() != null)
		    global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
		  else if (global::Module1.canDeleteUnmanagedObjects())
		    global::Module1.delete((void*) pOwnedObject);
		  // With the pointer cleared, a repeat call returns at once and validity checks fall
		  // through to the weak link.
		  m_pOwnedObject = null;
		}

		public unsafe bool IsValidObject
		{
			[return: RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				// An owned, unreleased folder is always reported valid; otherwise the answer comes
				// from the weak link's isValid.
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

		protected unsafe global::FabricationItemFolder* getValidObject()
		{
			global::FabricationItemFolder* ptr;
			// The owned pointer wins when present; only a null owned pointer makes this ask the
			// weak link for the object.
			global::FabricationItemFolder* ptr2 = (ptr = m_pOwnedObject);
			if (ptr2 == null)
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			// If neither source produced an object, this throws InvalidObjectExceptionProxy
			// instead of returning null.
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationItemFolderProxy.cpp", 181, "Autodesk::Revit::Proxy::DB::FabricationItemFolderProxy::getValidObject"), "Cannot access disposed object of type FabricationItemFolder.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::FabricationItemFolder* getNativeObjectAsFabricationItemFolder()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// Wrapping the release in try/finally means the weak link is disposed even when
				// releasing the owned folder fails.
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
				// On the finalizer path only the owned folder is released; the managed weak ref is
				// not touched, as the dispose pattern requires.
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
