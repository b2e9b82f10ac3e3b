using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit
{
  /// <summary>
  /// Holds a native handle to PipePressureDropData without owning the data itself; disposing frees
  /// only the handle.
  /// </summary>
  internal unsafe class PipePressureDropWeakRef : IDisposable
  {
    internal unsafe void assign(global::PipePressureDropData* pObject)
    {
      deleteWeakPointer();
      global::PipePressureDropNativeHandle* pwkPtr = (global::PipePressureDropNativeHandle*) global::Module1.@new(8UL);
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

    private unsafe PipePressureDropNativeHandle* m_weakPtr;
            /// <summary>
            /// Checks the handle, then the native object it resolves to, before returning the
            /// object; either check may reject a stale reference.
            /// </summary>
            internal unsafe PipePressureDropData* getValidPtr()
            {
              Module1.validateManagedInstance((void*)this.m_weakPtr);
              PipePressureDropData* @object = (PipePressureDropData*)Module1.getNativeObject((ProxyLink*)this.m_weakPtr);
              Module1.validateNativeInstance((void*)@object);
              // Keeps this wrapper reachable until the native pointer has been read, so the handle
              // cannot be freed mid-call.
              GC.KeepAlive(this);
              return @object;
            }
            /// <summary>
            /// The finally block clears the field even if deleteInstance throws, so a second call
            /// never frees the same handle twice.
            /// </summary>
            unsafe void deleteWeakPointer()
            {
                try
                {
                  PipePressureDropNativeHandle* weakPtr = this.m_weakPtr;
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

    /// <summary>
    /// Both the disposing and finalizer paths free the handle the same way.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      // Nothing is left for a finalizer once the handle has been deleted.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Handle-only reference to the analytical model; it follows the same release rules as
  /// PipePressureDropWeakRef.
  /// </summary>
  internal unsafe class MEPAnalyticalModelWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalModelCell* pObject)
    {
      deleteWeakPointer();
      global::MEPAnalyticalModelNativeHandle* pwkPtr = (global::MEPAnalyticalModelNativeHandle*) global::Module1.@new(8UL);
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

    internal unsafe global::MEPAnalyticalModelCell* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::MEPAnalyticalModelCell* pObject = (global::MEPAnalyticalModelCell*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe MEPAnalyticalModelNativeHandle* m_weakPtr;

            /// <summary>
            /// Clearing the field in finally makes repeated disposal a no-op.
            /// </summary>
            unsafe void deleteWeakPointer()
            {
                try
                {
                  MEPAnalyticalModelNativeHandle* weakPtr = this.m_weakPtr;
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

  /// <summary>
  /// Handle-only reference to an analytical node; disposing frees the handle, never the node.
  /// </summary>
  internal unsafe class MEPAnalyticalNodeWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalNode* pObject)
    {
      deleteWeakPointer();
      global::MEPAnalyticalNodeNativeHandle* pwkPtr = (global::MEPAnalyticalNodeNativeHandle*) global::Module1.@new(8UL);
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

    internal unsafe global::MEPAnalyticalNode* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::MEPAnalyticalNode* pObject = (global::MEPAnalyticalNode*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe MEPAnalyticalNodeNativeHandle* m_weakPtr;
            /// <summary>
            /// A null handle is skipped, and the field is cleared in every case.
            /// </summary>
            unsafe void deleteWeakPointer()
            {
                try
                {
                  MEPAnalyticalNodeNativeHandle* weakPtr = this.m_weakPtr;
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

  /// <summary>
  /// Handle-only reference to an analytical segment, released like the other weak references.
  /// </summary>
  internal unsafe class MEPAnalyticalSegmentWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalSegment* pObject)
    {
      deleteWeakPointer();
      global::MEPAnalyticalSegmentNativeHandle* pwkPtr = (global::MEPAnalyticalSegmentNativeHandle*) global::Module1.@new(8UL);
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

    internal unsafe global::MEPAnalyticalSegment* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::MEPAnalyticalSegment* pObject = (global::MEPAnalyticalSegment*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe MEPAnalyticalSegmentNativeHandle* m_weakPtr;

            unsafe void deleteWeakPointer()
            {
                try
                {
                  MEPAnalyticalSegmentNativeHandle* weakPtr = this.m_weakPtr;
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

  /// <summary>
  /// Handle-only reference to network segment data; the constructor starts it with no handle.
  /// </summary>
  internal unsafe class NetworkSegmentWeakRef : IDisposable
  {
    internal unsafe void assign(global::NetworkSegmentData* pObject)
    {
      deleteWeakPointer();
      global::NetworkSegmentNativeHandle* pwkPtr = (global::NetworkSegmentNativeHandle*) global::Module1.@new(8UL);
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

    internal unsafe global::NetworkSegmentData* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::NetworkSegmentData* pObject = (global::NetworkSegmentData*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe NetworkSegmentNativeHandle* m_weakPtr;
    internal unsafe NetworkSegmentWeakRef()
    {
      this.m_weakPtr = null;
    }

            /// <summary>
            /// Disposing before any handle is set does nothing except leave the field null.
            /// </summary>
            unsafe void deleteWeakPointer()
            {
                try
                {
                  NetworkSegmentNativeHandle* weakPtr = this.m_weakPtr;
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
