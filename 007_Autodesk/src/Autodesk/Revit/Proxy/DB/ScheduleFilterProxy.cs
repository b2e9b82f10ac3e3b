/*
 * Owns a native schedule filter directly through a raw pointer rather than through a proxy base
 * class. Each constructor hands its arguments to a Module1.ConstructScheduleFilter overload and
 * keeps the returned pointer. Callers reach the native object through
 * getNativeObjectAsScheduleFilter, which throws once the pointer has been cleared. An explicit
 * Dispose destroys and deletes the object at once. The non-disposing path hands it to the hospice
 * when one exists, otherwise frees it only if the hospice is flagged usable. The pointer is nulled
 * afterwards in every case.
 */
using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ScheduleFilterProxy : IDisposable
    {
        /// <summary>
        /// Set by every constructor and nulled by ReleaseUnmanagedResources; a null value marks the
        /// proxy as disposed.
        /// </summary>
        protected unsafe global::ScheduleFilter* m_pOwnedObject;

        internal unsafe ScheduleFilterProxy(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, ElementIdProxy value)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter(fieldId, filterType, value);
            // Keeps this proxy reachable until the native pointer has been stored.
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleFilterProxy(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, string value)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter(fieldId, filterType, value);
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleFilterProxy(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, double value)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter(fieldId, filterType, value);
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleFilterProxy(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, int value)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter(fieldId, filterType, value);
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleFilterProxy(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter(fieldId, filterType);
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleFilterProxy()
        {
            m_pOwnedObject = global::Module1.ConstructScheduleFilter();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::ScheduleFilter* ptr = m_pOwnedObject;
            global::ScheduleFilter* ptr2 = ptr;
            if (ptr2 != null)
            {
                // Explicit disposal destroys the native object and frees its memory right away.
                if (disposing)
                {
                    global::Module1.DestructScheduleFilter(ptr2);
                    global::Module1.delete((void*)ptr2);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // On the non-disposing path with a hospice present, the object is queued there
                    // rather than destroyed here.
                    global::DiscardedObjectsHospice* ptr3 = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.addToHospice(ptr3, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // With no hospice but the usable flag set, the object is destroyed and freed
                    // directly; when neither holds, no branch touches it before the pointer is
                    // cleared below.
                    ptr = m_pOwnedObject;
                    global::ScheduleFilter* ptr4 = ptr;
                    if (ptr4 != null)
                    {
                        global::Module1.DestructScheduleFilter(ptr4);
                        global::Module1.delete((void*)ptr4);
                    }
                }
            }
            checked
            {
                // Cleared on every path, so a repeated call skips all the branches above and later
                // accesses throw.
                m_pOwnedObject = null;
            }
        }

        protected unsafe global::ScheduleFilter* getValidObject()
        {
            global::ScheduleFilter* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                // Throws instead of returning null once disposed, so every native access fails
                // with a managed exception.
                throw new InvalidObjectExceptionProxy(unchecked(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIScheduleFilterProxy.cpp", 511, "Autodesk::Revit::Proxy::DB::ScheduleFilterProxy::getValidObject")), "Cannot access disposed object of type ScheduleFilter.");
            }
            return ptr;
        }

        internal unsafe global::ScheduleFilter* getNativeObjectAsScheduleFilter()
        {
            return getValidObject();
        }

        protected virtual void Dispose(bool disposing)
        {
            checked
            {
                if (disposing)
                {
                    ReleaseUnmanagedResources(true);
                    return;
                }
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The native object was just released, so finalization is suppressed; KeepAlive holds
            // this proxy until both calls have finished.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
