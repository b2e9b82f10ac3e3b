/*
 * Wraps a native RebarHandlePositionData that this proxy either owns outright or reaches through a
 * RebarHandlePositionDataWeakRef when borrowed. Only the owned pointer is ever destroyed; a
 * borrowed object stays with its owner. Both getValidObject and IsValidObject check the owned
 * pointer first and then the weak reference, and getValidObject throws InvalidObjectExceptionProxy
 * when neither gives an object. Explicit Dispose releases the owned object and then disposes the
 * weak reference, while the finalizer only releases.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarHandlePositionDataProxy : IDisposable
    {
        internal unsafe RebarHandlePositionDataProxy(global::RebarHandlePositionData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// Always created, so Dispose and IsValidObject can use it without a null check; it is
        	// assigned only for borrowed objects.
        	m_wpRefObject = new Autodesk.Revit.RebarHandlePositionDataWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.RebarHandlePositionDataWeakRef m_wpRefObject;
        /// <summary>
        /// Set only for owned objects, and cleared once they are released.
        /// </summary>
        protected unsafe global::RebarHandlePositionData* m_pOwnedObject;
        ~RebarHandlePositionDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// A borrowed object leaves m_pOwnedObject null, so nothing happens for it here.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarHandlePositionData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                global::RebarHandlePositionData* n;
                // The Dispose path destroys the object at once: DestructRebarHandlePositionData
                // and then delete.
                if (disposing)
                {
                    global::RebarHandlePositionData* o;
                    o = h;
                    global::Module1.DestructRebarHandlePositionData(o);
                    global::Module1.delete(o, 40ul);
                }
                else
                {
                    // The finalizer path prefers the discarded-objects hospice whenever
                    // GetHospiceOwner returns an owner, so the object is not destroyed on the
                    // finalizer thread.
                    if (global::Module1.GetHospiceOwner() != null)
                    {
                        global::DiscardedObjectsHospice* p;
                        p = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        h = m_pOwnedObject;
                        global::Module1.DiscardRebarHandlePositionData(p, h);
                    }
                    else
                    {
                        // With no hospice owner, destruction happens only when
                        // CanDeleteOnCurrentThread returns true; otherwise the object is not
                        // destroyed by this proxy.
                        if (global::Module1.CanDeleteOnCurrentThread())
                        {
                            h = m_pOwnedObject;
                            n = h;
                            if (n != null)
                            {
                                global::Module1.DestructRebarHandlePositionData(n);
                                global::Module1.delete(n, 40ul);
                            }
                        }
                    }
                }
                // Cleared on every path, so repeated calls do nothing and getValidObject no longer
                // returns the released pointer.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// For an owned object this is true until release; for a borrowed one it follows the weak
        /// reference.
        /// </summary>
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
        /// Example: a borrowed proxy has a null m_pOwnedObject, so it returns the weak reference's
        /// current pointer or throws if that is null.
        /// </summary>
        protected unsafe global::RebarHandlePositionData* getValidObject()
        {
            global::RebarHandlePositionData* h;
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
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1764, "Autodesk::Revit::Proxy::DB::Structure::RebarHandlePositionDataProxy::getValidObject"), "Cannot access disposed object of type RebarHandlePositionData.");
            }
            global::System.GC.KeepAlive(this);
            return h;
        }
        internal unsafe global::RebarHandlePositionData* getNativeObjectAsRebarHandlePositionData()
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
                    // Runs even if the release throws, so the weak link is still destroyed.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // On finalization the weak reference is left to its own finalizer.
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize prevents a second release from the finalizer after an explicit
            // Dispose.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
