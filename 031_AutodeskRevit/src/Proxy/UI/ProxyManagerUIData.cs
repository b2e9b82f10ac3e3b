/*
 * Wraps native UI data objects for the managed API and maps interface types to bridge creators.
 * Each data proxy holds its native object in one of two ways, chosen at construction: as an owned
 * pointer that the proxy frees itself, or through a weak-pointer object whose native link is
 * resolved again on every access. Members reach the native object through getValidObject, which
 * throws InvalidObjectExceptionProxy once neither way yields a pointer. Each bridge creator
 * registers itself in MapOfBridgeCreators when its static create() runs. Each native wrapper
 * routes both disposal and finalization through an overridable release hook before its base class
 * cleans up.
 */
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.UI
{
/// <summary>
/// Managed handle for a native MacroManagerUIData. Only one of the two fields carries the object:
/// m_pOwnedObject when the proxy owns it, otherwise m_wpRefObject. The weak reference is created
/// for owned proxies too, but it is never assigned for them.
/// </summary>
internal class MacroManagerUIDataProxy : IDisposable
{
	protected readonly MacroManagerUIWeakRef m_wpRefObject;
	/// <summary>
	/// Non-null only while this proxy owns the native object. ReleaseUnmanagedResources sets it
	/// back to null, and that is what turns later disposal calls into no-ops.
	/// </summary>
	protected unsafe MacroManagerUIData* m_pOwnedObject;

	/// <summary>
	/// With owned true, the pointer is stored as-is and this proxy becomes responsible for freeing
	/// it. With owned false, only a weak link is kept and this proxy never frees the object.
	/// </summary>
	internal unsafe MacroManagerUIDataProxy(MacroManagerUIData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		m_wpRefObject = new MacroManagerUIWeakRef();
		if (owned)
		{
			m_pOwnedObject = pObject;
		}
		else
		{
			m_wpRefObject.assign(pObject);
		}
		// Keeps the proxy reachable until the fields are set, so the finalizer cannot run before
		// construction has finished.
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
	/// non-disposing release path.
	/// </summary>
	~MacroManagerUIDataProxy()
	{
		Dispose(false);
	}

	/// <summary>
	/// Frees an owned native object; a non-owned proxy has nothing to free here. On explicit
	/// disposal the object is released and deleted at once. On the finalizer thread the object goes
	/// to the application's discarded-objects hospice when an application instance exists.
	/// Otherwise it is deleted directly only when MayFreeOnFinalizer allows, and is not freed by
	/// this method if it does not. In every branch the field ends up null.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
	{
		MacroManagerUIData* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			MacroManagerUIData* ptr2;
			// Example: a proxy built with owned true, then Dispose(). ptr is non-null and
			// disposing is true, so the data is released and deleted, and the field becomes null.
			// A second Dispose() finds null and skips everything.
			if (disposing)
			{
				MacroManagerUIData* managedObject = ptr;
				Module1.ReleaseMacroManagerData(managedObject);
				Module1.@delete(managedObject, 32ul);
			}
			else if (Module1.GetRevitApplicationInstance() != null)
			{
				// The object is handed to the hospice instead of being deleted here. This way the
				// native release does not happen inside the finalizer while an application
				// instance exists.
				DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
				ptr = m_pOwnedObject;
				Module1.DiscardMacroManagerUIData(hospice, ptr);
			}
			else if (Module1.MayFreeOnFinalizer())
			{
				ptr = m_pOwnedObject;
				ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.ReleaseMacroManagerData(ptr2);
					Module1.@delete(ptr2, 32ul);
				}
			}
			// Cleared on every branch, including the one that frees nothing, so this proxy never
			// releases the same owned pointer twice.
			m_pOwnedObject = null;
		}
	}

	/// <summary>
	/// True for any owned proxy, without querying native state. A non-owned proxy is valid only
	/// while its weak link still resolves to a non-null pointer.
	/// </summary>
	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
			if (m_pOwnedObject != null)
			{
				result = true;
			}
			else
			{
				result = m_wpRefObject.isValid();
			}
			// Keeps the proxy alive through the check, so finalization cannot clear the owned
			// pointer while it is being read.
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	/// Central access point for members that touch the native object. It prefers the owned pointer,
	/// falls back to resolving the weak link, and turns a null result into
	/// InvalidObjectExceptionProxy instead of returning null. Callers can therefore use the
	/// returned pointer without their own null check.
	/// </summary>
	protected unsafe MacroManagerUIData* getValidObject()
	{
		MacroManagerUIData* ptr;
		MacroManagerUIData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			ptr = pOwnedObject;
		}
		else
		{
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			// The exception carries a FunctionIdProxy that names this method as the place of
			// failure.
			FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIMacroManagerUIDataProxy.cpp", 109, "Autodesk::Revit::Proxy::UI::MacroManagerUIDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type MacroManagerUIData.");
		}
		// Holds the proxy alive until the pointer has been read, so a concurrent finalizer cannot
		// free it in between.
		GC.KeepAlive(this);
		return ptr;
	}

	/// <summary>
	/// Raw-pointer accessor for internal callers. It has the same validity check and the same
	/// exception as getValidObject.
	/// </summary>
	internal unsafe MacroManagerUIData* getNativeObjectAsMacroManagerUIData()
	{
		return getValidObject();
	}

	/// <summary>
	/// When disposing, it releases the owned object, and the finally block disposes the weak
	/// reference even if the release throws. When finalizing, only the release runs and the weak
	/// reference object is not touched.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		ReleaseUnmanagedResources(false);
	}

	/// <summary>
	/// Standard dispose entry point. Suppressing finalization afterwards means the non-disposing
	/// path never runs for this instance.
	/// </summary>
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
/// <summary>
/// Registers itself in MapOfBridgeCreators under IPlugInManagerUIServerBase. The constructor is
/// private, so create() is the only way to make an instance.
/// </summary>
internal class IPlugInManagerUIServerBridgeCreator : InterfaceBridgeCreator
{
	/// <summary>
	/// Keeps the created instance referenced after registration. A later create() replaces this
	/// reference with a new instance.
	/// </summary>
	private static IPlugInManagerUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IPlugInManagerUIServerBridgeCreator();
	}

	private IPlugInManagerUIServerBridgeCreator()
	{
		// Registration is a side effect of construction, so nothing is mapped for this interface
		// until create() has run.
		MapOfBridgeCreators.add(typeof(IPlugInManagerUIServerBase), this);
	}
}
/// <summary>
/// Native wrapper for the plug-in manager UI server interface. Disposal and finalization both pass
/// through ReleaseUnmanagedResources, which does nothing here. The base
/// IExternalServerNativeWrapper is then disposed with the same flag.
/// </summary>
internal class IPlugInManagerUIServerNativeWrapper : IExternalServerNativeWrapper, IPlugInManagerUIServerBase
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	/// <summary>
	/// Override point for derived wrappers. disposing is true when called from Dispose and false
	/// when called from finalization.
	/// </summary>
	protected virtual void ReleaseUnmanagedResources(bool disposing)
	{
	}

	/// <summary>
	/// Each branch calls base.Dispose in a finally block, so base cleanup runs even when the
	/// release hook throws. The return inside the try keeps the disposing path from falling through
	/// into the finalizer branch.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
}

