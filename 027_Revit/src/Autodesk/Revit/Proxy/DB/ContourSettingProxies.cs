/*
 * Wraps native contour-setting objects (ContourSettingItem or ContourSettingCellBase) in
 * disposable proxies that hold the pointer in one of two ways: an owned pointer kept directly in
 * m_pOwnedObject, or a borrowed pointer tracked through a per-type weak-reference object that owns
 * a native link handle. Every native access goes through getValidObject, which tries the owned
 * pointer first, then the weak link, and throws InvalidObjectExceptionProxy when neither yields an
 * object. Dispose calls ReleaseUnmanagedResources and then disposes the weak reference. The weak
 * reference destroys its handle and nulls it, so disposing it again does nothing.
 */
using System;
using Autodesk.Revit;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Provides properties of contour settings item.
    /// </summary>
    internal partial class ContourSettingItemProxy : IDisposable
    {
        /// <summary>
        /// The owned flag picks exactly one storage: true keeps the pointer in m_pOwnedObject and
        /// leaves the weak reference empty, while false links the weak reference and leaves
        /// m_pOwnedObject null, so later code tells the two cases apart by testing m_pOwnedObject.
        /// </summary>
        internal unsafe ContourSettingItemProxy(ContourSettingItem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            // Created whether or not the object is owned, so Dispose can dispose it without a null
            // check.
            m_wpRefObject = new ContourSettingItemWeakRef();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
            GC.KeepAlive(this);
        }

        protected readonly ContourSettingItemWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only when the constructor received owned = true.
        /// </summary>
        protected unsafe ContourSettingItem* m_pOwnedObject;
        protected unsafe ContourSettingItem* getValidObject ( ) 
        {
            ContourSettingItem* pValidatedObject;
            pValidatedObject = m_pOwnedObject;
            // The weak link is consulted only when nothing is owned; an owned pointer is returned
            // without any check that the native object still exists.
            if ( pValidatedObject == null )
            {
                pValidatedObject = m_wpRefObject.getValidPtr();
            }

            // Example: a proxy built with owned = false whose link yields null ends up here, so
            // callers such as getNativeObjectAsContourSettingItem get an exception instead of a
            // null pointer.
            if ( pValidatedObject == null )
            {
                String idString = "Cannot access disposed object of type ContourSettingItem.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APIContourSettingItemProxy.cpp", 164, @"Autodesk::Revit::Proxy::DB::ContourSettingItemProxy::getValidObject" ), idString );
            }

            // Keeps this proxy reachable until the native pointer has been read, so a finalizer
            // cannot release the native object while the method is still using it; the other
            // methods end with the same call for the same reason.
            GC.KeepAlive(this);
            return pValidatedObject;
        }

        /// <summary>
        /// Gets a value indicating whether this object is valid.
        /// </summary>
        /// <returns>True if this object is valid, otherwise false.</returns>
        public unsafe bool IsValidObject
        {
            get 
            {
                bool retVal;
                // An owned proxy reports true just from holding a pointer; a borrowed one reports
                // what the weak link says, so callers can test this before calling members that go
                // through getValidObject and throw.
                if ( m_pOwnedObject != null )
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }

                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Gets the native implementation.
        /// </summary>
        /// <returns>Return the native implementation of this type.</returns>
        internal unsafe ContourSettingItem* getNativeObjectAsContourSettingItem ( ) 
        {
            return getValidObject();
        }
        public void Dispose() {

            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// With disposing true (the call from Dispose), the finally disposes the weak reference
        /// even if ReleaseUnmanagedResources throws; with false, only ReleaseUnmanagedResources
        /// runs and the managed m_wpRefObject is left untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try 
                {
                    ReleaseUnmanagedResources(true);
                }
                finally 
                {
                    ((IDisposable) m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }    
        }
    }

    /// <summary>
    /// Provides properties of contour settings.
    /// </summary>
    internal partial class ContourSettingProxy : IDisposable
    {
        /// <summary>
        /// Same owned/borrowed split as ContourSettingItemProxy, with ContourSettingWeakRef holding
        /// the borrowed ContourSettingCellBase pointer.
        /// </summary>
        internal unsafe ContourSettingProxy(ContourSettingCellBase* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new ContourSettingWeakRef();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
            GC.KeepAlive(this);
        }

        protected readonly ContourSettingWeakRef m_wpRefObject;
        protected unsafe ContourSettingCellBase* m_pOwnedObject;
        protected unsafe ContourSettingCellBase* getValidObject ( ) 
        {
            ContourSettingCellBase* pValidatedObject;
            pValidatedObject = m_pOwnedObject;
            if ( pValidatedObject == ((void *)0) )
            {
                // getValidPtr already returns ContourSettingCellBase*, so the cast changes
                // nothing; a null result falls through to the throw below.
                pValidatedObject = ( ContourSettingCellBase * )m_wpRefObject.getValidPtr();
            }
        
        
            if ( pValidatedObject == null )
            {
                String idString = "Cannot access disposed object of type ContourSettingCellBase.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APIContourSettingCellBaseProxy.cpp", 239, @"Autodesk::Revit::Proxy::DB::ContourSettingProxy::getValidObject" ), idString );
            }
            
            GC.KeepAlive(this);
            return pValidatedObject;
        }

        /// <summary>
        /// Gets a value indicating whether this object is valid.
        /// </summary>
        /// <returns>True if this object is valid, otherwise false.</returns>
        public unsafe  bool IsValidObject
        {
            get 
            {
                bool retVal;
                if ( m_pOwnedObject != ((void *)0) )
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                
                 GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Gets the native implementation.
        /// </summary>
        /// <returns>Return the native implementation of this type.</returns>
        internal unsafe ContourSettingCellBase* getNativeObjectAsContourSettingCellBase ( ) 
        {
            return getValidObject();
        }
        public void Dispose() {
        
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Mirrors ContourSettingItemProxy.Dispose(bool): release first, and on the Dispose path
        /// always dispose the weak reference afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try 
                {
                    ReleaseUnmanagedResources(true);
                }
                finally 
                {
                    ((IDisposable) m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }    
        }

    }

}

namespace Autodesk.Revit
{
    /// <summary>
    /// Owns one native link handle to a ContourSettingCellBase; m_weakPtr is null before assign and
    /// after disposal.
    /// </summary>
    internal class ContourSettingWeakRef : IDisposable
    {
        private unsafe ContourSettingWeakHandle* m_weakPtr;

        /// <summary>
        /// The finally clears m_weakPtr even if DestroyProxyLinkC throws, so a later call from
        /// assign or a repeated Dispose finds null and does nothing.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.DestroyProxyLinkC((ProxyLinkC*)m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Both branches only free the native handle, because this class holds no managed resources
        /// that need the disposing distinction.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces any previous link with a new 8-byte link to pObject; if construction fails the
        /// allocation is released and the handle stays empty.
        /// </summary>
        internal unsafe void assign(ContourSettingCellBase* pObject)
        {
            // Freeing the old link first means reassigning never leaks a handle; if
            // WeakLink.create throws, the field is already null.
            deleteWeakPointer();
            m_weakPtr = (ContourSettingWeakHandle*)WeakLink.create(pObject);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns whatever WeakLink.validTarget gives for the current handle; ContourSettingProxy
        /// treats a null result as a disposed object.
        /// </summary>
        internal unsafe ContourSettingCellBase* getValidPtr()
        {
            var ptr = (ContourSettingCellBase*)WeakLink.validTarget(m_weakPtr);
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            GC.KeepAlive(this);
            return valid;
        }
    }

    /// <summary>
    /// Same shape as ContourSettingWeakRef, but it links a ContourSettingItem and destroys its
    /// handle through DestroyProxyLinkB.
    /// </summary>
    internal class ContourSettingItemWeakRef : IDisposable
    {
        private unsafe ContourSettingItemWeakHandle* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.DestroyProxyLinkB((ProxyLinkB*)m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces any previous link with a new 8-byte link to pObject; if construction fails the
        /// allocation is released and the handle stays empty.
        /// </summary>
        internal unsafe void assign(ContourSettingItem* pObject)
        {
            // As in ContourSettingWeakRef.assign, the previous handle is destroyed before the new
            // link is stored.
            deleteWeakPointer();
            m_weakPtr = (ContourSettingItemWeakHandle*)WeakLink.create(pObject);
            GC.KeepAlive(this);
        }

        internal unsafe ContourSettingItem* getValidPtr()
        {
            var ptr = (ContourSettingItem*)WeakLink.validTarget(m_weakPtr);
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            GC.KeepAlive(this);
            return valid;
        }
    }
}
