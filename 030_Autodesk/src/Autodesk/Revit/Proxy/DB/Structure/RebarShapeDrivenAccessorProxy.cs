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
    /// Managed wrapper around the native RebarShapeDrivenAccessor object.
    /// </summary>
    internal class RebarShapeDrivenAccessorProxy : System.IDisposable
    {
        internal unsafe RebarShapeDrivenAccessorProxy(global::RebarShapeDrivenAccessor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.RebarShapeDrivenAccessorWeakRef();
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
            // Same disposal pattern as the host data wrapper, except that the native object is
            // destroyed with DestructRebarShapeDrivenAccessor and freed with a sized delete of 24 bytes.
            unsafe
            {
                if (m_pOwnedObject != null)
                {
                    global::RebarShapeDrivenAccessor* pThis = m_pOwnedObject;
                    // Only an explicit Dispose frees the accessor directly.
                    if (disposing)
                    {
                        global::Module1.DestructRebarShapeDrivenAccessor(pThis);
                        global::Module1.delete((void*)pThis, 24ul);
                    }
                    else if (global::Module1.GetHospiceOwner() != null)
                    {
                        // Finalization parks the accessor in the hospice instead of freeing it on
                        // the finalizer thread.
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        pThis = m_pOwnedObject;
                        global::Module1.DiscardRebarShapeDrivenAccessor(hospice, pThis);
                    }
                    else if (global::Module1.IsFinalizerReleaseAllowed())
                    {
                        // With no hospice, the accessor is freed only when IsFinalizerReleaseAllowed returns true; the
                        // pointer is cleared in either case.
                        pThis = m_pOwnedObject;
                        global::RebarShapeDrivenAccessor* pSubregionThis = pThis;
                        if (pSubregionThis != null)
                        {
                            global::Module1.DestructRebarShapeDrivenAccessor(pSubregionThis);
                            global::Module1.delete((void*)pSubregionThis, 24ul);
                        }
                    }
                    // After clearing, validity depends only on the weak reference.
                    m_pOwnedObject = (global::RebarShapeDrivenAccessor*)0;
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
                    // An owned accessor is always valid; a borrowed one is valid only while the
                    // weak reference resolves.
                    if ((m_pOwnedObject != null))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = m_wpRefObject.isValid();
                    }
                }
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
        protected unsafe global::RebarShapeDrivenAccessor* getValidObject()
        {
            global::RebarShapeDrivenAccessor* returnValue;
            {
                global::RebarShapeDrivenAccessor* value = m_pOwnedObject;
                // The owned pointer takes priority; otherwise the weak reference is used, and it
                // validates its own result.
                if ((value != null))
                {
                    returnValue = value;
                }
                else
                {
                    returnValue = m_wpRefObject.getValidPtr();
                }
            }
            // A disposed or deleted accessor is reported as an exception instead of a null
            // pointer.
            if ((returnValue == null))
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDrivenAccessorProxy.cpp",687,"Autodesk::Revit::Proxy::DB::Structure::RebarShapeDrivenAccessorProxy::getValidObject"),
                                                                               "Cannot access disposed object of type RebarShapeDrivenAccessor."
#pragma warning restore 1591
                                                                               );
            }
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Obtains native handle to RebarShapeDrivenAccessor
        /// </summary>
        internal unsafe global::RebarShapeDrivenAccessor* getNativeObjectAsRebarShapeDrivenAccessor()
        {
            global::RebarShapeDrivenAccessor* returnValue;
            {
                returnValue = getValidObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarShapeDrivenAccessorProxy"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarShapeDrivenAccessorProxy()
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
            // The weak reference is disposed only on an explicit Dispose, even if the release
            // throws.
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
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization avoids releasing the native object twice.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Weak reference to the native object.
        /// </summary>
        protected readonly Autodesk.Revit.RebarShapeDrivenAccessorWeakRef m_wpRefObject;

        /// <summary>
        /// Native object owned by this wrapper.
        /// </summary>
        protected unsafe global::RebarShapeDrivenAccessor* m_pOwnedObject;
    }
}
