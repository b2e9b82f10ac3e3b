/*
 * Manages native view-related objects from managed code. ViewOrientation3DProxy builds a native
 * ViewOrientation3D from three XYZProxy vectors and owns it. It follows the usual owning-proxy
 * rules: immediate free on Dispose, and hospice hand-off or direct free from the finalizer.
 * View3DProxy, ViewDraftingProxy, ViewSheetProxy and ViewPlanProxy each override Dispose to run an
 * empty ReleaseUnmanagedResources hook first. Each then calls ViewProxy.Dispose with the same
 * flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ViewOrientation3DProxy : IDisposable
    {
        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe ViewOrientation3D* m_pOwnedObject;  
       
        internal unsafe ViewOrientation3DProxy(XYZProxy eyePosition, XYZProxy upDirection,
            XYZProxy forwardDirection)
        {
            // Eye position, up direction and forward direction go to ConstructViewOrientation3D in
            // that order; the returned pointer is owned by this proxy.
            m_pOwnedObject = Module1.ConstructViewOrientation3D(eyePosition, upDirection, forwardDirection);
            GC.KeepAlive(this);
        }
        
        ~ViewOrientation3DProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            ViewOrientation3D* pObject = m_pOwnedObject;
            
            if (pObject != null)
            {
                // Explicit disposal frees 72 bytes straight through delete with no separate
                // destruct call for this type; the size must match the native allocation.
                if (disposing)
                {
                    Module1.delete((void*)pObject, 72UL); 
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // With a hospice present, the finalizer hands the object over through oob
                    // instead of freeing it here.
                    Module1.oob(Module1.getHospicePtr(Module1.get_mg_hospice()), m_pOwnedObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // Hospice absent but usable: freed here with the same 72-byte delete; if
                    // neither check passes, nothing is freed and only the field is cleared below.
                    Module1.delete((void*)m_pOwnedObject, 72UL); 
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe ViewOrientation3D* getValidObject()
        {
            ViewOrientation3D* pValidPtr = m_pOwnedObject;

            // A null pointer means the proxy was released, so access fails with
            // InvalidObjectExceptionProxy instead of returning null.
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(
                    new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDBView3DProxy.cpp", 
                        149, 
                        "Autodesk::Revit::Proxy::DB::ViewOrientation3DProxy::getValidObject"), 
                    "Cannot access disposed object of type ViewOrientation3D.");
            }
            return pValidPtr;
        }

        internal unsafe ViewOrientation3D* getNativeObjectAsViewOrientation3D()
        {
            ViewOrientation3D* result = getValidObject();
            return result;
        }

        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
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
            // Stops the finalizer from running ReleaseUnmanagedResources(false) on an already
            // released proxy; KeepAlive holds the proxy until then.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal partial class View3DProxy : Autodesk.Revit.Proxy.DB.ViewProxy
    {
        /// <summary>
        /// Has no body, so disposing this proxy amounts to the ViewProxy.Dispose call.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
        }

        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
            {
                // base.Dispose sits in finally, so ViewProxy's release still runs if the hook
                // throws; the order is always hook first, then base.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path keeps the same order and forwards false to the base.
                try 
                {
                    ReleaseUnmanagedResources(false);
                }
                finally 
                {
                    base.Dispose(false);
                }
            }
        }
    }

    internal partial class ViewDraftingProxy : Autodesk.Revit.Proxy.DB.ViewProxy
    {
        /// <summary>
        /// Empty hook, as in View3DProxy.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
        }

        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
            {
                // Same order as View3DProxy: the hook, then ViewProxy.Dispose in finally with the
                // same flag.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try 
                {
                    ReleaseUnmanagedResources(false);
                }
                finally 
                {
                    base.Dispose(false);
                }
            }
        }

    }

    internal partial class ViewSheetProxy : Autodesk.Revit.Proxy.DB.ViewProxy
    {
        /// <summary>
        /// Empty hook, as in View3DProxy.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
        }

        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
            {
                // Hook first, then ViewProxy.Dispose in finally, so the base always runs.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try 
                {
                    ReleaseUnmanagedResources(false);
                }
                finally 
                {
                    base.Dispose(false);
                }
            }
        }

    }

    internal partial class ViewPlanProxy : Autodesk.Revit.Proxy.DB.ViewProxy
    {
        /// <summary>
        /// Empty hook, as in View3DProxy.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
        }

        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
            {
                // Hook first, then ViewProxy.Dispose in finally with the same flag on both paths.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try 
                {
                    ReleaseUnmanagedResources(false);
                }
                finally 
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
