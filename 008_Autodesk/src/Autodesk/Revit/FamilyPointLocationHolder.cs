/*
 * Keeps one weak link from managed code to a native FamilyPointLocation. assign replaces the link,
 * isValid and getValidPtr resolve it, and deleteWeakPointer frees it and nulls the field. Both
 * queries read the handle that assign allocates, so assign has to run first. Every release path
 * ends in deleteWeakPointer.
 */
using System;

namespace Autodesk.Revit
{
	internal class FamilyPointLocationHolder : IDisposable
	{
		/// <summary>
		/// Null before the first assign and after any release; otherwise this holder owns it and
		/// frees it through DisposePointLocationLink.
		/// </summary>
		private unsafe PointLocationHandle* m_weakPtr;

		/// <summary>
		/// Drops any earlier link first; a null object still yields a link, one that resolves to nothing.
		/// </summary>
		internal unsafe void assign(FamilyPointLocation* pObject)
		{
			deleteWeakPointer();
			PointLocationHandle* allocated = (PointLocationHandle*)Module1.@new(8ul);
			ReferenceableClass* target = pObject != null ? Module1.ReferenceableClass_GetNativeClass((ReferenceableClass*)pObject) : null;
			Module1.ProxyLink_UpdateNativeHandle((ProxyLink*)allocated, target);
			m_weakPtr = allocated;
			// Keeps this holder reachable until the native calls above finish, so the collector
			// cannot reclaim it mid-call.
			GC.KeepAlive(this);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			// True only while the link still resolves to a native object; a link assigned from
			// null gives false.
			bool valid = Module1.GetLinkedPointer((ProxyLink*)m_weakPtr) != null;
			GC.KeepAlive(this);
			return valid;
		}

		internal unsafe FamilyPointLocation* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			FamilyPointLocation* result = (FamilyPointLocation*)Module1.GetLinkedPointer((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			GC.KeepAlive(this);
			return result;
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
				PointLocationHandle* weakPtr = m_weakPtr;
				if (weakPtr != default(PointLocationHandle*))
				{
					Module1.DisposePointLocationLink(weakPtr, 1u);
				}
			}
			finally
			{
				// Runs even if the native dispose throws, so a second release sees null and never
				// frees the same handle twice.
				m_weakPtr = default(PointLocationHandle*);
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
