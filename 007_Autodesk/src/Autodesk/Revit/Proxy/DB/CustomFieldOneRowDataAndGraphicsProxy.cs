/*
 * Two native-backed proxies. CustomFieldOneRowDataProxy reaches a CustomFieldOneRowData either
 * through an owned pointer or through a CustomFieldOneRowDataWeakHandle; getValidObject prefers
 * the owned pointer and otherwise asks the handle's getValidPtr. Explicit disposal frees only the
 * owned object, then disposes the handle in a finally. CustomFieldGraphicsProxy allocates its
 * native object in the constructor and owns it outright, with no weak fallback. Both hand
 * finalizer-time releases to the hospice when it exists and free directly when it is only marked
 * usable.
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
    internal partial class CustomFieldOneRowDataProxy : IDisposable
    {
        /// <summary>
        /// A pointer to an actual object (which does not own) or null. This value is not 
        /// managed by the life time manager.
        /// </summary>
        protected readonly Autodesk.Revit.CustomFieldOneRowDataWeakHandle m_wpRefObject;  

        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldOneRowData* m_pOwnedObject;  // owned ptr

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            // A proxy built around the weak handle alone has a null owned pointer and frees
            // nothing here; the handle is released separately.
            CustomFieldOneRowData* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Explicit disposal runs DestructCustomFieldOneRowData and then frees the 232 bytes passed to delete, which
                // must match the native size.
                if (disposing)
                {
                    CustomFieldOneRowData* ptr2 = pObject;
                    Module1.DestructCustomFieldOneRowData(ptr2);
                    Module1.delete((void*)ptr2, 232UL);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // On the finalizer path with a hospice present, addToHospice takes the object
                    // instead of it being freed here.
                    pObject = this.m_pOwnedObject;
                    Module1.addToHospice(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // No hospice but the hospice is marked usable: destroyed and freed in place
                    // with the 232-byte size; with neither, the native object is left and only the
                    // field is cleared.
                    pObject = this.m_pOwnedObject;
                    CustomFieldOneRowData* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.DestructCustomFieldOneRowData(ptr5);
                        Module1.delete((void*)ptr5, 232UL);
                    }
                }
                // After this, IsValidObject and getValidObject fall through to the weak handle.
                this.m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool f;
                // An owned pointer makes the proxy valid at once; otherwise the weak handle's
                // isValid decides.
                if (this.m_pOwnedObject != null)
                {
                    f = true;
                }
                else
                {
                    f = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive((object)this);
                return f;
            }
        }

        protected unsafe CustomFieldOneRowData* getValidObject()
        {
            CustomFieldOneRowData* f;
            var pOwnedObject = this.m_pOwnedObject;
            if (pOwnedObject != null)
            {
                f = pOwnedObject; 
            }
            else
            {
                // CustomFieldOneRowDataWeakHandle.getValidPtr runs validateManagedInstance,
                // GetProxyLinkObject and validateNativeInstance on its weak pointer.
                f = this.m_wpRefObject.getValidPtr(); 
            }
            CustomFieldOneRowData* ptr = f;
            // Either source may give null; the caller then gets InvalidObjectExceptionProxy rather
            // than a null pointer.
            if (ptr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 918, "Autodesk::Revit::Proxy::DB::CustomFieldOneRowDataProxy::getValidObject"), "Cannot access disposed object of type CustomFieldOneRowData."); 
            }
            // Holds the proxy, and so its finalizer, off until the pointer has been read.
            GC.KeepAlive((object)this);
            return f;
        }

        internal unsafe CustomFieldOneRowData* getNativeObjectAsCustomFieldOneRowData()
        {
            CustomFieldOneRowData* f = getValidObject();
            return f;
        }

        /// <summary>
        /// Frees only the owned object; the weak handle has its own finalizer that releases its
        /// weak pointer.
        /// </summary>
        ~CustomFieldOneRowDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally disposes the weak handle even if freeing the owned object throws,
                // releasing its weak pointer and suppressing its finalizer.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }

    /// <summary>
    /// Owns a 16-byte native CustomFieldGraphics created by new_CustomFieldGraphics; access after disposal throws.
    /// </summary>
    internal partial class CustomFieldGraphicsProxy : IDisposable
    {
        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldGraphics* m_pOwnedObject;  

        internal unsafe CustomFieldGraphicsProxy()
        {
            // KeepAlive stops the proxy from being collected before the pointer from
            // new_CustomFieldGraphics is stored.
            m_pOwnedObject = Module1.new_CustomFieldGraphics();
            GC.KeepAlive(this);
        }
        
        ~CustomFieldGraphicsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            CustomFieldGraphics* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Runs DestructCustomFieldGraphics and then frees the 16 bytes given to delete, which must match the
                // allocation.
                if (disposing) 
                {
                    CustomFieldGraphics* ptr2 = pObject;
                    Module1.DestructCustomFieldGraphics(ptr2);
                    Module1.delete((void*)ptr2, 16ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // With a hospice present, the finalizer hands the graphics object to
                    // addToHospice instead of freeing it.
                    pObject = this.m_pOwnedObject;
                    Module1.addToHospice(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // No hospice but the hospice is marked usable: destroyed and freed here with
                    // the 16-byte size; with neither, nothing is freed.
                    pObject = this.m_pOwnedObject;
                    CustomFieldGraphics* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.DestructCustomFieldGraphics(ptr5);
                        Module1.delete((void*)ptr5, 16ul);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldGraphics* getValidObject()
        {
            // Only the owned pointer is checked, so after any release every call here throws.
            CustomFieldGraphics* pValidPtr = this.m_pOwnedObject;
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 1076, "Autodesk::Revit::Proxy::DB::CustomFieldGraphicsProxy::getValidObject"), "Cannot access disposed object of type CustomFieldGraphics.");
            }
            return pValidPtr;
        }
        
        internal unsafe CustomFieldGraphics* getNativeObjectAsCustomFieldGraphics()
        {
            CustomFieldGraphics* result = this.getValidObject();
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Example: Dispose() destroys and frees the 16 bytes, nulls the field and suppresses
            // the finalizer; a later Dispose() finds the field null and does nothing.
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
