/*
 * Wraps a native InitialIlluminanceIntensity as an InitialIntensityProxy. It adopts an existing
 * pointer or creates a new native object through Module1.ConstructInitialIlluminanceIntensity,
 * from another proxy or from a distance and an illuminance, and passes created objects to the base
 * as owned. Disposal chains an empty release step to the base.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for InitialIlluminanceIntensity.
    /// </summary>
    internal class InitialIlluminanceIntensityProxy : InitialIntensityProxy
    {
      internal unsafe InitialIlluminanceIntensityProxy(global::InitialIlluminanceIntensity* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::InitialIntensity*)_object, _owned)
      {
      }

      internal unsafe InitialIlluminanceIntensityProxy(global::InitialIlluminanceIntensity* _object)
        :
        base((global::InitialIntensity*)_object)
      {
      }

      /// <summary>
      /// Builds a new native object from other and hands it over with _owned set to true.
      /// </summary>
      internal unsafe InitialIlluminanceIntensityProxy(InitialIlluminanceIntensityProxy other)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialIlluminanceIntensity(other), true)
      {
      }

      /// <summary>
      /// distance and illuminance are passed to the native constructor in that order without checks
      /// here.
      /// </summary>
      internal unsafe InitialIlluminanceIntensityProxy(double distance, double illuminance)
        :
        base((global::InitialIntensity*)global::Module1.ConstructInitialIlluminanceIntensity(distance, illuminance), true)
      {
      }

      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// The finally keeps the base release running even if the hook throws; A_0 is passed on
      /// unchanged.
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
