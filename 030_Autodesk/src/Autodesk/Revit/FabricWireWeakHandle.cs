/*
 * Keeps a non-owning link to a native FabricWireItem, so callers can check whether the item still
 * exists. assign swaps in a new link, getValidPtr and isValid ask the link for its live target,
 * and Dispose deletes the link. The link pointer is the only state; it is null before assign and
 * after disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class FabricWireWeakHandle : IDisposable
	{
		internal unsafe void assign(global::FabricWireItem* pObject)
		{
			// The previous link is deleted and nulled first, so calling assign twice frees the
			// first link.
			deleteWeakPointer();
			m_weakPtr = (FabricWireWeakLink*)WeakLink.create(pObject);
			// Keeps this instance reachable until the new link has been stored in the field.
			GC.KeepAlive(this);
		}

		internal unsafe global::FabricWireItem* getValidPtr()
		{
			global::FabricWireItem* ptr = (global::FabricWireItem*)WeakLink.validTarget(m_weakPtr);
			GC.KeepAlive(this);
			return ptr;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			return getValidPtr() != null;
		}

		private unsafe FabricWireWeakLink* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				FabricWireWeakLink* weakLink = m_weakPtr;
				if (weakLink != null)
				{
					Module1.DeleteFabricWireWeakLink(weakLink, 1u);
				}
			}
			finally
			{
				// Set to null in finally, so the field is cleared even if the native delete
				// throws, and a second deletion skips the call.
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
