/*
 * Proxies for native selection and plug-in manager objects, plus the weak link classes they and
 * ThinLinesOptionsProxy depend on. SelectionProxy wraps a native ModScope through a
 * ModScopeWeakRef, and PlugInManagerUIProxy and SelectionUIOptionsProxy wrap their own types
 * through matching weak link classes. Each proxy either owns its pointer and frees it on release
 * or borrows it through the link. All three send access through getValidObject, which returns the
 * owned pointer or the resolved link and throws an InvalidObjectExceptionProxy when neither is
 * available. SelectionChangedEventArgsProxy adds no resources and only forwards disposal to its
 * base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Selection;

namespace Autodesk.Revit.Proxy.UI.Selection
{
	internal class SelectionProxy : IDisposable
	{
		/// <summary>
		/// Created for every proxy, but linked to the ModScope only when the constructor receives
		/// owned as false.
		/// </summary>
		protected readonly ModScopeWeakRef m_wpRefObject;

		/// <summary>
		/// Set only for an owned ModScope; cleared by ReleaseUnmanagedResources, so this proxy
		/// frees each one at most once.
		/// </summary>
		protected unsafe ModScope* m_pOwnedObject;

		internal unsafe SelectionProxy(ModScope* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new ModScopeWeakRef();
			if (owned)
			{
				m_pOwnedObject = pObject;
			}
			else
			{
				m_wpRefObject.assign(pObject);
			}
			// Keeps the proxy reachable through the constructor, so the finalizer cannot release a
			// pointer that is still being stored.
			GC.KeepAlive(this);
		}

		~SelectionProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// An owned pointer has three outcomes: Dispose frees it at once; the finalizer hands it to
		/// the hospice while an application instance exists; otherwise the finalizer frees it only
		/// if MayFreeOnFinalizer allows, and leaves it alone if not.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ModScope* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					ModScope* structPointer = ptr;
					// The release call must come before delete, because the pointer cannot be used
					// once its memory is deleted.
					Module1.ReleaseModScope(structPointer);
					Module1.delete(structPointer, 112uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					Module1.DiscardModScope(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					ptr = m_pOwnedObject;
					ModScope* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ReleaseModScope(ptr2);
						Module1.delete(ptr2, 112uL);
					}
				}
				// Cleared on every path through the branches, so a later Dispose or finalizer run
				// finds null and does nothing.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// An owned ModScope counts as valid until release; only borrowed ones are checked
				// through the link.
				if (m_pOwnedObject != null)
				{
					GC.KeepAlive(this);
					return true;
				}
				bool result = m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe ModScope* getValidObject()
		{
			ModScope* ptr = m_pOwnedObject;
			// The owned pointer wins when present, and a borrowed ModScope is resolved afresh
			// through the link on every call rather than cached.
			ModScope* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIModScopeProxy.cpp", 145, "Autodesk::Revit::Proxy::UI::Selection::SelectionProxy::getValidObject"), "Cannot access disposed object of type ModScope.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe ModScope* getNativeObjectAsModScope()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Dispose(true) frees the owned ModScope and then, in finally, the ModScopeWeakRef, so
			// the link is deleted even if the release throws; the false path touches only the
			// owned pointer.
			if (A_0)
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
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressed because Dispose(true) has already released both resources; KeepAlive
			// keeps the proxy reachable until after that call.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit
{
	internal class PlugInManagerUIWeakRef : IDisposable
	{
		/// <summary>
		/// Points to the native link created by assign; null before the first assign and after
		/// deleteWeakPointer.
		/// </summary>
		private unsafe PlugInManagerUINative* m_weakPtr;

		~PlugInManagerUIWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(PlugInManagerUI* pObject)
		{
			deleteWeakPointer();
			// A new native link is allocated on each assign, after the old one was deleted above,
			// so at most one link is held at a time.
			PlugInManagerUINative* link = (PlugInManagerUINative*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		internal unsafe PlugInManagerUI* getValidPtr()
		{
			// The link goes through validateManagedInstance, is then resolved, and the result goes
			// through validateNativeInstance before it is returned.
			Module1.validateManagedInstance(m_weakPtr);
			PlugInManagerUI* nativePointer = (PlugInManagerUI*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(nativePointer);
			GC.KeepAlive(this);
			return nativePointer;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			// True exactly when getValidPtr resolves to a non-null PlugInManagerUI.
			return getValidPtr() != null;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				PlugInManagerUINative* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* value = Module1.DeletePlugInManagerUINative(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally, so even a throwing delete leaves nothing for the finalizer
				// to delete again.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit.Proxy.UI
{
	internal class PlugInManagerUIProxy : IDisposable
	{
		protected readonly PlugInManagerUIWeakRef m_wpRefObject;

		protected unsafe PlugInManagerUI* m_pOwnedObject;

		internal unsafe PlugInManagerUIProxy(PlugInManagerUI* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			// Same owned-or-borrowed split as SelectionProxy, with a PlugInManagerUIWeakRef as the
			// link.
			m_wpRefObject = new PlugInManagerUIWeakRef();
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

		~PlugInManagerUIProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			PlugInManagerUI* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					PlugInManagerUI* structPointer = ptr;
					Module1.ReleasePlugInManagerUI(structPointer);
					Module1.delete(structPointer, 16uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					// When the finalizer runs while an application instance exists, the hospice
					// receives the pointer in place of a direct release.
					Module1.DiscardPlugInManagerUI(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					// With no application instance, the finalizer frees the object only when
					// MayFreeOnFinalizer is true; otherwise this proxy does not free it.
					ptr = m_pOwnedObject;
					PlugInManagerUI* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ReleasePlugInManagerUI(ptr2);
						Module1.delete(ptr2, 16uL);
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
				if (m_pOwnedObject != null)
				{
					GC.KeepAlive(this);
					return true;
				}
				bool result = m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe PlugInManagerUI* getValidObject()
		{
			PlugInManagerUI* ptr = m_pOwnedObject;
			// Example: when constructed with owned false, m_pOwnedObject is null, so the link is
			// resolved and a null result triggers the exception.
			PlugInManagerUI* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIPlugInManagerUIProxy.cpp", 83, "Autodesk::Revit::Proxy::UI::PlugInManagerUIProxy::getValidObject"), "Cannot access disposed object of type PlugInManagerUI.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe PlugInManagerUI* getNativeObjectAsPlugInManagerUI()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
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

namespace Autodesk.Revit.Proxy.UI.Events
{
	internal class SelectionChangedEventArgsProxy : RevitAPISingleEventArgsProxy
	{
		~SelectionChangedEventArgsProxy()
		{
			// The override below is empty, so this finalizer releases nothing itself; as with any
			// C# finalizer, the base finalizer runs afterwards.
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// The base Dispose gets the same flag in a finally block, so base cleanup still
			// happens if a subclass override of ReleaseUnmanagedResources throws.
			if (A_0)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit
{
	internal class SelectionUIOptionsWeakRef : IDisposable
	{
		private unsafe SelectionUIOptionsNative* m_weakPtr;

		~SelectionUIOptionsWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(SelectionUIOptions* pObject)
		{
			// Deleting first keeps one link per weak ref, and assigning again retargets it to the
			// new object.
			deleteWeakPointer();
			SelectionUIOptionsNative* link = (SelectionUIOptionsNative*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		internal unsafe SelectionUIOptions* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			SelectionUIOptions* nativePointer = (SelectionUIOptions*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(nativePointer);
			GC.KeepAlive(this);
			return nativePointer;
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
				SelectionUIOptionsNative* ptr = m_weakPtr;
				if (ptr != null)
				{
					// The returned pointer is discarded; only the deletion is wanted.
					void* value = Module1.DeleteSelectionUIOptionsNative(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit.Proxy.UI
{
	internal class SelectionUIOptionsProxy : IDisposable
	{
		protected readonly SelectionUIOptionsWeakRef m_wpRefObject;

		protected unsafe SelectionUIOptions* m_pOwnedObject;

		internal unsafe SelectionUIOptionsProxy(SelectionUIOptions* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new SelectionUIOptionsWeakRef();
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

		~SelectionUIOptionsProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			SelectionUIOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					SelectionUIOptions* structPointer = ptr;
					// Options objects are reset, not released, before their memory is deleted, and
					// the finalizer path below repeats the same pairing.
					Module1.ResetSelectionUIOptions(structPointer);
					Module1.delete(structPointer, 32uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					Module1.DiscardSelectionUIOptions(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					ptr = m_pOwnedObject;
					SelectionUIOptions* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ResetSelectionUIOptions(ptr2);
						Module1.delete(ptr2, 32uL);
					}
				}
				// Cleared on every path, including the one where the object is neither handed over
				// nor freed.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (m_pOwnedObject != null)
				{
					GC.KeepAlive(this);
					return true;
				}
				// A borrowed options object is valid only while its SelectionUIOptionsWeakRef
				// resolves to non-null.
				bool result = m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe SelectionUIOptions* getValidObject()
		{
			SelectionUIOptions* ptr = m_pOwnedObject;
			SelectionUIOptions* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APISelectionUIOptionsProxy.cpp", 317, "Autodesk::Revit::Proxy::UI::SelectionUIOptionsProxy::getValidObject"), "Cannot access disposed object of type SelectionUIOptions.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe SelectionUIOptions* getNativeObjectAsSelectionUIOptions()
		{
			return getValidObject();
		}

		/// <summary>
		/// With A_0 false the weak link is not touched here; the SelectionUIOptionsWeakRef
		/// finalizer deletes it on its own.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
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

namespace Autodesk.Revit
{
	internal class ThinLinesOptionsWeakRef : IDisposable
	{
		/// <summary>
		/// The single native link this weak ref owns; ThinLinesOptionsProxy uses this class for
		/// options objects it borrows.
		/// </summary>
		private unsafe ThinLinesOptionsNative* m_weakPtr;

		~ThinLinesOptionsWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(ThinLinesOptions* pObject)
		{
			deleteWeakPointer();
			ThinLinesOptionsNative* link = (ThinLinesOptionsNative*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		internal unsafe ThinLinesOptions* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			ThinLinesOptions* nativePointer = (ThinLinesOptions*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(nativePointer);
			GC.KeepAlive(this);
			return nativePointer;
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
				ThinLinesOptionsNative* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* value = Module1.DeleteThinLinesOptionsNative(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally so a second Dispose or a finalizer run skips the delete.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
