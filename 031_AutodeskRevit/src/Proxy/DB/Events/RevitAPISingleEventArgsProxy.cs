using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
	/// <summary>
	/// Base of the event argument proxies: it holds no native state, so disposal only ends at the
	/// virtual Dispose that each subclass overrides, its own release first and this base last.
	/// </summary>
	internal class RevitAPISingleEventArgsProxy : IDisposable
	{
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
