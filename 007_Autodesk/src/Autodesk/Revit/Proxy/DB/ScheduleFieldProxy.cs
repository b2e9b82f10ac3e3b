/*
 * Proxy for a native ScheduleField, held either as an owned pointer or through a
 * ScheduleFieldHandle weak reference. getValidObject uses the owned pointer first, then resolves
 * the handle, and throws InvalidObjectExceptionProxy when both give null. Releasing an owned field
 * resets its object memory link and then calls DeleteScheduleField, either at once on Dispose or
 * from the finalizer on a non-API thread; on a thread with thread data the finalizer pushes it
 * onto the discarded-objects hospice instead. Dispose(true) also disposes the handle; the
 * finalizer does not.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for ScheduleField.
    /// </summary>
    internal partial class ScheduleFieldProxy
        :
        global::System.IDisposable
    {
      protected readonly global::Autodesk.Revit.ScheduleFieldHandle m_wpRefObject;
      /// <summary>
      /// Non-null only while this proxy owns the field; cleared by ReleaseUnmanagedResources.
      /// </summary>
      protected unsafe global::ScheduleField* m_pOwnedObject;

      ~ScheduleFieldProxy()
      {
        Dispose(false);
      }

      internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
        global::ScheduleField* pOwnedObject = m_pOwnedObject;
        if (pOwnedObject != null)
        {
          global::ScheduleField* pOwnedObject1;
          if (disposing)
          {
            global::ScheduleField* pOwnedObjectTemp = pOwnedObject;
            // The memory link is reset while the pointer is still live; DeleteScheduleField must
            // come after it, since the pointer is dangling afterwards.
            global::Module1.ResetGetObjectMemoryLink(pOwnedObjectTemp);
            global::Module1.DeleteScheduleField((void*)pOwnedObjectTemp);
          }
          else
          if (global::Module1.GetCurrentThreadData() != null)
          {
            // Finalizer on a thread with thread data: the field goes to the hospice instead of
            // being deleted here.
            global::Module1.Push(Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentThreadData()), m_pOwnedObject);
          }
          else
          if (global::Module1.IsNonAPIThread())
          {
            // Re-reads the field before the same reset-then-delete sequence used by Dispose.
            pOwnedObject1 = m_pOwnedObject;
            if (pOwnedObject1 != null)
            {
              global::Module1.ResetGetObjectMemoryLink(pOwnedObject1);
              global::Module1.DeleteScheduleField((void*)pOwnedObject1);
            }
          }

          // Cleared on every branch, so repeated calls skip the release and lookups fall back to
          // the weak handle.
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// True while a field is owned; otherwise the weak handle answers. The finally keeps the
      /// proxy alive for the check.
      /// </summary>
      public unsafe bool IsValidObject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] get { try { bool ___retValue; if (m_pOwnedObject != null) { ___retValue = true; } else { ___retValue = m_wpRefObject.isValid(); } return ___retValue; } finally { global::System.GC.KeepAlive(this); } } }

      protected unsafe global::ScheduleField* getValidObject()
      {
        global::ScheduleField* pOwnedObject;
        {
          global::ScheduleField* pOwnedObject___0 = m_pOwnedObject;
          if (pOwnedObject___0 != null)
          {
            pOwnedObject = pOwnedObject___0;
          }
          else
          {
            // Only when nothing is owned: getValidPtr validates the handle and the resolved field
            // before returning it.
            pOwnedObject = m_wpRefObject.getValidPtr();
          }
        }
        if (pOwnedObject == null)
        {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIScheduleFieldProxy.cpp", 1077, "Autodesk::Revit::Proxy::DB::ScheduleFieldProxy::getValidObject"), "Cannot access disposed object of type ScheduleField.");
        }
        // Keeps the proxy and its handle reachable until the pointer is returned.
        global::System.GC.KeepAlive(this);
        return pOwnedObject;
      }

      internal unsafe global::ScheduleField* getNativeObjectAsScheduleField()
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
          // The handle is left alone during finalization, since it has its own finalizer and may
          // already have run.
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
