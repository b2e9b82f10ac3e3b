using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Owns one native weak link and releases it once.
	/// </summary>
	internal class WeakPointerHolder : IDisposable
	{
		private unsafe LinkHandle* m_weakPtr;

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
				// Cleared in finally so a failing release is never retried and repeated Dispose
				// calls do nothing.
				m_weakPtr = default(LinkHandle*);
			}
		}

		/// <summary>
		/// Both paths do the same release; a weak link can be dropped even from the finalizer.
		/// </summary>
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
