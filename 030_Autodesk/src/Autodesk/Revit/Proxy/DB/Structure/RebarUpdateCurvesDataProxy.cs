/*
 * Exposes a native RebarUpdateCurvesData either as an owned pointer or through a
 * RebarUpdateCurvesDataWeakRef for a borrowed object. getValidObject uses the owned pointer if
 * set, otherwise the weak reference's live pointer, and throws when that is null too;
 * IsValidObject applies the same test without throwing. Explicit Dispose runs
 * ReleaseUnmanagedResources and then disposes the weak reference; the finalizer runs only the
 * release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class RebarUpdateCurvesDataProxy : IDisposable
    {
        internal unsafe RebarUpdateCurvesDataProxy(global::RebarUpdateCurvesData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// Created for owned objects too, since IsValidObject and Dispose use it
        	// unconditionally; it is assigned only for borrowed ones.
        	m_wpRefObject = new Autodesk.Revit.RebarUpdateCurvesDataWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.RebarUpdateCurvesDataWeakRef m_wpRefObject;
        protected unsafe global::RebarUpdateCurvesData* m_pOwnedObject;
        ~RebarUpdateCurvesDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// An owned pointer counts as valid at once; otherwise validity follows the weak reference.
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
        protected unsafe global::RebarUpdateCurvesData* getValidObject()
        {
            global::RebarUpdateCurvesData* h;
            h = m_pOwnedObject;
            if (h != null)
            {
                h = m_pOwnedObject;
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            // Reached when there is no owned pointer and the weak reference yields null.
            if (h == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1148, "Autodesk::Revit::Proxy::DB::Structure::RebarUpdateCurvesDataProxy::getValidObject"), "Cannot access disposed object of type RebarUpdateCurvesData.");
            }
            global::System.GC.KeepAlive(this);
            return h;
        }
        internal unsafe global::RebarUpdateCurvesData* getNativeObjectAsRebarUpdateCurvesData()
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
                    // The weak link is destroyed even if the release throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The weak reference is not touched during finalization, since it has its own
                // finalizer.
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Prevents a second release from the finalizer after explicit disposal.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
