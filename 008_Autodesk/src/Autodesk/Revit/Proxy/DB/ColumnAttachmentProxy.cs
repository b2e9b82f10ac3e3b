/*
 * Wraps a native ColumnAttachment that is reached through an owned pointer or, when none is owned,
 * through the weak link in m_wpRefObject. getValidObject and IsValidObject try the owned pointer
 * first. ReleaseUnmanagedResources frees only the owned object: it deletes it at once under
 * Dispose, and under finalization either hands it to a discarded-objects hospice or deletes it
 * while an API module is active.
 */
using System;

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class ColumnAttachmentProxy : IDisposable
	{
		protected readonly WeakPointerHolder m_wpRefObject;

		/// <summary>
		/// Non-null only while this proxy owns the native object; it then takes precedence over the
		/// weak link.
		/// </summary>
		protected unsafe ColumnAttachment* m_pOwnedObject;

		protected unsafe ColumnAttachment* getValidObject()
		{
			ColumnAttachment* pOwnedObject = m_pOwnedObject;
			// An owned pointer is returned without consulting the link at all.
			ColumnAttachment* result = ((pOwnedObject == default(ColumnAttachment*)) ? m_wpRefObject.getValidPtr() : pOwnedObject);
			if (result == default(ColumnAttachment*))
			{
				throw new Exceptions.InvalidObjectExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIColumnAttachmentProxy.cpp", 352, "Autodesk::Revit::Proxy::DB::ColumnAttachmentProxy::getValidObject"), "Cannot access disposed object of type ColumnAttachment.");
			}
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsValidObject
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result = ((m_pOwnedObject != default(ColumnAttachment*)) ? true : false);
				if (!result)
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		private void PureDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void PureFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ColumnAttachment* pOwnedObject = m_pOwnedObject;
			// Nothing is owned, so there is nothing to free and the field is already null.
			if (pOwnedObject == default(ColumnAttachment*))
			{
				return;
			}
			if (disposing)
			{
				ColumnAttachment* pSelf = pOwnedObject;
				Module1.DestructColumnAttachment(pSelf);
				Module1.DeleteNativeObject((void*)pSelf);
			}
			else if (Module1.GetCurrentDiscardedHospice() != null)
			{
				// On the finalizer path with a current hospice, the object is stored there instead
				// of being destroyed on the finalizer thread.
				DiscardedObjectsHospice* currentDiscardedHospice = Module1.GetHospicePointer(Module1.GetCurrentDiscardedHospice());
				pOwnedObject = m_pOwnedObject;
				Module1.StoreInHospice(currentDiscardedHospice, pOwnedObject);
			}
			else if (Module1.AnApiModuleIsActive())
			{
				// Reached only when no hospice exists: the object is destroyed only while an API
				// module is active, and otherwise it is left as is.
				pOwnedObject = m_pOwnedObject;
				ColumnAttachment* pSelf2 = pOwnedObject;
				if (pSelf2 != default(ColumnAttachment*))
				{
					Module1.DestructColumnAttachment(pSelf2);
					Module1.DeleteNativeObject((void*)pSelf2);
				}
			}
			// Each path past the first check forgets the pointer, so a repeated call returns
			// early.
			m_pOwnedObject = default(ColumnAttachment*);
		}

		internal unsafe ColumnAttachment* getNativeObjectAsColumnAttachment()
		{
			return getValidObject();
		}

		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
				}
				finally
				{
					// Runs even if the release throws; the finalizer branch leaves this separate
					// managed object alone.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
