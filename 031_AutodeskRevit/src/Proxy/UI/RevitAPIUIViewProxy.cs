/*
 * Wraps a native UIView in a proxy that either owns and frees it or borrows it through the
 * UIViewWeakRef defined beside ThinLinesOptionsProxy. getValidObject is the single access path and
 * throws once no pointer is left. ViewSheetSetUIWeakRef holds one native link, resolves it through
 * the same validate, resolve, validate steps and deletes it on Dispose or finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI
{
	internal class UIViewProxy : IDisposable
	{
		protected readonly UIViewWeakRef m_wpRefObject;

		protected unsafe UIView* m_pOwnedObject;

		internal unsafe UIViewProxy(UIView* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new UIViewWeakRef();
			if (owned)
			{
				// An owned UIView is released and freed by this proxy; a borrowed one is only
				// linked through m_wpRefObject and is never freed here.
				m_pOwnedObject = pObject;
			}
			else
			{
				m_wpRefObject.assign(pObject);
			}
			GC.KeepAlive(this);
		}

		~UIViewProxy()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			UIView* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					UIView* structPointer = ptr;
					Module1.ReleaseUIView(structPointer);
					Module1.delete(structPointer, 24uL);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					// On the finalizer path, with an application instance present, the UIView goes
					// to the discarded-objects hospice instead of being freed here.
					DiscardedObjectsHospice* discardedHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					ptr = m_pOwnedObject;
					Module1.DiscardUIView(discardedHospice, ptr);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					ptr = m_pOwnedObject;
					UIView* ptr2 = ptr;
					if (ptr2 != null)
					{
						Module1.ReleaseUIView(ptr2);
						Module1.delete(ptr2, 24uL);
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

		protected unsafe UIView* getValidObject()
		{
			UIView* ptr = m_pOwnedObject;
			// Example: a borrowed proxy has a null owned pointer, so the weak link is asked, and
			// if it returns null the exception below is thrown.
			UIView* ptr2 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
			if (ptr2 == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIUIViewProxy.cpp", 212, "Autodesk::Revit::Proxy::UI::UIViewProxy::getValidObject"), "Cannot access disposed object of type UIView.");
			}
			GC.KeepAlive(this);
			return ptr2;
		}

		internal unsafe UIView* getNativeObjectAsUIView()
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
			// After Dispose(true) nothing is left for the finalizer to do, so it is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace Autodesk.Revit
{
	internal class ViewSheetSetUIWeakRef : IDisposable
	{
		private unsafe ViewSheetSetUINative* m_weakPtr;

		~ViewSheetSetUIWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe ViewSheetSetUI* getValidPtr()
		{
			// The link is passed to validateManagedInstance before it is resolved, and the
			// resolved pointer to validateNativeInstance afterwards; the result is returned
			// without a null check here.
			Module1.validateManagedInstance(m_weakPtr);
			ViewSheetSetUI* nativePointer = (ViewSheetSetUI*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(nativePointer);
			GC.KeepAlive(this);
			return nativePointer;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				ViewSheetSetUINative* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* value = Module1.DeleteViewSheetSetUINative(ptr, 1u);
				}
			}
			finally
			{
				// Nulled in finally so neither Dispose nor the finalizer deletes the same link
				// twice.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both flag values delete the link, which is the only resource held.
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
