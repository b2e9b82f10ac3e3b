/*
 * Wraps a native FormattedText pointer in one of two modes. In owned mode the proxy keeps the
 * pointer itself and frees it on release. In referenced mode only a WeakPointerHandle tracks it,
 * m_pOwnedObject stays null, and the proxy frees nothing. Every accessor goes through
 * getValidObject, which prefers the owned pointer, falls back to the weak handle, and throws once
 * neither yields an object. Dispose(true) releases the owned pointer and then disposes the weak
 * handle, even if the release throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class FormattedTextProxy : IDisposable
	{
		protected readonly WeakPointerHandle m_wpRefObject;
		
		protected unsafe FormattedText* m_pOwnedObject;
		
		/// <summary>
		/// When owned is false the pointer is handed only to the weak handle, so IsValidObject and
		/// getValidObject report whatever that handle reports from then on.
		/// </summary>
		internal unsafe FormattedTextProxy(FormattedText* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new WeakPointerHandle();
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
		
		/// <summary>
		/// When disposing is false, the object is passed to the discarded-objects hospice if an
		/// application object exists, or else freed directly only if IsNativeReady returns true.
		/// Otherwise it is left alone. Every branch nulls the field, so a second call does nothing.
		/// </summary>
		internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			FormattedText* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				FormattedText* ownedPtr;
				if (disposing)
				{
					FormattedText* disposedPtr = ptr;
					Module1.ReleaseFormattedText(disposedPtr);
					Module1.delete(disposedPtr, 24uL);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					Module1.DiscardFormattedText(Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplication()), m_pOwnedObject);
				}
				else if (Module1.IsNativeReady())
				{
					ownedPtr = m_pOwnedObject;
					FormattedText* releasedPtr = ownedPtr;
					if (releasedPtr != null)
					{
						Module1.ReleaseFormattedText(releasedPtr);
						Module1.delete(releasedPtr, 24uL);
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
				bool isValid;
				if (m_pOwnedObject != null)
				{
					isValid = true;
				}
				else
				{
					isValid = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return isValid;
			}
		}
		
		protected unsafe FormattedText* getValidObject()
		{
			FormattedText* ptr;
			FormattedText* ownedPtr = m_pOwnedObject;
			if (ownedPtr != null)
			{
				ptr = ownedPtr;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == null)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\TextEngineAPI\\gensrc\\APIFormattedTextProxy.cpp", 867, "Autodesk::Revit::Proxy::DB::FormattedTextProxy::getValidObject"), "Cannot access disposed object of type FormattedText.");
			}
			GC.KeepAlive(this);
			return ptr;
		}
		
		internal unsafe FormattedText* getNativeObjectAsFormattedText()
		{
			return  getValidObject ( ) ;
		}
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					m_wpRefObject.Dispose();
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
