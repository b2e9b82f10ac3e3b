/*
 * Gives managed code a native CustomFieldData that the proxy either owns outright or reaches
 * through a weak reference object. getValidObject prefers the owned pointer, falls back to the
 * weak reference, and throws InvalidObjectExceptionProxy when neither yields an object;
 * getNativeObjectAsCustomFieldData hands that pointer on. ReleaseUnmanagedResources frees only the
 * owned pointer, and Dispose(true) then also disposes the weak reference. The finalizer reaches
 * the same release with disposing set to false, where the hospice checks decide what happens to
 * the native object.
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
    internal partial class CustomFieldDataProxy : IDisposable
    {
        /// <summary>
        /// A pointer to an actual object (which does not own) or null. This value is not 
        /// managed by the life time manager.
        /// </summary>
        protected readonly Autodesk.Revit.CustomFieldDataWeakRef m_wpRefObject;  // weak ptr

        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldData* m_pOwnedObject;  // owned ptr

        ~CustomFieldDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            // A proxy that holds only the weak reference has a null owned pointer and skips the
            // whole block.
            CustomFieldData* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Explicit disposal passes the pointer to rdr and then to rdq, in that order.
                if (disposing) 
                {
                    CustomFieldData* ptr2 = pObject;
                    Module1.rdr(ptr2);
                    Module1.rdq(ptr2);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // On the finalizer path with a hospice present, the object goes to
                    // addToHospice instead of being released here.
                    pObject = this.m_pOwnedObject;
                    Module1.addToHospice(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // No hospice object but the hospice is marked usable: the same rdr/rdq pair
                    // runs here; if neither check passes, the native object is left and only the
                    // field is cleared.
                    pObject = this.m_pOwnedObject;
                    CustomFieldData* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.rdr(ptr5);
                        Module1.rdq(ptr5);
                    }
                }
                // Once null, a second release skips the block and getValidObject falls back to the
                // weak reference.
                this.m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned pointer counts as valid without consulting the weak reference.
                bool flag = this.m_pOwnedObject != null;
            
                if (!flag)
                {
                    flag = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected unsafe CustomFieldData* getValidObject()
        {
            CustomFieldData* pValidPtr;
            var pOwnedObject = this.m_pOwnedObject;
            if (pOwnedObject != null)
            {
                pValidPtr = pOwnedObject;
            }
            else
            {
                pValidPtr = this.m_wpRefObject.getValidPtr();
            }
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldDataProxy.cpp", 340, "Autodesk::Revit::Proxy::DB::CustomFieldDataProxy::getValidObject"), "Cannot access disposed object of type CustomFieldData.");
            }
            GC.KeepAlive(this);
            return pValidPtr;
        }
    
        internal unsafe CustomFieldData* getNativeObjectAsCustomFieldData()
        {
            CustomFieldData* result = getValidObject();
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally disposes the weak reference even if releasing the owned object
                // throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after an explicit release keeps
            // ReleaseUnmanagedResources(false) from running later; KeepAlive holds the proxy until
            // both calls return.
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
