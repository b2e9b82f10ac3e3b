/*
 * Implements ICustomFieldPropertiesBase over a native ICustomFieldProperties reached through an
 * owned pointer or a CustomFieldPropertiesWeakHandle. getValidObject takes the owned pointer if
 * set, otherwise resolves the weak handle through its getValidPtr, and throws
 * InvalidObjectExceptionProxy when the result is null. Dispose(true) runs
 * ReleaseUnmanagedResources and then disposes the weak handle in a finally. The finalizer runs
 * only ReleaseUnmanagedResources(false), leaving the handle to its own finalizer.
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
    internal partial class ICustomFieldPropertiesNativeWrapper : ICustomFieldPropertiesBase, IDisposable
    {
        /// <summary>
        /// A pointer to an actual object (which does not own) or null. This value is not 
        /// managed by the life time manager.
        /// </summary>
        private readonly Autodesk.Revit.CustomFieldPropertiesWeakHandle m_wpRefObject;  // weak ptr

        /// <summary>
        /// A pointer to the owned object.
        /// </summary>
        private unsafe ICustomFieldProperties* m_pOwnedObject;  // owned ptr

        protected unsafe ICustomFieldProperties* getValidObject()
        {
            ICustomFieldProperties* pValidPtr;
            var pOwnedObject = this.m_pOwnedObject;
            if (pOwnedObject != null)
            {
                pValidPtr = pOwnedObject;
            }
            else
            {
                // getValidPtr validates the weak pointer, maps it through GetProxyLinkObject and
                // validates the mapped object before it comes back here.
                pValidPtr = this.m_wpRefObject.getValidPtr();
            }
            if (pValidPtr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIICustomFieldPropertiesProxy.cpp", 187, "Autodesk::Revit::Proxy::DB::ICustomFieldPropertiesNativeWrapper::getValidObject"), "Cannot access disposed object of type ICustomFieldProperties.");
            }
            // Keeps the wrapper from being finalized until the pointer has been chosen.
            GC.KeepAlive(this);
            return pValidPtr;
        }

        internal unsafe ICustomFieldProperties* getNativeObjectAsICustomFieldProperties()
        {
            ICustomFieldProperties* result = this.getValidObject();
            return result;
        }

        ~ICustomFieldPropertiesNativeWrapper()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The weak handle is disposed in finally, so its weak reference is released even
                // if ReleaseUnmanagedResources throws.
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
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
