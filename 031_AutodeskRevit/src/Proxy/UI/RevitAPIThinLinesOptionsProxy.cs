/*
 * Provides two more native-object proxies and one weak link class. ThinLinesOptionsProxy follows
 * the owned-or-borrowed scheme: an owned pointer is reset and freed on Dispose, and a borrowed one
 * is reached through a ThinLinesOptionsWeakRef that Dispose(true) also frees. UISaveAsOptionsProxy
 * has no borrowed mode, because its constructor creates the native object, so every instance owns
 * one until release. UIViewWeakRef keeps a single native link to a UIView, replaces it on each
 * assign and deletes it on Dispose or finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI
{
	internal class ThinLinesOptionsProxy : IDisposable
	{
		protected readonly ThinLinesOptionsWeakRef m_wpRefObject;

		protected unsafe ThinLinesOptions* m_pOwnedObject;

		internal unsafe ThinLinesOptionsProxy(ThinLinesOptions* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new ThinLinesOptionsWeakRef();
			if (owned)
			{
				m_pOwnedObject = pObject;
			}
			else
			{
				m_wpRefObject.assign(pObject);
			}
			// GC.KeepAlive keeps the proxy reachable up to this point, so its finalizer cannot
			// release the native object while the constructor is still running.
			GC.KeepAlive(this);
		}

		~ThinLinesOptionsProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ThinLinesOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					ThinLinesOptions* structPointer = ptr;
					// The owned options object is reset and then freed, and both steps happen only
					// for an owned pointer.
					Module1.ResetThinLinesOptions(structPointer);
					Module1.delete(structPointer, 24uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					Module1.DiscardThinLinesOptions(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					ptr = m_pOwnedObject;
					ThinLinesOptions* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ResetThinLinesOptions(ptr2);
						Module1.delete(ptr2, 24uL);
					}
				}
				// Cleared whichever branch ran, including the one that neither hands off nor frees
				// the object, so later calls find nothing to release.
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
				// A borrowed proxy is valid only while its weak link still resolves to a non-null
				// target.
				bool result = m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe ThinLinesOptions* getValidObject()
		{
			ThinLinesOptions* ptr = m_pOwnedObject;
			ThinLinesOptions* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIThinLinesOptionsProxy.cpp", 94, "Autodesk::Revit::Proxy::UI::ThinLinesOptionsProxy::getValidObject"), "Cannot access disposed object of type ThinLinesOptions.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe ThinLinesOptions* getNativeObjectAsThinLinesOptions()
		{
			return getValidObject();
		}

		/// <summary>
		/// With A_0 true the weak link is freed in finally even if releasing the owned object
		/// throws; with false only the owned object is handled.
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

	internal class UISaveAsOptionsProxy : IDisposable
	{
		protected unsafe UISaveAsOptions* m_pOwnedObject;

		/// <summary>
		/// The native object is created here, so m_pOwnedObject is non-null from construction until
		/// ReleaseUnmanagedResources clears it.
		/// </summary>
		internal unsafe UISaveAsOptionsProxy()
		{
			m_pOwnedObject = Module1.CreateUISaveAsOptions();
			GC.KeepAlive(this);
		}

		~UISaveAsOptionsProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			UISaveAsOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// Here the disposing path frees the object without a release or reset call
					// first.
					Module1.delete(ptr, 1uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					Module1.DiscardUISaveAsOptions(Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance()), m_pOwnedObject);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					Module1.delete(m_pOwnedObject, 1uL);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// With no weak link to fall back on, a null owned pointer after release goes straight to
		/// the exception.
		/// </summary>
		protected unsafe UISaveAsOptions* getValidObject()
		{
			UISaveAsOptions* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIUISaveAsOptionsProxy.cpp", 114, "Autodesk::Revit::Proxy::UI::UISaveAsOptionsProxy::getValidObject"), "Cannot access disposed object of type UISaveAsOptions.");
			}
			return ptr;
		}

		internal unsafe UISaveAsOptions* getNativeObjectAsUISaveAsOptions()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseUnmanagedResources(false);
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
	internal class UIViewWeakRef : IDisposable
	{
		private unsafe UIViewNative* m_weakPtr;

		~UIViewWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(UIView* pObject)
		{
			deleteWeakPointer();
			// Any previous link has just been deleted, so at most one link is held, and each
			// assign allocates a fresh native link.
			UIViewNative* link = (UIViewNative*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		internal unsafe UIView* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			UIView* nativePointer = (UIView*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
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
				UIViewNative* ptr = m_weakPtr;
				if (ptr != null)
				{
					// The returned pointer is not used; only the deletion matters.
					void* value = Module1.DeleteUIViewNative(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally so a failed delete cannot leave a pointer that the finalizer
				// would delete again.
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
