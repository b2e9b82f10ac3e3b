/*
 * Owns a native ProjectPosition created by Module1.ConstructProjectPosition, either from
 * east-west, north-south, elevation and angle values or from another proxy.
 * getNativeObjectAsProjectPosition returns the pointer while it exists and throws once the proxy
 * is disposed. Dispose deletes the object at once; the finalizer either defers it to the current
 * thread's discarded-objects hospice or, on a non-API thread, deletes it itself.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for ProjectPosition.
    /// </summary>
    internal partial class ProjectPositionProxy
        :
        global::System.IDisposable
    {
      protected unsafe global::ProjectPosition* m_pOwnedObject;

      /// <summary>
      /// The four values are passed to the native constructor in this order; no checks are made
      /// here.
      /// </summary>
      internal unsafe ProjectPositionProxy(double ew, double ns, double elevation, double angle)
      {
        m_pOwnedObject = global::Module1.ConstructProjectPosition(ew, ns, elevation, angle);
        // Keeps the proxy reachable until the new pointer is stored, so the finalizer cannot run
        // first.
        global::System.GC.KeepAlive(this);
      }

      internal unsafe ProjectPositionProxy(ProjectPositionProxy other)
      {
        m_pOwnedObject = global::Module1.ConstructProjectPosition(other);
        global::System.GC.KeepAlive(this);
      }

      ~ProjectPositionProxy()
      {
        Dispose(false);
      }

      /// <summary>
      /// A_0 true deletes at once; from the finalizer the thread checks pick the hospice or a
      /// direct delete, and if neither holds the field is only cleared.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        global::ProjectPosition* pOwnedObject = m_pOwnedObject;
        if (pOwnedObject != null)
        {
          if (disposing)
          {
            global::Module1.delete((void*)pOwnedObject, 32ul);
          }
          else
          if (global::Module1.GetCurrentThreadData() != null)
          {
            // Finalizer on a thread that has thread data: the object is handed to that thread's
            // hospice instead of being deleted here.
            global::Module1.Push(Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentThreadData()), m_pOwnedObject);
          }
          else
          if (global::Module1.IsNonAPIThread())
          {
            global::Module1.delete((void*)m_pOwnedObject, 32ul);
          }

          // Cleared on every branch, so a repeated release does nothing.
          m_pOwnedObject = null;
        }
      }

      protected unsafe global::ProjectPosition* getValidObject()
      {
        global::ProjectPosition* pOwnedObject = m_pOwnedObject;
        // Null here means the proxy has been disposed.
        if (pOwnedObject == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIProjectPositionProxy.cpp", 247, "Autodesk::Revit::Proxy::DB::ProjectPositionProxy::getValidObject"), "Cannot access disposed object of type ProjectPosition.");
        }
        return pOwnedObject;
      }

      internal unsafe global::ProjectPosition* getNativeObjectAsProjectPosition()
      {
        return getValidObject();
      }

      protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          ReleaseUnmanagedResources(true);
        }
        else
        {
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
