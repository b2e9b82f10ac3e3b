/*
 * Wraps a native RebarTrimExtendData that is owned by this proxy or borrowed through a
 * RebarTrimExtendDataWeakRef. Release destroys only an owned object, immediately on explicit
 * Dispose, or via the hospice or a thread-permitted delete on finalization. getValidObject and
 * IsValidObject look at the owned pointer first and then at the weak reference, and getValidObject
 * throws InvalidObjectExceptionProxy when both are empty. Explicit Dispose also disposes the weak
 * reference, while the finalizer does not.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarTrimExtendDataProxy : IDisposable
    {
        internal unsafe RebarTrimExtendDataProxy(global::RebarTrimExtendData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// Constructed for both owned and borrowed objects, so the readonly field is never
        	// null; it is assigned only when owned is false.
        	m_wpRefObject = new Autodesk.Revit.RebarTrimExtendDataWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.RebarTrimExtendDataWeakRef m_wpRefObject;
        /// <summary>
        /// Holds the object only when owned, and is null again after release.
        /// </summary>
        protected unsafe global::RebarTrimExtendData* m_pOwnedObject;
        ~RebarTrimExtendDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// Borrowed objects never reach the body, because m_pOwnedObject is null for them.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarTrimExtendData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                global::RebarTrimExtendData* n;
                // From Dispose: DestructRebarTrimExtendData and then delete, regardless of thread.
                if (disposing)
                {
                    global::RebarTrimExtendData* o;
                    o = h;
                    global::Module1.DestructRebarTrimExtendData(o);
                    global::Module1.delete(o, 96ul);
                }
                else
                {
                    // From the finalizer with a hospice owner: the object is handed to the
                    // discarded-objects hospice instead of being destroyed on this thread.
                    if (global::Module1.GetHospiceOwner() != null)
                    {
                        global::DiscardedObjectsHospice* p;
                        p = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        h = m_pOwnedObject;
                        global::Module1.DiscardRebarTrimExtendData(p, h);
                    }
                    else
                    {
                        // With no hospice owner, the object is destroyed only where
                        // CanDeleteOnCurrentThread allows; otherwise this proxy leaves it.
                        if (global::Module1.CanDeleteOnCurrentThread())
                        {
                            h = m_pOwnedObject;
                            n = h;
                            if (n != null)
                            {
                                global::Module1.DestructRebarTrimExtendData(n);
                                global::Module1.delete(n, 96ul);
                            }
                        }
                    }
                }
                // Cleared on every path, so a second call is a no-op and the released pointer is
                // never handed out again.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// True at once for an owned object; for a borrowed one, true only while the weak reference
        /// still resolves.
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
        /// Example: after Dispose of an owned proxy the field is null, so the weak reference is
        /// consulted and its null result leads to the throw.
        /// </summary>
        protected unsafe global::RebarTrimExtendData* getValidObject()
        {
            global::RebarTrimExtendData* h;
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
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1624, "Autodesk::Revit::Proxy::DB::Structure::RebarTrimExtendDataProxy::getValidObject"), "Cannot access disposed object of type RebarTrimExtendData.");
            }
            global::System.GC.KeepAlive(this);
            return h;
        }
        internal unsafe global::RebarTrimExtendData* getNativeObjectAsRebarTrimExtendData()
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
                // The finalizer leaves the weak reference to its own finalizer.
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            // Keeps the finalizer from releasing a second time.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