namespace Autodesk.Revit
{
internal partial class PlugInManagerUIWeakPointer : IDisposable
{
	/// <summary>
	/// Native proxy link allocated by assign and destroyed by deleteWeakPointer. Null means no link
	/// is held.
	/// </summary>
	private unsafe NativePlugInManagerUIWeakPointer* m_weakPtr;

	/// <summary>
	/// Starts with no link, so assign must run before getValidPtr has anything to resolve.
	/// </summary>
	internal unsafe PlugInManagerUIWeakPointer()
	{
		m_weakPtr = null;
	}

	/// <summary>
	/// Destroys the native link if Dispose was never called.
	/// </summary>
	~PlugInManagerUIWeakPointer()
	{
		Dispose(false);
	}

	/// <summary>
	/// Replaces any existing link with a new one that points at pObject. The old link is destroyed
	/// first, so if the new allocation or SetProxyReference fails, the field is left null rather
	/// than stale.
	/// </summary>
	internal unsafe void assign(PlugInManagerUIData* pObject)
	{
		deleteWeakPointer();
		// Allocates raw memory for the link. The link is then set up by SetProxyReference below,
		// not by a constructor.
		NativePlugInManagerUIWeakPointer* allocated = (NativePlugInManagerUIWeakPointer*)Module1.@new(8ul);
		NativePlugInManagerUIWeakPointer* weakPtr = null;
		// Stays false only if an exception escapes before the end of the try block. In that case
		// the finally frees the allocation before the exception propagates.
		bool constructed = false;
		try
		{
			if (allocated != null)
			{
				// A null pObject is passed on as a null reference without conversion, so the link
				// is created pointing at nothing.
				ReferenceableClass* referenceable = pObject != null ? Module1.AsReferenceableClass((ReferenceableClass*)pObject) : null;
				Module1.SetProxyReference((ProxyLink*)allocated, referenceable);
				weakPtr = allocated;
			}
			// Also reached when the allocation returned null. Then nothing is deleted and
			// m_weakPtr ends up null.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.@delete(allocated, 8ul);
			}
		}
		m_weakPtr = weakPtr;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// True exactly when getValidPtr resolves to a non-null native object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe bool isValid()
	{
		return getValidPtr() != null;
	}

