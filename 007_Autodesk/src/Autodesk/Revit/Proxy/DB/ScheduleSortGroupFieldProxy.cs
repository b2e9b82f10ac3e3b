/*
 * Holds a raw pointer to a native schedule sort/group field built by one of three
 * Module1.ConstructScheduleSortGroupField overloads. getNativeObjectAsScheduleSortGroupField hands
 * that pointer out and throws after disposal. When disposing, ReleaseUnmanagedResources destroys
 * the object and frees it through ReleaseScheduleSortGroupField. Otherwise it passes the object to
 * the hospice if one exists, or frees it only if the hospice is marked usable. The pointer is
 * nulled afterwards either way.
 */
using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ScheduleSortGroupFieldProxy : IDisposable
    {
        /// <summary>
        /// Non-null from construction until release; getValidObject treats null as disposed.
        /// </summary>
        protected unsafe global::ScheduleSortGroupField* m_pOwnedObject;

        internal unsafe ScheduleSortGroupFieldProxy(ScheduleFieldIdProxy fieldId, ScheduleSortOrderProxy sortOrder)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleSortGroupField(fieldId, sortOrder);
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleSortGroupFieldProxy(ScheduleFieldIdProxy fieldId)
        {
            m_pOwnedObject = global::Module1.ConstructScheduleSortGroupField(fieldId);
            // Keeps the proxy reachable until the returned pointer is stored.
            GC.KeepAlive(this);
        }

        internal unsafe ScheduleSortGroupFieldProxy()
        {
            m_pOwnedObject = global::Module1.ConstructScheduleSortGroupField();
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
            global::ScheduleSortGroupField* ptr = m_pOwnedObject;
            global::ScheduleSortGroupField* ptr2 = ptr;
            if (ptr2 != null)
            {
                // Only a non-null pointer reaches this point, which makes a second release a
                // no-op.
                if (disposing)
                {
                    global::Module1.DestructScheduleSortGroupField(ptr2);
                    // Freed with ReleaseScheduleSortGroupField rather than Module1.delete.
                    global::Module1.ReleaseScheduleSortGroupField((void*)ptr2);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // Hands the pointer to the hospice instead of destroying it during a
                    // non-disposing release.
                    global::DiscardedObjectsHospice* ptr3 = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.addToHospice(ptr3, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    ptr = m_pOwnedObject;
                    global::ScheduleSortGroupField* ptr4 = ptr;
                    if (ptr4 != null)
                    {
                        global::Module1.DestructScheduleSortGroupField(ptr4);
                        global::Module1.ReleaseScheduleSortGroupField((void*)ptr4);
                    }
                }
            }
            checked
            {
                // Nulling here makes any later getValidObject call throw.
                m_pOwnedObject = null;
            }
        }

        protected unsafe global::ScheduleSortGroupField* getValidObject()
        {
            global::ScheduleSortGroupField* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                throw new InvalidObjectExceptionProxy(unchecked(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIScheduleSortFieldProxy.cpp", 369, "Autodesk::Revit::Proxy::DB::ScheduleSortGroupFieldProxy::getValidObject")), "Cannot access disposed object of type ScheduleSortGroupField.");
            }
            return ptr;
        }

        internal unsafe global::ScheduleSortGroupField* getNativeObjectAsScheduleSortGroupField()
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

        /// <summary>
        /// Dispose(true) frees the native field immediately; finalization is then suppressed since
        /// nothing is left to release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
