/*
 * Keeps a non-owning link to a native PipeFittingAndAccessoryPressureDropData so that its proxy
 * can tell whether the object still exists. assign drops any earlier link, allocates an 8-byte avp
 * block and binds it to the target, isValid asks WeakLink.isLinked about that block, and
 * getValidPtr resolves it and validates it. deleteWeakPointer frees the block and is reached from
 * assign and from each disposal path.
 */
namespace Autodesk.Revit {
  internal class PipeFittingAndAccessoryPressureDropDataWeakRef : System.IDisposable {
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Link block owned by this wrapper. It is null before the first assign, after a null
    /// allocation and after release.
    /// </summary>
    private unsafe global::avp* m_weakPtr;
    internal unsafe PipeFittingAndAccessoryPressureDropDataWeakRef() {
      m_weakPtr = null;
    }
    private void OnDispose() {
      deleteWeakPointer();
    }
    private void OnFinalize() {
      deleteWeakPointer();
    }
    internal unsafe void assign(PipeFittingAndAccessoryPressureDropData* pObject) {
      // Releasing first means a reassignment never holds two blocks. If a later step throws, the
      // wrapper is left empty.
      deleteWeakPointer();
      global::avp* p0 = (global::avp*)global::Module1.@new(8ul);
      bool v0 = false;
      global::avp* v1;
      try {
        if (p0 != null) {
          ReferenceableClass* p1;
          // A null pObject still gets a block, bound to a null target.
          if (pObject != null) {
            p1 = global::Module1.asReferenceable((ReferenceableClass*)pObject);
          }
          else {
            p1 = null;
          }
          global::Module1.SetLinkedObject((ProxyLink*)p0, p1);
          v1 = p0;
          v0 = true;
        }
        else {
          v1 = null;
          v0 = true;
        }
      }
      finally {
        // v0 is still false only when asReferenceable or SetLinkedObject threw. The block is then
        // freed with the same 8 bytes it was allocated with, so it doesn't leak.
        if (!v0) {
          global::Module1.delete((void*)p0, 8ul);
        }
      }
      m_weakPtr = v1;
      global::System.GC.KeepAlive(this);
    }
    internal unsafe PipeFittingAndAccessoryPressureDropData* getValidPtr() {
      global::Module1.validateManagedInstance(m_weakPtr);
      PipeFittingAndAccessoryPressureDropData* p0 = (PipeFittingAndAccessoryPressureDropData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(p0);
      global::System.GC.KeepAlive(this);
      return p0;
    }
    /// <summary>
    /// The finally clears the field even if deleteInstance throws, so a repeated call never frees
    /// the same block twice.
    /// </summary>
    private unsafe void deleteWeakPointer() {
      try {
        global::avp* p0 = m_weakPtr;
        if (p0 != null) {
          void* p1 = global::Module1.deleteInstance(p0, 1u);
        }
      }
      finally {
        m_weakPtr = null;
      }
    }
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        deleteWeakPointer();
      }
      else {
        deleteWeakPointer();
      }
    }
    /// <summary>
    /// SuppressFinalize follows the release, so explicit disposal is not repeated through the
    /// finalization path.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
