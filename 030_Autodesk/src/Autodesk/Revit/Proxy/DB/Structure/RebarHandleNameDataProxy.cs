/*
 * Wraps a native RebarHandleNameData that is either owned by this proxy or borrowed through a
 * RebarHandleNameDataWeakRef. Only an owned object is destroyed here; a borrowed one is reached
 * through the weak reference and left to its owner. getValidObject and IsValidObject both try the
 * owned pointer first and then fall back to the weak reference, and getValidObject throws
 * InvalidObjectExceptionProxy when neither yields an object. Disposal releases the owned object
 * and, on explicit Dispose only, the weak reference as well.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarHandleNameDataProxy : IDisposable
    {
        internal unsafe RebarHandleNameDataProxy(global::RebarHandleNameData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// Created in every case so the readonly field is never null; for owned objects it
        	// stays unassigned.
        	m_wpRefObject = new Autodesk.Revit.RebarHandleNameDataWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.RebarHandleNameDataWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only for an owned object that has not yet been released.
        /// </summary>
        protected unsafe global::RebarHandleNameData* m_pOwnedObject;
        ~RebarHandleNameDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// Does nothing for borrowed objects, since only m_pOwnedObject is released.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarHandleNameData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                global::RebarHandleNameData* n;
                // Reached from Dispose: DestructRebarHandleNameData and then delete, with no
                // thread check.
                if (disposing)
                {
                    global::RebarHandleNameData* o;
                    o = h;
                    global::Module1.DestructRebarHandleNameData(o);
                    global::Module1.delete(o, 40ul);
                }
                else
                {
                    // Reached from the finalizer: with a hospice owner, the object goes to its
                    // discarded-objects hospice instead of being destroyed on this thread.
                    if (global::Module1.GetHospiceOwner() != null)
                    {
                        global::DiscardedObjectsHospice* p;
                        p = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        h = m_pOwnedObject;
                        global::Module1.DiscardRebarHandleNameData(p, h);
                    }
                    else
                    {
                        // Without a hospice owner, the object is destroyed only if
                        // CanDeleteOnCurrentThread allows it; otherwise this proxy does not
                        // destroy it.
                        if (global::Module1.CanDeleteOnCurrentThread())
                        {
                            h = m_pOwnedObject;
                            n = h;
                            if (n != null)
                            {
                                global::Module1.DestructRebarHandleNameData(n);
                                global::Module1.delete(n, 40ul);
                            }
                        }
                    }
                }
                // Nulling here makes a later release a no-op and stops getValidObject from
                // returning the released pointer.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool h;
                if (m_pOwnedObject != null)
                {
                    h = true;
                }
                else
                {
                    h = m_wpRefObject.isValid();
                }
                global::System.GC.KeepAlive(this);
                return h;
            }
        }
        /// <summary>
        /// Example: an owned proxy returns m_pOwnedObject; after Dispose that field is null, so the
        /// weak reference is asked instead.
        /// </summary>
        protected unsafe global::RebarHandleNameData* getValidObject()
        {
            global::RebarHandleNameData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                h = m_pOwnedObject;
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            if (h == null)
            {
                // Reached when there is no owned pointer and the weak reference yields null.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 301, "Autodesk::Revit::Proxy::DB::Structure::RebarHandleNameDataProxy::getValidObject"), "Cannot access disposed object of type RebarHandleNameData.");
            }
            global::System.GC.KeepAlive(this);
            return h;
        }
        internal unsafe global::RebarHandleNameData* getNativeObjectAsRebarHandleNameData()
        {
            return getValidObject();
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // The weak reference is disposed even if releasing the owned object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The weak reference is not touched on the finalizer path; it has its own
                // finalizer.
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running a second release.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
