using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Mechanical;

namespace Autodesk.Revit
{
  /// <summary>
  /// Handle-only reference to water loop data; disposing frees the handle, not the loop data.
  /// </summary>
  internal unsafe class WaterLoopWeakRef : IDisposable
  {
    internal unsafe void assign(global::WaterLoopData* pObject)
    {
      deleteWeakPointer();
      global::WaterLoopNativeHandle* pwkPtr = (global::WaterLoopNativeHandle*) global::Module1.@new(8UL);
      global::Module1.initializeProxyLink((global::ProxyLink*) pwkPtr, (global::ReferenceableClass*) pObject);
      m_weakPtr = pwkPtr;
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      // A link whose target has been freed resolves to null.
      bool valid = global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr) != null;
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::WaterLoopData* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::WaterLoopData* pObject = (global::WaterLoopData*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe WaterLoopNativeHandle* m_weakPtr;

                /// <summary>
                /// The field is cleared in finally, so a repeated Dispose never deletes the handle
                /// again.
                /// </summary>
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
