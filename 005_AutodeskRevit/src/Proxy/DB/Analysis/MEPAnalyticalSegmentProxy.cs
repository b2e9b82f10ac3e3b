/*
 * Holds one native MEPAnalyticalSegment for managed callers. An owned segment is kept as a raw
 * pointer that this proxy later destroys; a borrowed one is reached only through a
 * MEPAnalyticalSegmentWeakRef. getValidObject resolves whichever applies and throws when nothing
 * is left, and Dispose releases the owned segment before freeing the weak link.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal class MEPAnalyticalSegmentProxy : IDisposable
  {
    internal unsafe MEPAnalyticalSegmentProxy(global::MEPAnalyticalSegment* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // Always created, so Dispose(true) can dispose it without a null check.
      m_wpRefObject = new MEPAnalyticalSegmentWeakRef();
      // Only owned segments are stored directly; for borrowed ones the proxy keeps no raw pointer.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly MEPAnalyticalSegmentWeakRef m_wpRefObject;
    protected unsafe MEPAnalyticalSegment* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      // Skips everything for borrowed segments and after an earlier release, because the pointer
      // is nulled at the end.
      MEPAnalyticalSegment* mEPAnalyticalSegment = this.m_pOwnedObject;
      if (mEPAnalyticalSegment != null)
      {
        if (disposing)
        {
          MEPAnalyticalSegment* mEPAnalyticalSegment2 = mEPAnalyticalSegment;
          Module1.destroy(mEPAnalyticalSegment2);
          Module1.deleteMEPAnalyticalSegment((void*)mEPAnalyticalSegment2);
        }
        else
        {
          // Non-disposing path: with a hospice owner, the segment is queued through
          // tryDiscardForLater. Without one, it is deleted only when canDeleteUnmanagedObjects
          // returns true; otherwise only the pointer is cleared.
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            mEPAnalyticalSegment = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, mEPAnalyticalSegment);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            mEPAnalyticalSegment = this.m_pOwnedObject;
            MEPAnalyticalSegment* mEPAnalyticalSegment3 = mEPAnalyticalSegment;
            if (mEPAnalyticalSegment3 != null)
            {
              Module1.destroy(mEPAnalyticalSegment3);
              Module1.deleteMEPAnalyticalSegment((void*)mEPAnalyticalSegment3);
            }
          }
        }
        this.m_pOwnedObject = null;
      }
    }

    public unsafe Boolean IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        Boolean result;
        // True for an owned segment without asking the native side; otherwise the weak link
        // decides.
        if (this.m_pOwnedObject != null)
        {
          result = true;
        }
        else
        {
          result = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe MEPAnalyticalSegment* getValidObject()
    {
      MEPAnalyticalSegment* result;
      MEPAnalyticalSegment* mEPAnalyticalSegment = this.m_pOwnedObject;
      if (mEPAnalyticalSegment != null)
      {
        result = mEPAnalyticalSegment;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }
      // Reached with null when a borrowed segment's weak lookup yields no target, giving callers
      // an exception instead of a null pointer.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPAnalyticalSegmentProxy.cpp", 277, "Autodesk::Revit::Proxy::DB::Analysis::MEPAnalyticalSegmentProxy::getValidObject"), "Cannot access disposed object of type MEPAnalyticalSegment.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe MEPAnalyticalSegment* getNativeObjectAsMEPAnalyticalSegment()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // Runs even if the release above throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
