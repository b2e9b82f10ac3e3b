/*
 * Wraps a native fabrication service object in owned or weak-reference mode, chosen when the proxy
 * is constructed. getValidObject resolves the owned pointer or the FabricationServiceWeakRef
 * target and throws when both are null. Dispose releases the owned object and then disposes the
 * weak reference; the finalizer only releases the owned object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal partial class FabricationServiceProxy : IDisposable
{
    /// <summary>
    /// The weak reference is created in both modes but linked only when the object is not owned.
    /// </summary>
    internal unsafe FabricationServiceProxy(global::FabricationService* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new FabricationServiceWeakRef();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
	/// <summary>
	/// Readonly, so the proxy keeps this one weak-reference object for its whole life.
	/// </summary>
	protected readonly FabricationServiceWeakRef m_wpRefObject;

	protected unsafe global::FabricationService* m_pOwnedObject;

	/// <summary>
	/// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
	/// an application, is freed when the runtime allows it, and is left otherwise.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
	  global::FabricationService* pOwnedObject = m_pOwnedObject;
	  if (pOwnedObject == null)
	    return;
	  if (disposing)
	    global::Module1.delete((void*) pOwnedObject);
	  else if (global::Module1.getHospiceOwner() != null)
	    global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
	  else if (global::Module1.canDeleteUnmanagedObjects())
	    global::Module1.delete((void*) pOwnedObject);
	  m_pOwnedObject = null;
	}

	/// <summary>
	/// Passes false, so the weak reference is left to its own finalizer.
	/// </summary>
	~FabricationServiceProxy()
	{
		Dispose(false);
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// No exception is raised here, unlike in getValidObject.
			bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
			GC.KeepAlive(this);
			return result;
		}
	}

	protected unsafe global::FabricationService* getValidObject()
	{
		global::FabricationService* ptr = m_pOwnedObject;
		// Falls back to the weak reference only when no owned pointer exists.
		global::FabricationService* ptr2 = ((ptr == null) ? m_wpRefObject.getValidPtr() : ptr);
		if (ptr2 == null)
		{
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationServiceProxy.cpp", 387, "Autodesk::Revit::Proxy::DB::FabricationServiceProxy::getValidObject"), "Cannot access disposed object of type FabricationService.");
		}
		GC.KeepAlive(this);
		return ptr2;
	}

	internal unsafe global::FabricationService* getNativeObjectAsFabricationService()
	{
		return getValidObject();
	}

	/// <summary>
	/// In the disposing branch the return still runs the finally, so the weak reference is disposed
	/// after the owned object is released.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(disposing: true);
				return;
			}
			finally
			{
				m_wpRefObject.Dispose();
			}
		}
		ReleaseUnmanagedResources(disposing: false);
	}

	/// <summary>
	/// SuppressFinalize avoids a second release on the finalizer thread.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
