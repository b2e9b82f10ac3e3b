/*
 * Base proxy for native LightDistribution objects, held either as an owned pointer or through a
 * LightDistributionWeakHandle. getValidObject checks the owned pointer first, then asks the
 * handle, and throws InvalidObjectExceptionProxy if it ends with null;
 * getNativeObjectAsLightDistribution exposes that pointer. Explicit Dispose releases resources and
 * then disposes the handle; the finalizer only releases resources.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for LightDistribution.
    /// </summary>
    internal partial class LightDistributionProxy
        :
        global::System.IDisposable
    {
      protected readonly global::Autodesk.Revit.LightDistributionWeakHandle m_wpRefObject;
      /// <summary>
      /// Set when this proxy owns the object; takes priority over m_wpRefObject in every lookup.
      /// </summary>
      protected unsafe global::LightDistribution* m_pOwnedObject;

      ~LightDistributionProxy()
      {
        Dispose(false);
      }

      /// <summary>
      /// True if an owned pointer exists; otherwise the answer comes from the weak handle. The
      /// finally keeps the proxy alive for the check.
      /// </summary>
      public unsafe bool IsValidObject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] get { try { bool ___retValue; if (m_pOwnedObject != null) { ___retValue = true; } else { ___retValue = m_wpRefObject.isValid(); } return ___retValue; } finally { global::System.GC.KeepAlive(this); } } }

      protected unsafe global::LightDistribution* getValidObject()
      {
        global::LightDistribution* pOwnedObject;
        {
          global::LightDistribution* pOwnedObject___0 = m_pOwnedObject;
          if (pOwnedObject___0 != null)
          {
            pOwnedObject = pOwnedObject___0;
          }
          else
          {
            // Only reached with no owned pointer; the weak handle supplies the object.
            pOwnedObject = m_wpRefObject.getValidPtr();
          }
        }
        // Null from either source means disposed or expired, and is reported as an
        // InvalidObjectExceptionProxy.
        if (pOwnedObject == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightDistributionProxy.cpp", 91, "Autodesk::Revit::Proxy::DB::Lighting::LightDistributionProxy::getValidObject"), "Cannot access disposed object of type LightDistribution.");
        }
        // Keeps the proxy and its handle reachable until the pointer is handed back.
        global::System.GC.KeepAlive(this);
        return pOwnedObject;
      }

      internal unsafe global::LightDistribution* getNativeObjectAsLightDistribution()
      {
        return getValidObject();
      }

      protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            ((global::System.IDisposable)m_wpRefObject).Dispose();
          }
        }
        else
        {
          // The handle is not touched here, because during finalization it may already have been
          // finalized itself.
          ReleaseUnmanagedResources(false);
        }
      }

      /// <summary>
      /// Implement the IDisposable interface.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    }
}
