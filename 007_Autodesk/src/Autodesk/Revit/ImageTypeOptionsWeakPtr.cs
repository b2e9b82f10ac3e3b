/*
 * Links this object to a native ImageTypeOptions instance through a weak record and hands back a
 * checked pointer to it. assign releases any old record, allocates a new 8-byte record and
 * initializes it against the object; getValidPtr resolves the record and passes both it and the
 * result through validation. The finalizer and Dispose both end in deleteWeakPointer, which gives
 * back one weak reference.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

  /// <summary>
  /// A lightweight class that encapsulates access to a Native C++ instance through a weak (invalidatable) pointer.
  /// </summary>
  internal partial class ImageTypeOptionsWeakPtr : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ImageTypeOptionsWeakPtr()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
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
    /// Dispose
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // The record is already released, so the finalizer has nothing left to do.
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    internal unsafe ImageTypeOptionsWeakPtr()
    {
      m_weakPtr = null;
    }

    internal unsafe void assign(global::ImageTypeOptions* pObject)
    {
      // Drops the record from an earlier assign before a new one replaces it.
      deleteWeakPointer();
      ImageTypeOptionsWeakRecord* w = (ImageTypeOptionsWeakRecord*)global::Module1.@new(8ul);
      bool constructed = false;
      ImageTypeOptionsWeakRecord* result;
      try
      {
        if (w != null)
        {
          global::ReferenceableClass* referenceable;
          // A null object still gets a record, initialized with a null referenceable.
          if (pObject != null)
          {
            referenceable = global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject);
          }
          else
          {
            referenceable = null;
          }
          global::Module1.init((global::ProxyLink*)w, referenceable);
          result = w;
        }
        else
        {
          result = null;
        }
        constructed = true;
      }
      finally
      {
        // If init throws, constructed stays false and the record is freed; m_weakPtr stays null
        // from the release above.
        if (!constructed)
        {
          global::Module1.@delete((void*)w, 8ul);
        }
      }
      m_weakPtr = result;
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// get the object pointer after validation
    /// </summary>
    internal unsafe global::ImageTypeOptions* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*)m_weakPtr);
      global::ImageTypeOptions* pObject = (global::ImageTypeOptions*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance((void*)pObject);
      // Stops the finalizer from releasing the record before the pointer is read.
      System.GC.KeepAlive(this);
      return pObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ImageTypeOptionsWeakRecord* weakPtr = m_weakPtr;
        if (weakPtr != null)
        {
          global::Module1.releaseWeakReference(weakPtr, 1u);
        }
      }
      finally
      {
        // Runs even if the release throws, so a repeated call is a no-op.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// we share only weak reference counts with natives
    /// </summary>
    private unsafe ImageTypeOptionsWeakRecord* m_weakPtr;
  };

}
