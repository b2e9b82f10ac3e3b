/*
 * Five small holders that each keep one weak link to a native object of a single type, stored as
 * an opaque handle returned by WeakLink.create. A proxy calls assign to point a holder at an
 * object it does not own. It then uses isValid to ask whether the link holds and getValidPtr to
 * fetch the target; the proxy turns a null target into an exception. The handle is the only state.
 * deleteWeakPointer frees it through Module1.deleteInstance, and both assign and Dispose go
 * through it, so a holder can be reassigned or disposed more than once.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit
{
  /// <summary>
  /// Holder for PipePressureDropData. Unlike the other holders in this file, its getValidPtr does
  /// not call WeakLink.validTarget; it goes through Module1 lookup and validation calls.
  /// </summary>
  internal unsafe class PipePressureDropWeakRef : IDisposable
  {
    internal unsafe void assign(global::PipePressureDropData* pObject)
    {
      // Freeing the old handle first means reassigning a holder does not leave the previous link
      // allocated.
      deleteWeakPointer();
      m_weakPtr = (global::PipePressureDropNativeHandle*) WeakLink.create(pObject);
      // Keeps this holder reachable until the new handle is stored, so the collector cannot
      // reclaim it while the native call is still running.
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Opaque handle from WeakLink.create; null before assign and after deleteWeakPointer.
    /// </summary>
    private unsafe PipePressureDropNativeHandle* m_weakPtr;
            internal unsafe PipePressureDropData* getValidPtr()
            {
              // The handle goes through validateManagedInstance. The target is then read with
              // getNativeObject after casting the handle to ProxyLink*, and it passes
              // validateNativeInstance before it is returned.
              Module1.validateManagedInstance((void*)this.m_weakPtr);
              PipePressureDropData* @object = (PipePressureDropData*)Module1.getNativeObject((ProxyLink*)this.m_weakPtr);
              Module1.validateNativeInstance((void*)@object);
              GC.KeepAlive(this);
              return @object;
            }
            unsafe void deleteWeakPointer()
            {
                // The finally clears m_weakPtr even when deleteInstance throws, so a repeated call
                // sees null and does not free the same handle twice.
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

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      // The disposing flag is not read. Both paths only free the link handle, never the object it
      // points to.
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      // SuppressFinalize follows the release, and KeepAlive holds this object reachable until both
      // calls have run.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

  internal unsafe class MEPAnalyticalModelWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalModelCell* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::MEPAnalyticalModelNativeHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      // Answers from WeakLink.isLinked on the stored handle; the proxies use this for
      // IsValidObject when they do not own their object.
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::MEPAnalyticalModelCell* getValidPtr()
    {
      // Returns whatever WeakLink.validTarget gives for the handle; the proxy holding this treats
      // null as a disposed object and throws.
      global::MEPAnalyticalModelCell* pObject = (global::MEPAnalyticalModelCell*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe MEPAnalyticalModelNativeHandle* m_weakPtr;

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

  internal unsafe class MEPAnalyticalNodeWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalNode* pObject)
    {
      deleteWeakPointer();
      // Each holder class here repeats the same assign, query and delete sequence for its own
      // native type.
      m_weakPtr = (global::MEPAnalyticalNodeNativeHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::MEPAnalyticalNode* getValidPtr()
    {
      global::MEPAnalyticalNode* pObject = (global::MEPAnalyticalNode*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe MEPAnalyticalNodeNativeHandle* m_weakPtr;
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

  internal unsafe class MEPAnalyticalSegmentWeakRef : IDisposable
  {
    internal unsafe void assign(global::MEPAnalyticalSegment* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::MEPAnalyticalSegmentNativeHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::MEPAnalyticalSegment* getValidPtr()
    {
      global::MEPAnalyticalSegment* pObject = (global::MEPAnalyticalSegment*) WeakLink.validTarget(m_weakPtr);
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

  internal unsafe class NetworkSegmentWeakRef : IDisposable
  {
    internal unsafe void assign(global::NetworkSegmentData* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::NetworkSegmentNativeHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::NetworkSegmentData* getValidPtr()
    {
      global::NetworkSegmentData* pObject = (global::NetworkSegmentData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

    private unsafe NetworkSegmentNativeHandle* m_weakPtr;
    /// <summary>
    /// Starts with no handle, so deleteWeakPointer has nothing to free until assign has run.
    /// </summary>
    internal unsafe NetworkSegmentWeakRef()
    {
      this.m_weakPtr = null;
    }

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
