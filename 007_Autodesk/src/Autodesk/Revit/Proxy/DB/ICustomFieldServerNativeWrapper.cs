/*
 * Joins ICustomFieldServerBase to the IExternalServerNativeWrapper base and chains disposal so
 * that this class's own release step runs before the base's.
 */
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// APIObjectNativeWrapper for ICustomFieldServerBase.
    /// </summary>
    internal partial class ICustomFieldServerNativeWrapper
        :
        global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        global::ICustomFieldServerBase
    {
      /// <summary>
      /// Empty, so this wrapper releases nothing beyond what its base releases.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// The base is disposed in a finally, so it is released even if ReleaseUnmanagedResources
      /// throws; A_0 reaches both calls unchanged.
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
