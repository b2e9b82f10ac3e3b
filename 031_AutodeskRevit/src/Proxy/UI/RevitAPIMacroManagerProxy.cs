/*
 * Wraps native UI objects in managed proxies that either own a native pointer and free it, or
 * borrow it through a weak link object that resolves it on demand. MacroManagerUIProxy sends every
 * access through getValidObject, which prefers the owned pointer and throws when neither path
 * yields one. Release happens on Dispose or in the finalizer, and the finalizer hands the pointer
 * to the discarded-objects hospice while an application instance exists.
 * MacroUpdatedEventArgsProxy only forwards disposal to its base, and ModScopeWeakRef holds the
 * single native link that each assign replaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI
{
	internal class MacroManagerUIProxy : IDisposable
	{
		protected readonly MacroManagerUIWeakPointer m_wpRefObject;

		protected unsafe MacroManagerUI* m_pOwnedObject;

		internal unsafe MacroManagerUIProxy(MacroManagerUI* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new MacroManagerUIWeakPointer();
			// With owned set, this proxy releases and frees the pointer itself; otherwise the
			// pointer is only linked through m_wpRefObject and this proxy never frees it.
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

		~MacroManagerUIProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			MacroManagerUI* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					MacroManagerUI* structPointer = ptr;
					Module1.ReleaseMacroManagerUI(structPointer);
					Module1.delete(structPointer, 16uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					Module1.DiscardMacroManagerUI(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					// With no application instance, the finalizer path frees the object only when
					// MayFreeOnFinalizer is true; otherwise this proxy does not free it.
					ptr = m_pOwnedObject;
					MacroManagerUI* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ReleaseMacroManagerUI(ptr2);
						Module1.delete(ptr2, 16uL);
					}
				}
				// Cleared whichever branch ran, so a second Dispose or a later finalizer run finds
				// null and skips everything above.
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

		protected unsafe MacroManagerUI* getValidObject()
		{
			MacroManagerUI* ptr = m_pOwnedObject;
			// Example: an owned proxy returns m_pOwnedObject directly, while a borrowed one
			// returns whatever the weak link resolves to, and a null from it leads to the throw
			// below.
			MacroManagerUI* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIMacroManagerUIProxy.cpp", 85, "Autodesk::Revit::Proxy::UI::MacroManagerUIProxy::getValidObject"), "Cannot access disposed object of type MacroManagerUI.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe MacroManagerUI* getNativeObjectAsMacroManagerUI()
		{
			return getValidObject();
		}

		/// <summary>
		/// With A_0 true the weak link is disposed in the finally block, so it is freed even if
		/// releasing the owned object throws; with false only the owned object is handled.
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

namespace Autodesk.Revit.Proxy.UI.Events
{
	internal class MacroUpdatedEventArgsProxy : RevitAPISingleEventArgsProxy
	{
		/// <summary>
		/// The ReleaseUnmanagedResources below is empty, so this finalizer does no work of its own;
		/// like any C# finalizer, it then chains to the base class finalizer.
		/// </summary>
		~MacroUpdatedEventArgsProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Either way the base Dispose gets the same flag in a finally block, so base cleanup still
		/// runs if a subclass override of ReleaseUnmanagedResources throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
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
	internal class ModScopeWeakRef : IDisposable
	{
		private unsafe ModScopeNative* m_weakPtr;

		~ModScopeWeakRef()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Drops any earlier link first; a null target still gets a link, one that links to nothing.
		/// </summary>
		internal unsafe void assign(ModScope* pObject)
		{
			deleteWeakPointer();
			ModScopeNative* link = (ModScopeNative*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		internal unsafe ModScope* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			ModScope* nativePointer = (ModScope*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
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
				ModScopeNative* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* value = Module1.DeleteModScopeNative(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally so the link is never deleted twice, even when the delete call
				// throws.
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both flag values do the same thing, since the link is the only resource held.
		/// </summary>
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
