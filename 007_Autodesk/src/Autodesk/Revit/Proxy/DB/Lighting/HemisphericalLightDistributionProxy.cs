/*
 * Wraps a native HemisphericalLightDistribution as a LightDistributionProxy. It can adopt an
 * existing pointer, with or without an ownership flag, or create a new native object through
 * Module1.ConstructHemisphericalLightDistribution, either from defaults or from another proxy.
 * Objects it creates are handed to the base as owned. Disposal runs an empty release step and then
 * the base's.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for HemisphericalLightDistribution.
    /// </summary>
    internal class HemisphericalLightDistributionProxy : LightDistributionProxy
    {
      /// <summary>
      /// _owned is forwarded as is; the pointer is cast to LightDistribution for the base.
      /// </summary>
      internal unsafe HemisphericalLightDistributionProxy(global::HemisphericalLightDistribution* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::LightDistribution*)_object, _owned)
      {
      }

      internal unsafe HemisphericalLightDistributionProxy(global::HemisphericalLightDistribution* _object)
        :
        base((global::LightDistribution*)_object)
      {
      }

      /// <summary>
      /// other is only the source for the new native object; the new pointer is passed to the base
      /// with _owned set to true.
      /// </summary>
      internal unsafe HemisphericalLightDistributionProxy(HemisphericalLightDistributionProxy other)
        :
        base((global::LightDistribution*)global::Module1.ConstructHemisphericalLightDistribution(other), true)
      {
      }

      internal unsafe HemisphericalLightDistributionProxy()
        :
        base((global::LightDistribution*)global::Module1.ConstructHemisphericalLightDistribution(), true)
      {
      }

      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// base.Dispose is in a finally, so the LightDistribution part is disposed even if the hook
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
