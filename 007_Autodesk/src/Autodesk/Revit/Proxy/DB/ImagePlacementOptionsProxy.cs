/*
 * Owns one native ImagePlacementOptions through m_pOwnedObject. The object is either adopted from
 * a non-null pointer or built by Module1.ConstructImagePlacementOptions, with or without a
 * location and a BoxPlacementProxy. Callers reach it through
 * getNativeObjectAsImagePlacementOptions, which throws once the proxy is disposed. Dispose deletes
 * the object at once; the finalizer instead pushes it onto the current thread's discarded-objects
 * hospice when thread data exists, and deletes it itself only on a non-API thread.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for ImagePlacementOptions.
    /// </summary>
    internal class ImagePlacementOptionsProxy
        :
        global::System.IDisposable
    {
      /// <summary>
      /// Null after release; getValidObject treats null as disposed.
      /// </summary>
      protected unsafe global::ImagePlacementOptions* m_pOwnedObject;

      internal unsafe ImagePlacementOptionsProxy(global::ImagePlacementOptions* _object)
      {
        m_pOwnedObject = _object;
        // The field is set before this check, so if the constructor throws, the field holds null
        // and the finalizer, which still runs, finds nothing to release.
        if (_object == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIImagePlacementOptionsProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::ImagePlacementOptionsProxy::ImagePlacementOptionsProxy"), "object");
        }
      }

      internal unsafe ImagePlacementOptionsProxy(XYZProxy location, BoxPlacementProxy placementPoint)
      {
        m_pOwnedObject = global::Module1.ConstructImagePlacementOptions(location, placementPoint);
        // Keeps the proxy reachable until the constructed pointer is stored, so the finalizer
        // cannot run first.
        global::System.GC.KeepAlive(this);
      }

      internal unsafe ImagePlacementOptionsProxy()
      {
        m_pOwnedObject = global::Module1.ConstructImagePlacementOptions();
        global::System.GC.KeepAlive(this);
      }

      ~ImagePlacementOptionsProxy()
      {
        Dispose(false);
      }

      /// <summary>
      /// A_0 true from Dispose deletes at once; from the finalizer the thread checks decide between
      /// the hospice and a direct delete, and if neither check holds the field is only cleared.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        global::ImagePlacementOptions* pOwnedObject = m_pOwnedObject;
        if (pOwnedObject != null)
        {
          if (disposing)
          {
            global::Module1.delete((void*)pOwnedObject, 32ul);
          }
          else
          if (global::Module1.GetCurrentThreadData() != null)
          {
            // Finalizer on a thread that has thread data: the object goes to that thread's hospice
            // instead of being deleted here.
            global::Module1.Push(Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentThreadData()), m_pOwnedObject);
          }
          else
          if (global::Module1.IsNonAPIThread())
          {
            global::Module1.delete((void*)m_pOwnedObject, 32ul);
          }

          // Cleared on every branch, so a second call does nothing and getValidObject then throws.
          m_pOwnedObject = null;
        }
      }

      protected unsafe global::ImagePlacementOptions* getValidObject()
      {
        global::ImagePlacementOptions* pOwnedObject = m_pOwnedObject;
        if (pOwnedObject == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIImagePlacementOptionsProxy.cpp", 173, "Autodesk::Revit::Proxy::DB::ImagePlacementOptionsProxy::getValidObject"), "Cannot access disposed object of type ImagePlacementOptions.");
        }
        return pOwnedObject;
      }

      internal unsafe global::ImagePlacementOptions* getNativeObjectAsImagePlacementOptions()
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
