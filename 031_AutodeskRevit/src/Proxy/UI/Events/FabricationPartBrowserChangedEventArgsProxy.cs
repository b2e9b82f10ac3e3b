namespace Autodesk.Revit.Proxy.UI.Events
{
	/// <summary>
	/// Holds no native state of its own; disposal passes the disposing flag through to the base
	/// class.
	/// </summary>
	internal class FabricationPartBrowserChangedEventArgsProxy : Autodesk.Revit.Proxy.DB.Events.RevitAPISingleEventArgsProxy
	{
		//-----------------------------------------------------------------------------
		private void DestroyResources()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeResources()
		{
			ReleaseUnmanagedResources(false);
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DestroyResources();
				}
				finally
				{
					// The base class is disposed in finally so it still releases its state if this
					// class's cleanup throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					FinalizeResources();
				}
				finally
				{
					// The finaliser path likewise always reaches the base class, with disposing
					// false.
					base.Dispose(false);
				}
			}
		}
	}
}
