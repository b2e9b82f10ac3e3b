/*
 * Holds a non-owning link to native RebarHandlesData. assign replaces any earlier link, and
 * Dispose deletes it. getValidPtr checks the link's managed side, fetches the linked object, and
 * checks that object before returning it; isValid only tests the result for null.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class RebarHandlesWeakHandle : IDisposable
	{
		internal unsafe void assign(global::RebarHandlesData* pObject)
		{
			// Any previous link is deleted first, so reassigning does not keep two links.
			deleteWeakPointer();
			m_weakPtr = (RebarHandlesWeakLink*)WeakLink.create(pObject);
			GC.KeepAlive(this);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			return getValidPtr() != null;
		}

		private unsafe RebarHandlesWeakLink* m_weakPtr;

		internal unsafe global::RebarHandlesData* getValidPtr()
		{
			// Each validate call runs before the pointer it checks is used or returned;
			// getValidPtr relies on whatever these calls do on a bad pointer.
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::RebarHandlesData* data = (global::RebarHandlesData*)Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)data);
			GC.KeepAlive(this);
			return data;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				RebarHandlesWeakLink* weakLink = m_weakPtr;
				if (weakLink != null)
				{
					Module1.DeleteRebarHandlesWeakLink(weakLink, 1u);
				}
			}
			finally
			{
				// Cleared in finally, so the field is null even if the native delete throws, and
				// later deletions skip the call.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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
