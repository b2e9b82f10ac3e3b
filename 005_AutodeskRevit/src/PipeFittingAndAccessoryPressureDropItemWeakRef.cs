/*
 * Holds a non-owning link to a native PipeFittingAndAccessoryPressureDropItem for its proxy.
 * assign replaces the link with one from WeakLink.create, isValid reports whether the link is
 * still bound, and getValidPtr returns the linked pointer after validating both the link and the
 * pointer. Every disposal path frees the link block through deleteWeakPointer.
 */
namespace Autodesk.Revit {
  internal class PipeFittingAndAccessoryPressureDropItemWeakRef : System.IDisposable {
    internal unsafe void assign(global::PipeFittingAndAccessoryPressureDropItem* pObject)
    {
      // The old link is freed before the new one is created, so reassignment never holds two
      // blocks.
      deleteWeakPointer();
      m_weakPtr = (global::avo*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Link block from WeakLink.create. It is null until assign runs and again after release.
    /// </summary>
    private unsafe global::avo* m_weakPtr;

    private void OnDispose() {
      deleteWeakPointer();
    }
    private void OnFinalize() {
      deleteWeakPointer();
    }
    internal unsafe PipeFittingAndAccessoryPressureDropItem* getValidPtr() {
      // The link is validated before it is resolved, and the resolved pointer is validated before
      // it is returned.
      global::Module1.validateManagedInstance(m_weakPtr);
      PipeFittingAndAccessoryPressureDropItem* p0 = (PipeFittingAndAccessoryPressureDropItem*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(p0);
      global::System.GC.KeepAlive(this);
      return p0;
    }
    /// <summary>
    /// The field is nulled in a finally block, so a throwing deleteInstance still leaves the
    /// wrapper empty and a second call does nothing.
    /// </summary>
    private unsafe void deleteWeakPointer() {
      try {
        global::avo* p0 = m_weakPtr;
        if (p0 != null) {
          void* p1 = global::Module1.deleteInstance(p0, 1u);
        }
      }
      finally {
        m_weakPtr = null;
      }
    }
    /// <summary>
    /// Both values of A_0 free the block in the same way.
    /// </summary>
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        deleteWeakPointer();
      }
      else {
        deleteWeakPointer();
      }
    }
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
