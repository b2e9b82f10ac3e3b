/*
 * Holds a native RebarConstrainedHandle and destroys it when the proxy is released. Access goes
 * through getValidObject, which throws InvalidObjectExceptionProxy after release. Explicit Dispose
 * runs DestructRebarConstrainedHandle and then delete. The finalizer instead passes the object to
 * the discarded-objects hospice when a hospice owner exists, or destroys it itself only when
 * CanDeleteOnCurrentThread allows.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarConstrainedHandleProxy : IDisposable
    {
        /// <summary>
        /// Null after release; getValidObject treats null as disposed.
        /// </summary>
        protected unsafe global::RebarConstrainedHandle* m_pOwnedObject;
        /// <summary>
        /// The handle is always owned: there is no weak reference to hold a borrowed one.
        /// </summary>
        internal unsafe RebarConstrainedHandleProxy(global::RebarConstrainedHandle* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // Whatever owned says, the pointer goes into m_pOwnedObject, so releasing this proxy
            // destructs and deletes it.
            m_pOwnedObject = @object;
        }
        ~RebarConstrainedHandleProxy()
        {
            Dispose(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarConstrainedHandle* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                global::RebarConstrainedHandle* n;
                // The disposing branch is reached from Dispose on the caller's thread, so it
                // destroys the handle with no thread check.
                if (disposing)
                {
                    global::RebarConstrainedHandle* o;
                    o = h;
                    global::Module1.DestructRebarConstrainedHandle(o);
                    global::Module1.delete(o, 48ul);
                }
                else
                {
                    // On the finalizer path, when a hospice owner exists, the handle is passed to
                    // the hospice from GetDiscardedObjectsHospice instead of being destroyed here.
                    if (global::Module1.GetHospiceOwner() != null)
                    {
                        global::DiscardedObjectsHospice* p;
                        p = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        h = m_pOwnedObject;
                        global::Module1.DiscardRebarConstrainedHandle(p, h);
                    }
                    else
                    {
                        // Without a hospice owner, the handle is destroyed only if
                        // CanDeleteOnCurrentThread returns true; otherwise this proxy does not
                        // destroy it.
                        if (global::Module1.CanDeleteOnCurrentThread())
                        {
                            h = m_pOwnedObject;
                            n = h;
                            if (n != null)
                            {
                                global::Module1.DestructRebarConstrainedHandle(n);
                                global::Module1.delete(n, 48ul);
                            }
                        }
                    }
                }
                // Cleared on every path, so a repeated Dispose does nothing.
                m_pOwnedObject = null;
            }
        }
        protected unsafe global::RebarConstrainedHandle* getValidObject()
        {
            global::RebarConstrainedHandle* h;
            h = m_pOwnedObject;
            if (h == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstrainedHandleProxy.cpp", 327, "Autodesk::Revit::Proxy::DB::Structure::RebarConstrainedHandleProxy::getValidObject"), "Cannot access disposed object of type RebarConstrainedHandle.");
            }
            return h;
        }
        internal unsafe global::RebarConstrainedHandle* getNativeObjectAsRebarConstrainedHandle()
        {
            return getValidObject();
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            // SuppressFinalize keeps the finalizer from repeating the release; KeepAlive keeps
            // this object alive until both steps are done.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
