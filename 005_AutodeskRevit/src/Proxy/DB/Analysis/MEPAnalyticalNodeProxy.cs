/*
 * Gives managed code access to one native MEPAnalyticalNode, which the proxy either owns or only
 * references through a MEPAnalyticalNodeWeakRef. Every access goes through getValidObject, which
 * prefers the owned pointer, falls back to the weak target and throws on null. When disposing,
 * release deletes an owned node at once; otherwise it may defer the node to a discarded-objects
 * hospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal class MEPAnalyticalNodeProxy : IDisposable
  {
    internal unsafe MEPAnalyticalNodeProxy(global::MEPAnalyticalNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // The weak holder always exists, whether or not the node is owned.
      m_wpRefObject = new MEPAnalyticalNodeWeakRef();
      // The owned flag decides ownership: only an owned node is ever destroyed by this proxy.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly MEPAnalyticalNodeWeakRef m_wpRefObject;
    protected unsafe MEPAnalyticalNode* m_pOwnedObject;

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      // Nothing to release once m_pOwnedObject is null; the assignment at the end makes a second
      // call a no-op.
      MEPAnalyticalNode* mEPAnalyticalNode = this.m_pOwnedObject;
      if (mEPAnalyticalNode != null)
      {
        if (disposing)
        {
          MEPAnalyticalNode* mEPAnalyticalNode2 = mEPAnalyticalNode;
          // destroy runs on the node before deleteMEPAnalyticalNode frees it.
          Module1.destroy(mEPAnalyticalNode2);
          Module1.deleteMEPAnalyticalNode((void*)mEPAnalyticalNode2);
        }
        else
        {
          // Outside explicit disposal, the node goes to the hospice for later discarding when a
          // hospice owner exists. Otherwise it is deleted only if canDeleteUnmanagedObjects allows
          // it.
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* nativeOrphanedData = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            mEPAnalyticalNode = this.m_pOwnedObject;
            Module1.tryDiscardForLater(nativeOrphanedData, mEPAnalyticalNode);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            mEPAnalyticalNode = this.m_pOwnedObject;
            MEPAnalyticalNode* mEPAnalyticalNode3 = mEPAnalyticalNode;
            if (mEPAnalyticalNode3 != null)
            {
              Module1.destroy(mEPAnalyticalNode3);
              Module1.deleteMEPAnalyticalNode((void*)mEPAnalyticalNode3);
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
        // Owned nodes report valid with no check; others defer to the weak link.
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

    protected unsafe MEPAnalyticalNode* getValidObject()
    {
      MEPAnalyticalNode* result;
      MEPAnalyticalNode* mEPAnalyticalNode = this.m_pOwnedObject;
      if (mEPAnalyticalNode != null)
      {
        result = mEPAnalyticalNode;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }
      // Null means neither an owned node nor a link target; it is reported as
      // InvalidObjectExceptionProxy.
      if (result == null)
      {
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPAnalyticalNodeProxy.cpp", 167, "Autodesk::Revit::Proxy::DB::Analysis::MEPAnalyticalNodeProxy::getValidObject"), "Cannot access disposed object of type MEPAnalyticalNode.");
      }
      GC.KeepAlive(this);
      return result;
    }
    internal unsafe MEPAnalyticalNode* getNativeObjectAsMEPAnalyticalNode()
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
          // Frees the weak link even if ReleaseUnmanagedResources(true) throws.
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
