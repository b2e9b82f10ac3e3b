/*
 * Keeps one weak link to a native ColumnAttachment, the fallback ColumnAttachmentProxy uses when
 * it owns no object. assign swaps in a new link, getValidPtr and isValid resolve it, and
 * deleteWeakPointer frees it and nulls the field. Both queries read the handle that assign
 * allocates, so they need an earlier assign.
 */
using System;

namespace Autodesk.Revit
{
	internal class WeakPointerHolder : IDisposable
	{
		/// <summary>
		/// Null before the first assign and after any release; otherwise owned here and freed
		/// through DisposeLink.
		/// </summary>
		private unsafe LinkHandle* m_weakPtr;

		/// <summary>
		/// Drops any earlier link first; a null object still yields a link, one that resolves to nothing.
		/// </summary>
		internal unsafe void assign(ColumnAttachment* pObject)
		{
			deleteWeakPointer();
			LinkHandle* allocated = (LinkHandle*)Module1.@new(8ul);
			ReferenceableClass* target = pObject != null ? Module1.ReferenceableClass_GetNativeClass((ReferenceableClass*)pObject) : null;
			Module1.ProxyLink_UpdateNativeHandle((ProxyLink*)allocated, target);
			m_weakPtr = allocated;
			// Keeps this holder reachable until the native calls above finish, so the collector
			// cannot reclaim it mid-call.
			GC.KeepAlive(this);
		}

		internal unsafe ColumnAttachment* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			ColumnAttachment* result = (ColumnAttachment*)Module1.GetLinkedPointer((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			GC.KeepAlive(this);
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			// False once the linked object no longer resolves, and for a link assigned from null.
			bool valid = Module1.GetLinkedPointer((ProxyLink*)m_weakPtr) != null;
			GC.KeepAlive(this);
			return valid;
		}

		private void PureDispose()
		{
			deleteWeakPointer();
		}

		private void PureFinalize()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				LinkHandle* weakPtr = m_weakPtr;
				if (weakPtr != default(LinkHandle*))
				{
					Module1.DisposeLink(weakPtr, 1u);
				}
			}
			finally
			{
				// Runs even if DisposeLink throws, so a repeated release sees null and frees
				// nothing twice.
				m_weakPtr = default(LinkHandle*);
			}
		}

		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
