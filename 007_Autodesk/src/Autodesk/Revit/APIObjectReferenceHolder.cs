/*
 * Holds native weak pointers for the proxy classes. LightDistributionWeakHandle,
 * ScheduleFieldHandle and InitialIntensityHandle each keep one pointer field, and their release
 * path hands it to Module1.Decrement with a count of 1 and then clears it. Public Dispose and the
 * finalizer both reach deleteWeakPointer, so whichever runs first releases the pointer and any
 * later call finds null and does nothing. ScheduleFieldHandle can also resolve its weak pointer to
 * the native ScheduleField through getValidPtr, which validates both the handle and the target
 * before returning it.
 */
using System;
using Autodesk.Revit;
namespace Autodesk.Revit
{
    /// <summary>
    /// Class for managing weak pointers that refer to some kind of native object.
    /// The weak pointer being the unmanaged representing of the wrapped class type.
    /// </summary>
    internal partial class LightDistributionWeakHandle
        :
        global::System.IDisposable
    {
      /// <summary>
      /// Null once deleteWeakPointer has run; the release path checks it first, so repeated calls
      /// are harmless.
      /// </summary>
      private unsafe NativeWeakPointer2* m_weakPtr;

      /// <summary>
      /// Runs only if Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~LightDistributionWeakHandle()
      {
        Dispose(false);
      }

      private unsafe void deleteWeakPointer()
      {
        // The finally clears the field even if Decrement throws, so the same pointer is never
        // handed over a second time.
        try
        {
          NativeWeakPointer2* pLocal = m_weakPtr;
          if (pLocal != null)
          {
            void* pTmp = global::Module1.Decrement(pLocal, 1u);
          }
        }
        finally
        {
          m_weakPtr = null;
        }
      }

      /// <summary>
      /// Both branches release the weak pointer: it is native memory, so it must be freed whether
      /// A_0 is true (Dispose) or false (finalizer).
      /// </summary>
      protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          deleteWeakPointer();
        }
        else
        {
          deleteWeakPointer();
        }
      }

      /// <summary>
      /// Implement the IDisposable interface.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
        // The pointer is already released, so the finalizer would have nothing left to do.
        GC.SuppressFinalize(this);
        // Keeps the handle reachable until Dispose has fully finished.
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Class for managing weak pointers that refer to a native ScheduleField.
    /// </summary>
    internal partial class ScheduleFieldHandle
        :
        global::System.IDisposable
    {
      private unsafe NativeScheduleFieldWeakPointer* m_weakPtr;

      ~ScheduleFieldHandle()
      {
        Dispose(false);
      }

      /// <summary>
      /// Resolves the weak pointer to its native ScheduleField; the handle is validated before the
      /// lookup and the resolved object after it, so a stale reference fails here rather than at
      /// the caller.
      /// </summary>
      internal unsafe global::ScheduleField* getValidPtr()
      {
        global::Module1.validateManagedInstance((void*)m_weakPtr);
        global::ScheduleField* pObject = (global::ScheduleField*)global::Module1.GetProxyLinkObject((global::ProxyLink*)m_weakPtr);
        global::Module1.validateNativeInstance((void*)pObject);
        // Keeps the handle alive until the pointer has been read, so the finalizer cannot clear
        // m_weakPtr during the call.
        global::System.GC.KeepAlive(this);
        return pObject;
      }

      private unsafe void deleteWeakPointer()
      {
        try
        {
          NativeScheduleFieldWeakPointer* pLocal = m_weakPtr;
          if (pLocal != null)
          {
            void* pTmp = global::Module1.Decrement(pLocal, 1u);
          }
        }
        finally
        {
          m_weakPtr = null;
        }
      }

      protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          deleteWeakPointer();
        }
        else
        {
          deleteWeakPointer();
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

    /// <summary>
    /// Class for managing weak pointers that refer to a native InitialIntensity.
    /// </summary>
    internal partial class InitialIntensityHandle
        :
        global::System.IDisposable
    {
      private unsafe NativeInitialIntensityWeakPointer* m_weakPtr;

      ~InitialIntensityHandle()
      {
        Dispose(false);
      }

      private unsafe void deleteWeakPointer()
      {
        try
        {
          NativeInitialIntensityWeakPointer* pLocal = m_weakPtr;
          if (pLocal != null)
          {
            void* pTmp = global::Module1.Decrement(pLocal, 1u);
          }
        }
        finally
        {
          // Cleared even if Decrement throws, so a later Dispose or the finalizer skips the
          // release.
          m_weakPtr = null;
        }
      }

      protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          deleteWeakPointer();
        }
        else
        {
          deleteWeakPointer();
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
