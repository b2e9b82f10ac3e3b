/*
 * Keeps a weak link to one WaterLoopData for WaterLoopDataProxy when the proxy does not own the
 * data. The link is an opaque handle from WeakLink.create; assign replaces it, isValid and
 * getValidPtr query it, and deleteWeakPointer frees it.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Mechanical;

namespace Autodesk.Revit
{
  internal unsafe class WaterLoopWeakRef : IDisposable
  {
    internal unsafe void assign(global::WaterLoopData* pObject)
    {
      // The old handle is freed first so reassigning does not leave it allocated.
      deleteWeakPointer();
      m_weakPtr = (global::WaterLoopNativeHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::WaterLoopData* getValidPtr()
    {
      // A null result makes WaterLoopDataProxy.getValidObject throw.
      global::WaterLoopData* pObject = (global::WaterLoopData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe WaterLoopNativeHandle* m_weakPtr;

                unsafe void deleteWeakPointer()
                {
                    try
                    {
                        WaterLoopNativeHandle* weakPtr = this.m_weakPtr;
                        if (weakPtr != null)
                        {
                            void* pointer = Module1.deleteInstance(weakPtr, 1U);
                        }
                    }
                    finally
                    {
                        // Cleared in finally so a second call finds null and never frees the same
                        // handle twice.
                        this.m_weakPtr = null;
                    }
                }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
