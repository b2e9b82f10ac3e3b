/*
 * Keeps a non-owning link to a native PipePlumbingFixtureFlowData for
 * PipePlumbingFixtureFlowDataProxy. assign swaps in a link from WeakLink.create, isValid checks
 * that the link is still bound, and getValidPtr validates the link and the target before returning
 * the target. deleteWeakPointer is the single release point for the link block.
 */
namespace Autodesk.Revit {
  internal class PipePlumbingFixtureFlowDataWeakRef : System.IDisposable {
    internal unsafe void assign(global::PipePlumbingFixtureFlowData* pObject)
    {
      // The earlier link is released before the new one is made, so only one block is held at a
      // time.
      deleteWeakPointer();
      m_weakPtr = (global::avv*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Null before assign and after release.
    /// </summary>
    private unsafe global::avv* m_weakPtr;

    private void OnDispose() {
      deleteWeakPointer();
    }
    private void OnFinalize() {
      deleteWeakPointer();
    }
    internal unsafe PipePlumbingFixtureFlowData* getValidPtr() {
      global::Module1.validateManagedInstance(m_weakPtr);
      PipePlumbingFixtureFlowData* p0 = (PipePlumbingFixtureFlowData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(p0);
      global::System.GC.KeepAlive(this);
      return p0;
    }
    /// <summary>
    /// The finally sets the field to null even when deleteInstance throws, so release happens at
    /// most once.
    /// </summary>
    private unsafe void deleteWeakPointer() {
      try {
        global::avv* p0 = m_weakPtr;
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
    /// SuppressFinalize comes after the release, so the block is not released again through
    /// finalization.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
