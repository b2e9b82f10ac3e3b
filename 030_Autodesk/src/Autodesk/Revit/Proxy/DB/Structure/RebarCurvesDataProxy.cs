/*
 * Exposes a native RebarCurvesData either as an owned pointer or, for a borrowed one, through a
 * RebarCurvesDataWeakRef. getValidObject tries the owned pointer first, then the weak reference's
 * live pointer, and throws when neither yields an object; IsValidObject makes the same choice
 * without throwing. Explicit Dispose calls ReleaseUnmanagedResources and then always disposes the
 * weak reference, while the finalizer only calls the release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class RebarCurvesDataProxy : IDisposable
    {
        internal unsafe RebarCurvesDataProxy(global::RebarCurvesData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// The weak reference is created even for owned objects, because Dispose and
        	// IsValidObject use it without a null check; it stays unassigned unless the object is
        	// borrowed.
        	m_wpRefObject = new Autodesk.Revit.RebarCurvesDataWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.RebarCurvesDataWeakRef m_wpRefObject;
        protected unsafe global::RebarCurvesData* m_pOwnedObject;
        ~RebarCurvesDataProxy()
        {
            Dispose(false);
        }
        /// <summary>
        /// An owned pointer counts as valid at once; a borrowed one is valid only while the weak
        /// reference still resolves to a native object.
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
        protected unsafe global::RebarCurvesData* getValidObject()
        {
            global::RebarCurvesData* h;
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
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1379, "Autodesk::Revit::Proxy::DB::Structure::RebarCurvesDataProxy::getValidObject"), "Cannot access disposed object of type RebarCurvesData.");
            }
            global::System.GC.KeepAlive(this);
            return h;
        }
        internal unsafe global::RebarCurvesData* getNativeObjectAsRebarCurvesData()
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
                    // The weak reference is disposed even if the release throws; on the finalizer
                    // path it is left to its own finalizer, since it may already have been
                    // finalized.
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
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
