using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Owns one native point-location weak link and releases it once.
	/// </summary>
	internal class FamilyPointLocationHolder : IDisposable
	{
		private unsafe PointLocationHandle* m_weakPtr;

		internal unsafe FamilyPointLocation* getValidPtr()
		{
			// Checks the handle before and the target after dereferencing, so a stale link fails
			// here rather than later.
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
				// Cleared in finally so a failing release is never retried and repeated Dispose
				// calls do nothing.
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
