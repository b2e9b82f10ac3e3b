/*
 * Owns a native RebarBendData, which is either built by a native factory from bar, hook, style and
 * hook-orientation proxies, built by the parameterless factory, or adopted from an existing
 * pointer. Every typed access goes through getValidObject, which throws once the pointer has been
 * released. Release happens at most once: explicit Dispose deletes the object directly, while the
 * finalizer hands it to a hospice or deletes it only where the current thread allows.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarBendDataProxy : IDisposable
    {
        /// <summary>
        /// Cleared to null after release; a null here is what marks the proxy as disposed.
        /// </summary>
        protected unsafe global::RebarBendData* m_pOwnedObject;
        internal unsafe RebarBendDataProxy(RebarBarTypeProxy barType, RebarHookTypeProxy hookType0, RebarHookTypeProxy hookType1, RebarStyleProxy style, RebarHookOrientationProxy hookOrient0, RebarHookOrientationProxy hookOrient1)
        {
            m_pOwnedObject = global::Module1.CreateRebarBendData(barType, hookType0, hookType1, style, hookOrient0, hookOrient1);
            // Keeps this proxy reachable until the factory call has finished and the field is
            // assigned.
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Takes the pointer without an ownership flag: releasing this proxy deletes it, so the
        /// caller must not free it as well.
        /// </summary>
        internal unsafe RebarBendDataProxy(global::RebarBendData* @object)
        {
            m_pOwnedObject = @object;
        }
        internal unsafe RebarBendDataProxy()
        {
            m_pOwnedObject = global::Module1.CreateRebarBendData();
            global::System.GC.KeepAlive(this);
        }
        ~RebarBendDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// The field is nulled in every branch, so a second call finds null and does nothing. If
        /// the finalizer has neither a hospice owner nor permission to delete on its thread, the
        /// native object is left alone, but the field is still cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RebarBendData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                if (disposing)
                {
                    global::Module1.delete(m_pOwnedObject, 144ul);
                }
                else
                {
                    if (global::Module1.GetHospiceOwner() != null)
                    {
                        global::Module1.DiscardRebarBendData(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), m_pOwnedObject);
                    }
                    else
                    {
                        if (global::Module1.CanDeleteOnCurrentThread())
                        {
                            global::Module1.delete(m_pOwnedObject, 144ul);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }
        protected unsafe global::RebarBendData* getValidObject()
        {
            global::RebarBendData* h;
            h = m_pOwnedObject;
            if (h == null)
            {
                // Thrown for any access after release, because the pointer has been cleared and
                // there is no other way to reach the object.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarBendDataProxy.cpp", 465, "Autodesk::Revit::Proxy::DB::Structure::RebarBendDataProxy::getValidObject"), "Cannot access disposed object of type RebarBendData.");
            }
            return h;
        }
        internal unsafe global::RebarBendData* getNativeObjectAsRebarBendData()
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
            Dispose(true);
            // Stops the finalizer from running the release again after an explicit Dispose.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