	/// <summary>
	/// The finally clears the field even if destroying the native link throws, so the same link is
	/// never destroyed twice.
	/// </summary>
	private unsafe void deleteWeakPointer()
	{
		try
		{
			NativePlugInManagerUIWeakPointer* ptr = m_weakPtr;
			if (ptr != null)
			{
				Module1.DestroyPlugInManagerUIWeakPointer(ptr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	/// <summary>
	/// Resolves the link to its current target on every call instead of caching the result, so what
	/// it returns follows the native object's lifetime. Both the link and the resolved pointer go
	/// through a validation call before the pointer is returned.
	/// </summary>
	internal unsafe PlugInManagerUIData* getValidPtr()
	{
		Module1.validateManagedInstance(m_weakPtr);
		PlugInManagerUIData* ptr = (PlugInManagerUIData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	/// <summary>
	/// Both paths do the same thing: destroy the native link. Nothing managed is released here, so
	/// finalization cleans up as much as an explicit Dispose does.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	/// <summary>
	/// Destroys the link now and stops the finalizer from doing the same work again.
	/// </summary>
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit.Proxy.UI
{
/// <summary>
/// Same owned-or-weak scheme as MacroManagerUIDataProxy, for PlugInManagerUIData, with
/// PlugInManagerUIWeakPointer serving the non-owned case.
/// </summary>
internal class PlugInManagerUIDataProxy : IDisposable
{
	protected readonly PlugInManagerUIWeakPointer m_wpRefObject;
	protected unsafe PlugInManagerUIData* m_pOwnedObject;

	internal unsafe PlugInManagerUIDataProxy(PlugInManagerUIData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		m_wpRefObject = new PlugInManagerUIWeakPointer();
		if (owned)
		{
			m_pOwnedObject = pObject;
		}
		else
		{
			// Non-owned case: the weak pointer's assign builds the native link. If that fails,
			// assign frees its allocation and the exception leaves this constructor.
			m_wpRefObject.assign(pObject);
		}
		GC.KeepAlive(this);
	}

	~PlugInManagerUIDataProxy()
	{
		Dispose(false);
	}

	/// <summary>
	/// Owned data is freed with ReleasePlugInManagerData followed by delete. That happens on the
	/// disposing path, and on the finalizer path when MayFreeOnFinalizer allows it. While an
	/// application instance exists, the finalizer passes the object to DiscardPlugInManagerUIData
	/// instead.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
	{
		PlugInManagerUIData* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			PlugInManagerUIData* ptr2;
			if (disposing)
			{
				PlugInManagerUIData* managedObject = ptr;
				Module1.ReleasePlugInManagerData(managedObject);
				Module1.@delete(managedObject, 32ul);
			}
			else if (Module1.GetRevitApplicationInstance() != null)
			{
				DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
				ptr = m_pOwnedObject;
				Module1.DiscardPlugInManagerUIData(hospice, ptr);
			}
			else if (Module1.MayFreeOnFinalizer())
			{
				ptr = m_pOwnedObject;
				ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.ReleasePlugInManagerData(ptr2);
					Module1.@delete(ptr2, 32ul);
				}
			}
			// Cleared whichever branch ran, which makes repeated calls no-ops.
			m_pOwnedObject = null;
		}
	}

	/// <summary>
	/// Owned proxies report true without checking native state; otherwise the weak pointer decides.
	/// </summary>
	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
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

	/// <summary>
	/// Throws InvalidObjectExceptionProxy when neither the owned pointer nor the weak link yields
	/// an object.
	/// </summary>
	protected unsafe PlugInManagerUIData* getValidObject()
	{
		PlugInManagerUIData* ptr;
		PlugInManagerUIData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			ptr = pOwnedObject;
		}
		else
		{
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIPlugInManagerUIDataProxy.cpp", 123, "Autodesk::Revit::Proxy::UI::PlugInManagerUIDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type PlugInManagerUIData.");
		}
		GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe PlugInManagerUIData* getNativeObjectAsPlugInManagerUIData()
	{
		return getValidObject();
	}

	/// <summary>
	/// The weak pointer is disposed only on the explicit path. On finalization it is left to its
	/// own finalizer.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		ReleaseUnmanagedResources(false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
/// <summary>
/// Registers under IRevisionsOnSheetUIServerBase when create() is called, using the same
/// private-constructor pattern as the plug-in manager creator.
/// </summary>
internal class IRevisionsOnSheetUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IRevisionsOnSheetUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IRevisionsOnSheetUIServerBridgeCreator();
	}

	private IRevisionsOnSheetUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IRevisionsOnSheetUIServerBase), this);
	}
}
/// <summary>
/// Same disposal routing as the plug-in manager wrapper. Derived classes supply the actual release
/// by overriding ReleaseUnmanagedResources.
/// </summary>
internal class IRevisionsOnSheetUIServerNativeWrapper : IExternalServerNativeWrapper, IRevisionsOnSheetUIServerBase
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	protected virtual void ReleaseUnmanagedResources(bool disposing)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
}

namespace Autodesk.Revit
{
internal partial class RevisionsOnSheetUIWeakPointer : IDisposable
{
	/// <summary>
	/// Null until assign creates a link, and null again after deleteWeakPointer.
	/// </summary>
	private unsafe NativeRevisionsOnSheetUIWeakPointer* m_weakPtr;

