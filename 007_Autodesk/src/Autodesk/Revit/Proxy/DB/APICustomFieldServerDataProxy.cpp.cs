/*
 * Three proxies, for CustomFieldInformation, CustomFieldNecessaryData and CustomFieldValue, each
 * allocate a native object in the constructor and own it until it is released. Callers get the
 * pointer through getNativeObjectAsX, which goes through getValidObject and throws
 * InvalidObjectExceptionProxy once the pointer is null. Dispose() runs
 * ReleaseUnmanagedResources(true), which destroys and frees the object at once, and then
 * suppresses the finalizer. Without Dispose, the finalizer calls ReleaseUnmanagedResources(false),
 * which hands the object to the hospice when one exists, destroys it when the hospice is only
 * marked usable, and otherwise leaves it. Every release nulls m_pOwnedObject, so repeated calls do
 * nothing.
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
    internal partial class CustomFieldInformationProxy : IDisposable
    {
        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldInformation* m_pOwnedObject;  

        /// <summary>
        /// Allocates through new_CustomFieldInformation; KeepAlive keeps the proxy from being
        /// collected and finalized before the assignment completes.
        /// </summary>
        internal unsafe CustomFieldInformationProxy()
        {
            m_pOwnedObject = Module1.new_CustomFieldInformation();
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Runs only for a proxy that was never disposed; passing false lets the hospice checks
        /// decide between hand-off, direct delete or leaving the object.
        /// </summary>
        ~CustomFieldInformationProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            CustomFieldInformation* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Explicit disposal calls DestructCustomFieldInformation and then frees 64 bytes; the size passed to delete
                // must match the native allocation.
                if (disposing) 
                {
                    CustomFieldInformation* ptr2 = pObject;
                    Module1.DestructCustomFieldInformation(ptr2);
                    Module1.delete((void*)ptr2, 64ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // With a global hospice present, addToHospice receives the object instead of
                    // it being destroyed here.
                    pObject = this.m_pOwnedObject;
                    Module1.addToHospice(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // No hospice object but the hospice is marked usable: destroyed and freed here
                    // with the same 64-byte delete as explicit disposal.
                    pObject = this.m_pOwnedObject;
                    CustomFieldInformation* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.DestructCustomFieldInformation(ptr5);
                        Module1.delete((void*)ptr5, 64ul);
                    }
                }
                // Clearing the pointer makes getValidObject throw afterwards and turns later
                // releases into nothing; when neither hospice check passed, the native object
                // itself was not released.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldInformation* getValidObject()
        {
            // Only the owned pointer is checked; this proxy has no weak reference to fall back to.
            CustomFieldInformation* pValidPtr = this.m_pOwnedObject;
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 410, "Autodesk::Revit::Proxy::DB::CustomFieldInformationProxy::getValidObject"), "Cannot access disposed object of type CustomFieldInformation.");
            }
            return pValidPtr;
        }
        
        internal unsafe CustomFieldInformation* getNativeObjectAsCustomFieldInformation()
        {
            CustomFieldInformation* result = this.getValidObject();
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The flag is passed straight through, so ReleaseUnmanagedResources chooses between
            // immediate delete and the hospice branches.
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
            // Example: Dispose() destroys and frees the 64-byte object and nulls the field, then
            // SuppressFinalize stops the finalizer; a second Dispose() finds the field null and
            // touches no native memory.
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }

    internal partial class CustomFieldNecessaryDataProxy : IDisposable
    {
        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldNecessaryData* m_pOwnedObject;  

        internal unsafe CustomFieldNecessaryDataProxy()
        {
            // Allocates through new_CustomFieldNecessaryData the object that release later frees
            // as 24 bytes.
            m_pOwnedObject = Module1.new_CustomFieldNecessaryData();
            GC.KeepAlive(this);
        }
        
        ~CustomFieldNecessaryDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            CustomFieldNecessaryData* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Runs DestructCustomFieldNecessaryData and then frees the 24 bytes given to delete, which must match the
                // allocated size.
                if (disposing) 
                {
                    CustomFieldNecessaryData* ptr2 = pObject;
                    Module1.DestructCustomFieldNecessaryData(ptr2);
                    Module1.delete((void*)ptr2, 24ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // Here the hospice hand-off goes through onm, taking the hospice pointer and
                    // the object, not through addToHospice.
                    pObject = this.m_pOwnedObject;
                    Module1.onm(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // Hospice absent but marked usable: destroyed and freed in place, matching the
                    // explicit path.
                    pObject = this.m_pOwnedObject;
                    CustomFieldNecessaryData* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.DestructCustomFieldNecessaryData(ptr5);
                        Module1.delete((void*)ptr5, 24ul);
                    }
                }
                // Once null, getValidObject throws and later releases skip the block.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldNecessaryData* getValidObject()
        {
            // A released proxy throws here, so getNativeObjectAsCustomFieldNecessaryData never
            // returns null.
            CustomFieldNecessaryData* pValidPtr = this.m_pOwnedObject;
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 588, "Autodesk::Revit::Proxy::DB::CustomFieldNecessaryDataProxy::getValidObject"), "Cannot access disposed object of type CustomFieldNecessaryData.");
            }
            return pValidPtr;
        }
        
        internal unsafe CustomFieldNecessaryData* getNativeObjectAsCustomFieldNecessaryData()
        {
            CustomFieldNecessaryData* result = this.getValidObject();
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
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }

    /// <summary>
    /// Same pattern again, with a 24-byte native CustomFieldValue created by new_CustomFieldValue.
    /// </summary>
    internal partial class CustomFieldValueProxy : IDisposable
    {
        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        protected unsafe CustomFieldValue* m_pOwnedObject;  

        internal unsafe CustomFieldValueProxy()
        {
            // The pointer from new_CustomFieldValue stays owned until one of the release paths
            // clears it.
            m_pOwnedObject = Module1.new_CustomFieldValue();
            GC.KeepAlive(this);
        }
        
        ~CustomFieldValueProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            CustomFieldValue* pObject = this.m_pOwnedObject;
            if (pObject != null)
            {
                // Runs DestructCustomFieldValue and then frees 24 bytes; changing either call or the size breaks the
                // native release.
                if (disposing) 
                {
                    CustomFieldValue* ptr2 = pObject;
                    Module1.DestructCustomFieldValue(ptr2);
                    Module1.delete((void*)ptr2, 24ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    pObject = this.m_pOwnedObject;
                    // The hospice hand-off uses onp, taking the hospice pointer and the object.
                    Module1.onp(Module1.getHospicePtr(Module1.get_mg_hospice()), pObject);
                }
                else if (Module1.get_mg_hospiceUsable())
                {
                    // Same in-place destroy and 24-byte free as explicit disposal, used when no
                    // hospice object exists but the hospice is usable.
                    pObject = this.m_pOwnedObject;
                    CustomFieldValue* ptr5 = pObject;
                    if (ptr5 != null)
                    {
                        Module1.DestructCustomFieldValue(ptr5);
                        Module1.delete((void*)ptr5, 24ul);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldValue* getValidObject()
        {
            CustomFieldValue* pValidPtr = this.m_pOwnedObject;
            // After release the field is null, so any access through
            // getNativeObjectAsCustomFieldValue throws InvalidObjectExceptionProxy.
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 800, "Autodesk::Revit::Proxy::DB::CustomFieldValueProxy::getValidObject"), "Cannot access disposed object of type CustomFieldValue.");
            }
            return pValidPtr;
        }
        
        internal unsafe CustomFieldValue* getNativeObjectAsCustomFieldValue()
        {
            CustomFieldValue* result = this.getValidObject();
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
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
