namespace Autodesk.Revit.Proxy.UI
{
	/// <summary>
	/// Registers itself under IMacroManagerUIServerBase when create runs; s_bridgeCreator keeps
	/// that instance alive.
	/// </summary>
	internal class IMacroManagerUIServerBridgeCreator : InterfaceBridgeCreator
	{
		private static IMacroManagerUIServerBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IMacroManagerUIServerBridgeCreator();
		}

		private IMacroManagerUIServerBridgeCreator()
		{
			// Registration happens inside the private constructor, so each call to create adds
			// another entry.
			MapOfBridgeCreators.add(typeof(IMacroManagerUIServerBase), this);
		}
	}

	internal class IMacroManagerUIServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IMacroManagerUIServerBase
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
		protected virtual void ReleaseUnmanagedResources(bool disposing)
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
					// The base class is disposed in finally so it is still reached if this class's
					// cleanup throws.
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
					base.Dispose(false);
				}
			}
		}
	}
}
