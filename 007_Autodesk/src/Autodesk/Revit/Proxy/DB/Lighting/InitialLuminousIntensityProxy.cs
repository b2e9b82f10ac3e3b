/*
 * Wraps a native InitialLuminousIntensity as an InitialIntensityProxy. Proxies either adopt a
 * pointer or create a new native object through Module1.ConstructInitialLuminousIntensity, from a
 * luminosity or from another proxy, and created objects go to the base as owned. Disposal runs an
 * empty release step and then the base's.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for InitialLuminousIntensity.
    /// </summary>
    internal class InitialLuminousIntensityProxy : InitialIntensityProxy
    {
      internal unsafe InitialLuminousIntensityProxy(global::InitialLuminousIntensity* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::InitialIntensity*)_object, _owned)
      {
      }

      internal unsafe InitialLuminousIntensityProxy(global::InitialLuminousIntensity* _object)
        :
        base((global::InitialIntensity*)_object)
      {
      }

      /// <summary>
      /// The copy gets its own native object; the pointer is passed with _owned set to true.
      /// </summary>
      internal unsafe InitialLuminousIntensityProxy(InitialLuminousIntensityProxy other)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialLuminousIntensity(other), true)
      {
      }

      /// <summary>
      /// The luminosity reaches the native constructor unchecked.
      /// </summary>
      internal unsafe InitialLuminousIntensityProxy(double luminosity)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialLuminousIntensity(luminosity), true)
      {
      }

      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// base.Dispose is in a finally, so the InitialIntensity part is released even if the hook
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
