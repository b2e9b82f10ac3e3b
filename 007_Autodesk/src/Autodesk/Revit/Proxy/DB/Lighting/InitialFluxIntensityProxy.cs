/*
 * Wraps a native InitialFluxIntensity as an InitialIntensityProxy. Besides adopting a pointer, it
 * can build a new native object through Module1.ConstructInitialFluxIntensity, either from a flux
 * value or from another proxy, and hands it to the base as owned. Disposal runs an empty release
 * step, then the base's.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for InitialFluxIntensity.
    /// </summary>
    internal class InitialFluxIntensityProxy : InitialIntensityProxy
    {
      internal unsafe InitialFluxIntensityProxy(global::InitialFluxIntensity* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::InitialIntensity*)_object, _owned)
      {
      }

      internal unsafe InitialFluxIntensityProxy(global::InitialFluxIntensity* _object)
        :
        base((global::InitialIntensity*)_object)
      {
      }

      /// <summary>
      /// Builds a new native object from other; the result is passed with _owned set to true.
      /// </summary>
      internal unsafe InitialFluxIntensityProxy(InitialFluxIntensityProxy other)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialFluxIntensity(other), true)
      {
      }

      /// <summary>
      /// The flux value goes straight to the native constructor; no range check is done here.
      /// </summary>
      internal unsafe InitialFluxIntensityProxy(double flux)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialFluxIntensity(flux), true)
      {
      }

      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// base.Dispose runs in a finally, so the InitialIntensity part is released even if the hook
      /// throws.
      /// </summary>
      protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            base.Dispose(true);
          }
        }
        else
        {
          try
          {
            ReleaseUnmanagedResources(false);
          }
          finally
          {
            base.Dispose(false);
          }
        }
      }
    }
}
