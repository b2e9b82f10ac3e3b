#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1587
#pragma warning disable 1712
#pragma warning disable 0114

using System;

using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Managed wrapper around the native RebarHostData object.
    /// </summary>
    internal class RebarHostDataProxy : System.IDisposable
    {
        internal unsafe RebarHostDataProxy(global::RebarHostData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.ContainerWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The three branches cover explicit disposal, finalization while a hospice exists, and
            // finalization without one; in every case the owned pointer is cleared afterwards, so
            // a second call does nothing.
            unsafe
            {
                if (m_pOwnedObject != null)
                {
                    global::RebarHostData* pThis = m_pOwnedObject;
                    // Only an explicit Dispose frees the native object directly on the calling
                    // thread.
                    if (disposing)
                    {
                        global::Module1.DestructRebarHostData(pThis);
                        global::Module1.FreeRebarHostData((void*)pThis);
                    }
                    else if (global::Module1.GetHospiceOwner() != null)
                    {
                        // During finalization the native object is handed to the hospice instead
                        // of being freed on the finalizer thread.
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        pThis = m_pOwnedObject;
                        global::Module1.DiscardRebarHostData(hospice, pThis);
                    }
                    else if (global::Module1.IsFinalizerReleaseAllowed())
                    {
                        // With no hospice, the object is freed here only when IsFinalizerReleaseAllowed reports true;
                        // otherwise it is left alone, but the pointer is still cleared below.
                        pThis = m_pOwnedObject;
                        global::RebarHostData* pSubregionThis = pThis;
                        if (pSubregionThis != null)
                        {
                            global::Module1.DestructRebarHostData(pSubregionThis);
                            global::Module1.FreeRebarHostData((void*)pSubregionThis);
                        }
                    }
                    // Clearing the pointer makes IsValidObject and getValidObject fall back to the
                    // weak reference, and makes repeated disposal a no-op.
                    m_pOwnedObject = (global::RebarHostData*)0;
                }
            }
        }

        /// <summary>
        /// Checks if the instance still holds an wrapped native object.
        /// </summary>
        public bool IsValidObject
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                unsafe
                {
                    // An owned object counts as valid without consulting the weak reference; a
                    // wrapper that only references the object depends on the weak reference still
                    // resolving.
                    if ((m_pOwnedObject != null))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = m_wpRefObject.isValid();
                    }
                }
                // Keeps this wrapper alive until the check is done, so the finalizer cannot free
                // the object in the middle of it.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

#pragma warning disable 1591

        /// <summary>
        /// Obtains an active instance of native class.
        /// </summary>
        /// <remarks>
        /// <para>This is a parent class unwrapper.</para>
        /// </remarks>
        /// <exception cref="InvalidObjectExceptionProxy">
        /// Thrown when the object has been explicitly disposed or deleted.
        /// </exception>
        protected unsafe global::RebarHostData* getValidObject()
        {
            global::RebarHostData* returnValue;
            {
                global::RebarHostData* value = m_pOwnedObject;
                // The owned pointer takes priority; the weak reference is used only for objects
                // this wrapper does not own.
                if ((value != null))
                {
                    returnValue = value;
                }
                else
                {
                    returnValue = m_wpRefObject.getValidPtr();
                }
            }
            // A null result, from disposal or from a deleted referenced object, becomes an
            // InvalidObjectExceptionProxy instead of a null native pointer.
            if ((returnValue == null))
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarHostDataProxy.cpp",407,"Autodesk::Revit::Proxy::DB::Structure::RebarHostDataProxy::getValidObject"),
                                                                               "Cannot access disposed object of type RebarHostData."
#pragma warning restore 1591
                                                                               );
            }
            // Prevents finalization between fetching the pointer and returning it.
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Obtains native handle to RebarHostData
        /// </summary>
        internal unsafe global::RebarHostData* getNativeObjectAsRebarHostData()
        {
            global::RebarHostData* returnValue;
            {
                returnValue = getValidObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarHostDataProxy"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarHostDataProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The weak reference is disposed only on an explicit Dispose; the finally block still
            // runs it if releasing the native object throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // During finalization the weak reference is left to its own finalizer, because it
                // may already have been collected.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Native memory is already released, so the finalizer must not run a second time.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Weak reference to the native object.
        /// </summary>
        protected readonly Autodesk.Revit.ContainerWeakRef m_wpRefObject;

        /// <summary>
        /// Native object owned by this wrapper.
        /// </summary>
        protected unsafe global::RebarHostData* m_pOwnedObject;
    }
}
namespace Autodesk.Revit
{

    /// <summary>
    /// Holds a weak pointer to a native RebarShapeDrivenAccessor; both disposal paths delete that
    /// pointer.
    /// </summary>
    internal unsafe class RebarShapeDrivenAccessorWeakRef : System.IDisposable
    {
        internal unsafe void assign(global::RebarShapeDrivenAccessor* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (abj*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarShapeDrivenAccessorWeakRef"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarShapeDrivenAccessorWeakRef()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // Both branches do the same thing, because the weak pointer has no managed state that
            // depends on the disposal path.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #region Pointer access

        /// <summary>
        /// Returns the pointer to the native object.
        /// </summary>
        internal RebarShapeDrivenAccessor* getValidPtr()
        {
            RebarShapeDrivenAccessor* returnValue;
            {
                // Both the weak pointer and the object it resolves to are validated before the
                // pointer is handed out.
                global::Module1.validateManagedInstance((void*)m_weakPtr);
                returnValue = (RebarShapeDrivenAccessor*)global::Module1.lrf((ProxyLink*)m_weakPtr);
                global::Module1.validateNativeInstance((void*)returnValue);
            }
            GC.KeepAlive(this);
            return returnValue;
        }

        #endregion

        #region Implementation helper functions

        /// <summary>
        /// Deletes the weak pointer.
        /// </summary>
        private void deleteWeakPointer()
        {
            // The field is cleared in finally, so a failed delete is never retried with a stale
            // pointer.
            try
            {
                if (m_weakPtr != null)
                    global::Module1.izk(m_weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = (abj*)0;
            }
        }

        #endregion Implementation helper functions

#pragma warning disable 0169,0067,0649

        /// <summary>
        /// Weak pointer to the native object.
        /// </summary>
        private abj* m_weakPtr;
#pragma warning restore
    }
}
