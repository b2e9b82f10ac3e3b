/*
 * Gives this quick-filter proxy its own dispose chain with nothing extra to release. Both Dispose
 * branches run the empty ReleaseUnmanagedResources first, then the base Dispose with the same
 * flag.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class ElementStructuralTypeFilterProxy : ElementQuickFilterProxy
	{
		private void PureDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void PureFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					PureDispose();
				}
				finally
				{
					// In a finally, so the base cleanup runs even if an override of
					// ReleaseUnmanagedResources throws.
					base.Dispose(disposing: true);
				}
			}
			else
			{
				try
				{
					PureFinalize();
				}
				finally
				{
					base.Dispose(disposing: false);
				}
			}
		}
	}
}
