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
    /// Managed wrapper around the native SpliceInfo object.
    /// </summary>
    internal class RebarSpliceProxy : System.IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarSpliceProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarSpliceProxy(global::SpliceInfo* @object)
        {
            // The pointer is stored before the null check, but a null argument throws, so no
            // usable wrapper is ever created around null.
            @m_pOwnedObject = @object;
            if ((@object == null))
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APISpliceInfoProxy.cpp",34,"Autodesk::Revit::Proxy::DB::Structure::RebarSpliceProxy::RebarSpliceProxy"),
                                                                                     ("object")
                                                                                     );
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
            unsafe
            {
                // A splice always owns its native object, since it has no weak reference; once the
                // pointer is cleared, the wrapper is permanently invalid.
                if (m_pOwnedObject != null)
                {
                    global::SpliceInfo* pThis = m_pOwnedObject;
                    // Only an explicit Dispose destroys the SpliceInfo (DestructSpliceInfo) and frees it (FreeSpliceInfo)
                    // directly.
                    if (disposing)
                    {
                        global::Module1.DestructSpliceInfo(pThis);
                        global::Module1.FreeSpliceInfo((void*)pThis);
                    }
                    else if (global::Module1.GetHospiceOwner() != null)
                    {
                        // During finalization the SpliceInfo is handed to the hospice instead of
                        // being freed.
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner());
                        pThis = m_pOwnedObject;
                        global::Module1.DiscardSpliceInfo(hospice, pThis);
                    }
                    else if (global::Module1.IsFinalizerReleaseAllowed())
                    {
                        // With no hospice, the SpliceInfo is freed only when IsFinalizerReleaseAllowed returns true.
                        pThis = m_pOwnedObject;
                        global::SpliceInfo* pSubregionThis = pThis;
                        if (pSubregionThis != null)
                        {
                            global::Module1.DestructSpliceInfo(pSubregionThis);
                            global::Module1.FreeSpliceInfo((void*)pSubregionThis);
                        }
                    }
                    // A cleared pointer makes getValidObject throw and makes repeated disposal a
                    // no-op.
                    m_pOwnedObject = (global::SpliceInfo*)0;
                }
            }
        }

#pragma warning disable 1591

        /// <summary>
        /// Obtains an active instance of native class.
        /// </summary>
        /// <exception cref="InvalidObjectExceptionProxy">
        /// Thrown when the object has been explicitly disposed or deleted.
        /// </exception>
        protected unsafe global::SpliceInfo* getValidObject()
        {
            global::SpliceInfo* returnValue;
            {
                returnValue = m_pOwnedObject;
            }
            // With no weak-reference fallback, a null pointer here can only mean the wrapper has
            // been disposed.
            if ((returnValue == null))
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APISpliceInfoProxy.cpp",313,"Autodesk::Revit::Proxy::DB::Structure::RebarSpliceProxy::getValidObject"),
                                                                               "Cannot access disposed object of type SpliceInfo."
#pragma warning restore 1591
                                                                               );
            }
            return returnValue;
        }

        /// <summary>
        /// Obtains native handle to SpliceInfo
        /// </summary>
        internal unsafe global::SpliceInfo* getNativeObjectAsSpliceInfo()
        {
            global::SpliceInfo* returnValue;
            {
                returnValue = getValidObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarSpliceProxy"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarSpliceProxy()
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
            // Both paths release the native object; this wrapper has no weak reference to dispose.
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Native object owned by this wrapper.
        /// </summary>
        protected unsafe global::SpliceInfo* m_pOwnedObject;
    }
}
