/*
 * Base proxy for native InitialIntensity objects, reached either through an owned pointer or
 * through an InitialIntensityHandle weak reference. getValidObject prefers the owned pointer,
 * falls back to the handle, and throws InvalidObjectExceptionProxy when neither yields an object;
 * getNativeObjectAsInitialIntensity returns that result. Dispose(true) releases resources and then
 * disposes the handle, while the finalizer only releases resources.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Proxy for InitialIntensity.
    /// </summary>
    internal partial class InitialIntensityProxy
        :
        global::System.IDisposable
    {
      protected readonly global::Autodesk.Revit.InitialIntensityHandle m_wpRefObject;
      /// <summary>
      /// Non-null when this proxy owns the native object; it is checked before the weak handle in
      /// every lookup.
      /// </summary>
      protected unsafe global::InitialIntensity* m_pOwnedObject;

      ~InitialIntensityProxy()
      {
        Dispose(false);
      }

      /// <summary>
      /// True at once when an owned pointer exists, otherwise whatever the weak handle reports; the
      /// finally keeps the proxy alive through the check.
      /// </summary>
      public unsafe bool IsValidObject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] get { try { bool ___retValue; if (m_pOwnedObject != null) { ___retValue = true; } else { ___retValue = m_wpRefObject.isValid(); } return ___retValue; } finally { global::System.GC.KeepAlive(this); } } }

      protected unsafe global::InitialIntensity* getValidObject()
      {
        global::InitialIntensity* pOwnedObject;
        {
          global::InitialIntensity* pOwnedObject___0 = m_pOwnedObject;
          if (pOwnedObject___0 != null)
          {
            pOwnedObject = pOwnedObject___0;
          }
          else
          {
            // Reached only when nothing is owned; the handle resolves the weak reference.
            pOwnedObject = m_wpRefObject.getValidPtr();
          }
        }
        if (pOwnedObject == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIInitialIntensityProxy.cpp", 109, "Autodesk::Revit::Proxy::DB::Lighting::InitialIntensityProxy::getValidObject"), "Cannot access disposed object of type InitialIntensity.");
        }
        // Keeps the proxy, and so its handle, reachable until the pointer is returned.
        global::System.GC.KeepAlive(this);
        return pOwnedObject;
      }

      internal unsafe global::InitialIntensity* getNativeObjectAsInitialIntensity()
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
          // The finalizer leaves m_wpRefObject alone: that handle has its own finalizer and may
          // already have been finalized.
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