	~RevisionsOnSheetUIWeakPointer()
	{
		Dispose(false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe bool isValid()
	{
		return getValidPtr() != null;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			NativeRevisionsOnSheetUIWeakPointer* ptr = m_weakPtr;
			if (ptr != null)
			{
				Module1.DestroyRevisionsOnSheetUIWeakPointer(ptr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	/// <summary>
	/// Drops the previous link, allocates a new one and points it at pObject through
	/// AsReferenceableClass. m_weakPtr is set only after SetProxyReference returns, so it stays
	/// null if that call throws.
	/// </summary>
	internal unsafe void assign(RevisionsOnSheetUIServiceData* pObject)
	{
		deleteWeakPointer();
		NativeRevisionsOnSheetUIWeakPointer* link = (NativeRevisionsOnSheetUIWeakPointer*)Module1.@new(8ul);
		Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
		m_weakPtr = link;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Resolves the link again on each call, validating both the link and the resolved object.
	/// </summary>
	internal unsafe RevisionsOnSheetUIServiceData* getValidPtr()
	{
		Module1.validateManagedInstance(m_weakPtr);
		RevisionsOnSheetUIServiceData* ptr = (RevisionsOnSheetUIServiceData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	/// <summary>
	/// Both branches only destroy the native link.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit.Proxy.UI
{
/// <summary>
/// Proxy for RevisionsOnSheetUIServiceData, using RevisionsOnSheetUIWeakPointer for the non-owned
/// case.
/// </summary>
internal class RevisionsOnSheetUIServiceDataProxy : IDisposable
{
	protected readonly RevisionsOnSheetUIWeakPointer m_wpRefObject;
	protected unsafe RevisionsOnSheetUIServiceData* m_pOwnedObject;

	internal unsafe RevisionsOnSheetUIServiceDataProxy(RevisionsOnSheetUIServiceData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		m_wpRefObject = new RevisionsOnSheetUIWeakPointer();
		if (owned)
		{
			m_pOwnedObject = pObject;
		}
		else
		{
			m_wpRefObject.assign(pObject);
		}
		GC.KeepAlive(this);
	}

	~RevisionsOnSheetUIServiceDataProxy()
	{
		Dispose(false);
	}

	/// <summary>
	/// Owned data is reset with ResetRevisionsOnSheetData before it is deleted. While an
	/// application instance exists, the finalizer defers to DiscardRevisionsOnSheetUIServiceData
	/// instead.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
	{
		RevisionsOnSheetUIServiceData* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			RevisionsOnSheetUIServiceData* ptr2;
			if (disposing)
			{
				RevisionsOnSheetUIServiceData* managedObject = ptr;
				Module1.ResetRevisionsOnSheetData(managedObject);
				Module1.@delete(managedObject, 64ul);
			}
			else if (Module1.GetRevitApplicationInstance() != null)
			{
				DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
				ptr = m_pOwnedObject;
				Module1.DiscardRevisionsOnSheetUIServiceData(hospice, ptr);
			}
			else if (Module1.MayFreeOnFinalizer())
			{
				ptr = m_pOwnedObject;
				ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.ResetRevisionsOnSheetData(ptr2);
					Module1.@delete(ptr2, 64ul);
				}
			}
			// Cleared on every branch, so a second release finds null and does nothing.
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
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

	/// <summary>
	/// Tries the owned pointer first, then the weak link; if both give null, it throws.
	/// </summary>
	protected unsafe RevisionsOnSheetUIServiceData* getValidObject()
	{
		RevisionsOnSheetUIServiceData* ptr;
		RevisionsOnSheetUIServiceData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			ptr = pOwnedObject;
		}
		else
		{
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIRevisionsOnSheetUIServiceDataProxy.cpp", 181, "Autodesk::Revit::Proxy::UI::RevisionsOnSheetUIServiceDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type RevisionsOnSheetUIServiceData.");
		}
		GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe RevisionsOnSheetUIServiceData* getNativeObjectAsRevisionsOnSheetUIServiceData()
	{
		return getValidObject();
	}

	/// <summary>
	/// The weak pointer is disposed only when disposing explicitly, even if the release throws.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		ReleaseUnmanagedResources(false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
/// <summary>
/// Registers under ISiteLinkerUIServerBase when create() is called.
/// </summary>
internal class ISiteLinkerUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static ISiteLinkerUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new ISiteLinkerUIServerBridgeCreator();
	}

	private ISiteLinkerUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(ISiteLinkerUIServerBase), this);
	}
}
/// <summary>
/// Site-linker server wrapper with the same dispose-then-base routing as the other wrappers.
/// </summary>
internal class ISiteLinkerUIServerNativeWrapper : IExternalServerNativeWrapper, ISiteLinkerUIServerBase
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	protected virtual void ReleaseUnmanagedResources(bool disposing)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
}

namespace Autodesk.Revit
{
internal partial class SiteLinkerUIWeakPointer : IDisposable
{
	/// <summary>
	/// Null until assign creates a link, and null again after deleteWeakPointer.
	/// </summary>
	private unsafe NativeSiteLinkerUIWeakPointer* m_weakPtr;

	~SiteLinkerUIWeakPointer()
	{
		Dispose(false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe bool isValid()
	{
		return getValidPtr() != null;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			NativeSiteLinkerUIWeakPointer* ptr = m_weakPtr;
			if (ptr != null)
			{
				Module1.DestroySiteLinkerUIWeakPointer(ptr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	/// <summary>
	/// Destroys any previous link before creating the new one, so at most one native link is held
	/// at a time.
	/// </summary>
	internal unsafe void assign(SiteLinkerUIData* pObject)
	{
		deleteWeakPointer();
		NativeSiteLinkerUIWeakPointer* link = (NativeSiteLinkerUIWeakPointer*)Module1.@new(8ul);
		Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
		m_weakPtr = link;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the link's current target after validating both the link and the result.
	/// </summary>
	internal unsafe SiteLinkerUIData* getValidPtr()
	{
		Module1.validateManagedInstance(m_weakPtr);
		SiteLinkerUIData* ptr = (SiteLinkerUIData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit.Proxy.UI
{
/// <summary>
/// Proxy for SiteLinkerUIData, built on SiteLinkerUIWeakPointer for the non-owned case.
/// </summary>
internal class SiteLinkerUIDataProxy : IDisposable
{
	protected readonly SiteLinkerUIWeakPointer m_wpRefObject;
	protected unsafe SiteLinkerUIData* m_pOwnedObject;

	internal unsafe SiteLinkerUIDataProxy(SiteLinkerUIData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		m_wpRefObject = new SiteLinkerUIWeakPointer();
		if (owned)
		{
			m_pOwnedObject = pObject;
		}
		else
		{
			m_wpRefObject.assign(pObject);
		}
		GC.KeepAlive(this);
	}

	~SiteLinkerUIDataProxy()
	{
		Dispose(false);
	}

	/// <summary>
	/// Owned data is reset with ResetSiteLinkerUIData and then deleted. With a running application,
	/// the finalizer path hands it to DiscardSiteLinkerUIData instead.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
	{
		SiteLinkerUIData* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			SiteLinkerUIData* ptr2;
			if (disposing)
			{
				SiteLinkerUIData* managedObject = ptr;
				Module1.ResetSiteLinkerUIData(managedObject);
				Module1.@delete(managedObject, 48ul);
			}
			else if (Module1.GetRevitApplicationInstance() != null)
			{
				DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
				ptr = m_pOwnedObject;
				Module1.DiscardSiteLinkerUIData(hospice, ptr);
			}
			else if (Module1.MayFreeOnFinalizer())
			{
				ptr = m_pOwnedObject;
				ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.ResetSiteLinkerUIData(ptr2);
					Module1.@delete(ptr2, 48ul);
				}
			}
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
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

	/// <summary>
	/// Resolves the owned pointer or the weak link, and throws InvalidObjectExceptionProxy on null.
	/// </summary>
	protected unsafe SiteLinkerUIData* getValidObject()
	{
		SiteLinkerUIData* ptr;
		SiteLinkerUIData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			ptr = pOwnedObject;
		}
		else
		{
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APISiteLinkerUIDataProxy.cpp", 180, "Autodesk::Revit::Proxy::UI::SiteLinkerUIDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type SiteLinkerUIData.");
		}
		GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe SiteLinkerUIData* getNativeObjectAsSiteLinkerUIData()
	{
		return getValidObject();
	}

	/// <summary>
	/// Explicit disposal also disposes the weak pointer in a finally block; finalization only
	/// releases the owned object.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		ReleaseUnmanagedResources(false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
/// <summary>
/// Registers under IViewSheetSetUIServerBase when create() is called.
/// </summary>
internal class IViewSheetSetUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IViewSheetSetUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IViewSheetSetUIServerBridgeCreator();
	}

	private IViewSheetSetUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IViewSheetSetUIServerBase), this);
	}
}
/// <summary>
/// View sheet set server wrapper; base disposal always runs after the release hook, whatever the
/// flag.
/// </summary>
internal class IViewSheetSetUIServerNativeWrapper : IExternalServerNativeWrapper, IViewSheetSetUIServerBase
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(false);
	}

	protected virtual void ReleaseUnmanagedResources(bool disposing)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
}

namespace Autodesk.Revit
{
internal partial class ViewSheetSetUIWeakPointer : IDisposable
{
	/// <summary>
	/// Null until assign creates a link, and null again after deleteWeakPointer.
	/// </summary>
	private unsafe NativeViewSheetSetUIWeakPointer* m_weakPtr;

	~ViewSheetSetUIWeakPointer()
	{
		Dispose(false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe bool isValid()
	{
		return getValidPtr() != null;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			NativeViewSheetSetUIWeakPointer* ptr = m_weakPtr;
			if (ptr != null)
			{
				Module1.DestroyViewSheetSetUIWeakPointer(ptr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	/// <summary>
	/// Replaces the current link with one that targets pObject. The field is written last, after
	/// the link is set up.
	/// </summary>
	internal unsafe void assign(ViewSheetSetUIData* pObject)
	{
		deleteWeakPointer();
		NativeViewSheetSetUIWeakPointer* link = (NativeViewSheetSetUIWeakPointer*)Module1.@new(8ul);
		Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
		m_weakPtr = link;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Resolves the link afresh on each call instead of caching the pointer.
	/// </summary>
	internal unsafe ViewSheetSetUIData* getValidPtr()
	{
		Module1.validateManagedInstance(m_weakPtr);
		ViewSheetSetUIData* ptr = (ViewSheetSetUIData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit.Proxy.UI
{
/// <summary>
/// Proxy for ViewSheetSetUIData, using ViewSheetSetUIWeakPointer for the non-owned case.
/// </summary>
internal class ViewSheetSetUIDataProxy : IDisposable
{
	protected readonly ViewSheetSetUIWeakPointer m_wpRefObject;
	protected unsafe ViewSheetSetUIData* m_pOwnedObject;

	internal unsafe ViewSheetSetUIDataProxy(ViewSheetSetUIData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		m_wpRefObject = new ViewSheetSetUIWeakPointer();
		if (owned)
		{
			m_pOwnedObject = pObject;
		}
		else
		{
			m_wpRefObject.assign(pObject);
		}
		GC.KeepAlive(this);
	}

	~ViewSheetSetUIDataProxy()
	{
		Dispose(false);
	}

	/// <summary>
	/// Owned data is released with ReleaseViewSheetSetUIData and then deleted. The finalizer path
	/// hands it to DiscardViewSheetSetUIData while an application instance exists.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
	{
		ViewSheetSetUIData* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			ViewSheetSetUIData* ptr2;
			if (disposing)
			{
				ViewSheetSetUIData* managedObject = ptr;
				Module1.ReleaseViewSheetSetUIData(managedObject);
				Module1.@delete(managedObject, 40ul);
			}
			else if (Module1.GetRevitApplicationInstance() != null)
			{
				DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
				ptr = m_pOwnedObject;
				Module1.DiscardViewSheetSetUIData(hospice, ptr);
			}
			else if (Module1.MayFreeOnFinalizer())
			{
				ptr = m_pOwnedObject;
				ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.ReleaseViewSheetSetUIData(ptr2);
					Module1.@delete(ptr2, 40ul);
				}
			}
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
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

	/// <summary>
	/// Prefers the owned pointer, falls back to the weak link, and throws if both are null.
	/// </summary>
	protected unsafe ViewSheetSetUIData* getValidObject()
	{
		ViewSheetSetUIData* ptr;
		ViewSheetSetUIData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			ptr = pOwnedObject;
		}
		else
		{
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIViewSheetSetUIDataProxy.cpp", 437, "Autodesk::Revit::Proxy::UI::ViewSheetSetUIDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type ViewSheetSetUIData.");
		}
		GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe ViewSheetSetUIData* getNativeObjectAsViewSheetSetUIData()
	{
		return getValidObject();
	}

	/// <summary>
	/// Only the explicit path disposes the weak pointer; finalization leaves it to its own
	/// finalizer.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		ReleaseUnmanagedResources(false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}

namespace Autodesk.Revit
{
/// <summary>
/// Weak link to a native MacroManagerUI, built like the other weak pointers. assign replaces the
/// link, getValidPtr resolves it on each call, and both disposal paths destroy it.
/// </summary>
internal class MacroManagerUIWeakPointer : IDisposable
{
	/// <summary>
	/// Null until assign runs, and null again after deleteWeakPointer.
	/// </summary>
	private unsafe NativeMacroManagerUIWeakPointer* m_weakPtr;

	~MacroManagerUIWeakPointer()
	{
		Dispose(false);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe bool isValid()
	{
		return getValidPtr() != null;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			NativeMacroManagerUIWeakPointer* ptr = m_weakPtr;
			if (ptr != null)
			{
				Module1.DestroyMacroManagerUIWeakPointer(ptr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	/// <summary>
	/// Destroys any previous link before creating the new one, so a reassigned pointer never holds
	/// two links.
	/// </summary>
	internal unsafe void assign(MacroManagerUI* pObject)
	{
		deleteWeakPointer();
		NativeMacroManagerUIWeakPointer* link = (NativeMacroManagerUIWeakPointer*)Module1.@new(8ul);
		Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
		m_weakPtr = link;
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the link's current target after validating both the link and the resolved pointer.
	/// </summary>
	internal unsafe MacroManagerUI* getValidPtr()
	{
		Module1.validateManagedInstance(m_weakPtr);
		MacroManagerUI* ptr = (MacroManagerUI*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
		Module1.validateNativeInstance(ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	/// <summary>
	/// Finalization and explicit disposal both just destroy the native link.
	/// </summary>
	protected unsafe virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	/// <summary>
	/// Destroys the link immediately and suppresses the finalizer, which would otherwise repeat the
	/// work.
	/// </summary>
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
}
