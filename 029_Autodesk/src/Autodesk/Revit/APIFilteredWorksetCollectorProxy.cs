/*
 * Managed proxies for a native workset collector, its two iterators and workset filters. Collector
 * and filter proxies either own their native object and free it on release, or keep only a weak
 * handle to one owned elsewhere. Iterator proxies always own theirs and reject null at
 * construction. Weak handles build a native weak link in assign, destroying any earlier one first,
 * and resolve it again on every access. getValidObject throws an invalid-object exception once
 * nothing resolves. Dispose frees an owned object before tearing down the weak link. The kind
 * filter proxy can also build and own a new native filter from a workset kind.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
    /// <summary>
    /// Weak handle for a native workset collector; the proxy fills it through assign when it is not
    /// the owner.
    /// </summary>
    internal class FilteredWorksetCollectorWeakHandle : IDisposable
    {
        unsafe private FilteredWorksetCollectorWeakPointer* m_weakPtr;

        unsafe internal FilteredWorksetCollectorWeakHandle()
        {
            // Starting at null means the first assign has no earlier link to destroy.
            m_weakPtr = null;
        }

        private void Destroy()
        {
            deleteWeakPointer();
        }

        private void FinalizeResources()
        {
            deleteWeakPointer();
        }

        unsafe internal void assign(FilteredWorksetCollector* pObject)
        {
            // Any earlier link is destroyed first, so reassigning never leaves one behind.
            deleteWeakPointer();
            FilteredWorksetCollectorWeakPointer* link = (FilteredWorksetCollectorWeakPointer*)Module1.@new(8uL);
            FilteredWorksetCollectorWeakPointer* created;
            bool constructed = false;
            try
            {
                if (link != null)
                {
                    // The link targets the collector's referenceable base; a null pObject passes a
                    // null target.
                    ReferenceableClass* target = (pObject != null) ? Module1.GetReferenceableBase((ReferenceableClass*)pObject) : null;
                    Module1.CreateWeakProxyLink((ProxyLink*)link, target);
                    created = link;
                }
                else
                {
                    created = null;
                }
                // Set only once link creation has returned. If CreateWeakProxyLink throws, the
                // finally frees the block just allocated, and m_weakPtr stays null from the
                // earlier delete.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(link, 8uL);
                }
            }
            // Null here when the allocation itself returned null.
            m_weakPtr = created;
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            return getValidPtr() != null;
        }

        unsafe internal FilteredWorksetCollector* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The lookup runs on each call, so a target destroyed after assign is noticed the next
            // time rather than served from a cache.
            FilteredWorksetCollector* ptr = (FilteredWorksetCollector*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        unsafe private void deleteWeakPointer()
        {
            try
            {
                FilteredWorksetCollectorWeakPointer* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.DestroyWorksetCollectorLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so a throwing destroy still leaves the handle empty and safe
                // to call again.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Weak handle for a native workset filter; WorksetFilterProxy and its subclass hold one
    /// through the base field.
    /// </summary>
    internal class WorksetFilterWeakHandle : IDisposable
    {
        unsafe private WorksetFilterWeakPointer* m_weakPtr;

        /// <summary>
        /// Any previous link is destroyed first; a null pObject still creates a link, one with no
        /// target.
        /// </summary>
        unsafe internal void assign(WorksetFilter* pObject)
        {
            deleteWeakPointer();
            WorksetFilterWeakPointer* link = (WorksetFilterWeakPointer*)Module1.@new(8uL);
            // As in the collector handle, the link targets the filter's referenceable base, or
            // null when pObject is null.
            Module1.CreateWeakProxyLink((ProxyLink*)link, (pObject != null) ? Module1.GetReferenceableBase((ReferenceableClass*)pObject) : null);
            m_weakPtr = link;
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            return getValidPtr() != null;
        }

        unsafe internal WorksetFilter* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // Looked up on every call, as in the collector handle.
            WorksetFilter* ptr = (WorksetFilter*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        private void Destroy()
        {
            deleteWeakPointer();
        }

        private void FinalizeResources()
        {
            deleteWeakPointer();
        }

        unsafe private void deleteWeakPointer()
        {
            try
            {
                WorksetFilterWeakPointer* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.DestroyLinkYx(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so repeated cleanup calls do nothing.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy that always owns a native workset id iterator; with no weak handle, it is valid
    /// exactly while its pointer is non-null.
    /// </summary>
    internal class FilteredWorksetIdIteratorProxy : IDisposable
    {
        unsafe protected FilteredWorksetIdIterator* m_pOwnedObject;

        unsafe internal FilteredWorksetIdIteratorProxy(FilteredWorksetIdIterator* @object)
        {
            // The field is set before the null check; with a null argument it stays null, so a
            // later release finds nothing to free.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                // The FunctionIdProxy names the throwing function for the error; "object" is the
                // rejected parameter.
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 34, "Autodesk::Revit::Proxy::DB::FilteredWorksetIdIteratorProxy::FilteredWorksetIdIteratorProxy"), "object");
            }
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Uses the same three-way release as the collector proxy, through the iterator's own
            // destruct and discard calls.
            FilteredWorksetIdIterator* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                FilteredWorksetIdIterator* ptr2;
                if (disposing)
                {
                    FilteredWorksetIdIterator* ptr3 = ptr;
                    Module1.DestructFilteredWorksetIdIterator(ptr3);
                    Module1.delete(ptr3, 16uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardFilteredWorksetIdIterator(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructFilteredWorksetIdIterator(ptr2);
                        Module1.delete(ptr2, 16uL);
                    }
                }
                // Cleared on every branch, so the iterator is never released twice.
                m_pOwnedObject = null;
            }
        }

        unsafe protected FilteredWorksetIdIterator* getValidObject()
        {
            FilteredWorksetIdIterator* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                // Only reachable after release, since the constructor rejects null.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 142, "Autodesk::Revit::Proxy::DB::FilteredWorksetIdIteratorProxy::getValidObject"), "Cannot access disposed object of type FilteredWorksetIdIterator.");
            }
            return ptr;
        }

        unsafe internal FilteredWorksetIdIterator* getNativeObjectAsFilteredWorksetIdIterator()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // With no weak handle, both paths reduce to release with the matching flag.
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Proxy that always owns a native workset iterator; its lifetime rules match the id iterator
    /// proxy above.
    /// </summary>
    internal class FilteredWorksetIteratorProxy : IDisposable
    {
        unsafe protected FilteredWorksetIterator* m_pOwnedObject;

        unsafe internal FilteredWorksetIteratorProxy(FilteredWorksetIterator* @object)
        {
            // Assigned before the check, as in the id iterator proxy; null input throws and leaves
            // nothing to free.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 158, "Autodesk::Revit::Proxy::DB::FilteredWorksetIteratorProxy::FilteredWorksetIteratorProxy"), "object");
            }
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Destructs and deletes when disposing; when finalizing, it uses the hospice or direct
            // deletion as the other proxies do, then clears the field.
            FilteredWorksetIterator* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                FilteredWorksetIterator* ptr2;
                if (disposing)
                {
                    FilteredWorksetIterator* ptr3 = ptr;
                    Module1.DestructFilteredWorksetIterator(ptr3);
                    Module1.delete(ptr3, 16uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardFilteredWorksetIterator(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructFilteredWorksetIterator(ptr2);
                        Module1.delete(ptr2, 16uL);
                    }
                }
                // Clearing here makes a second release a no-op.
                m_pOwnedObject = null;
            }
        }

        unsafe protected FilteredWorksetIterator* getValidObject()
        {
            FilteredWorksetIterator* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                // Thrown once the iterator has been released.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 266, "Autodesk::Revit::Proxy::DB::FilteredWorksetIteratorProxy::getValidObject"), "Cannot access disposed object of type FilteredWorksetIterator.");
            }
            return ptr;
        }

        unsafe internal FilteredWorksetIterator* getNativeObjectAsFilteredWorksetIterator()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches only release the owned iterator; there is no weak link to dispose.
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Proxy for a native workset collector that either owns it or references it weakly, chosen by
    /// the constructor's owned flag.
    /// </summary>
    internal class FilteredWorksetCollectorProxy : IDisposable
    {
        unsafe protected FilteredWorksetCollector* m_pOwnedObject;
        protected readonly Autodesk.Revit.FilteredWorksetCollectorWeakHandle m_wpRefObject;

        unsafe internal FilteredWorksetCollectorProxy(FilteredWorksetCollector* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // Created even for owning proxies, so Dispose can always dispose it without a null
            // check.
            m_wpRefObject = new Autodesk.Revit.FilteredWorksetCollectorWeakHandle();
            if (owned)
            {
                // An owned object is freed by this proxy; otherwise only the weak link is kept,
                // m_pOwnedObject stays null, and release leaves the object to its owner.
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
            GC.KeepAlive(this);
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the collector is destructed and deleted at once. When finalizing, it
            // goes to the thread's discarded-objects hospice if thread-local state exists, or else
            // is deleted only when HasPendingWork is true. Otherwise nothing is freed here, but
            // the field is still cleared.
            FilteredWorksetCollector* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                FilteredWorksetCollector* ptr2;
                if (disposing)
                {
                    FilteredWorksetCollector* ptr3 = ptr;
                    Module1.DestructFilteredWorksetCollector(ptr3);
                    // This size argument matches the one in the delete further down and must stay
                    // in step with it.
                    Module1.delete(ptr3, 56uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardFilteredWorksetCollector(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructFilteredWorksetCollector(ptr2);
                        Module1.delete(ptr2, 56uL);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Example: an unowned proxy whose collector has gone reports false, while an
                // owning proxy reports true until released.
                bool flag = ((m_pOwnedObject != null) || m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return flag;
            }
        }

        unsafe protected FilteredWorksetCollector* getValidObject()
        {
            FilteredWorksetCollector* ptr = m_pOwnedObject;
            // Prefers the owned pointer and falls back to resolving the weak handle; if both give
            // null, the call throws below.
            FilteredWorksetCollector* ptr3 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
            if (ptr3 == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 512, "Autodesk::Revit::Proxy::DB::FilteredWorksetCollectorProxy::getValidObject"), "Cannot access disposed object of type FilteredWorksetCollector.");
            }
            GC.KeepAlive(this);
            return ptr3;
        }

        unsafe internal FilteredWorksetCollector* getNativeObjectAsFilteredWorksetCollector()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The weak handle is disposed in finally, so its link goes even if freeing the
                    // collector throws.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // On the finalizing path only the owned object is released; the weak handle is a
                // separate managed object.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal partial class WorksetFilterProxy : IDisposable
    {
        /// <summary>
        /// Owned filter pointer, also reached by the kind filter subclass through the base
        /// constructors.
        /// </summary>
        unsafe protected WorksetFilter* m_pOwnedObject;
        protected readonly Autodesk.Revit.WorksetFilterWeakHandle m_wpRefObject;

        unsafe internal WorksetFilterProxy(WorksetFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            // Always created, so the disposing path can dispose it unconditionally.
            m_wpRefObject = new Autodesk.Revit.WorksetFilterWeakHandle();
            if (owned)
            {
                // Owning proxies free the filter on release; non-owning ones only keep the weak
                // link.
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes false, so a proxy built this way never takes ownership.
        /// </summary>
        unsafe internal WorksetFilterProxy(WorksetFilter* @object)
            : this(@object, false)
        {
        }

        /// <summary>
        /// Same release rule as the other owned proxies: delete when disposing, hospice or direct
        /// delete when finalizing, then clear the field.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            WorksetFilter* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    Module1.DestroyWorksetFilter(ptr);
                    Module1.delete(ptr, 16uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    Module1.DiscardWorksetFilter(Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls()), ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    Module1.DestroyWorksetFilter(ptr);
                    Module1.delete(ptr, 16uL);
                }
                // Cleared even when neither finalization branch freed anything.
                m_pOwnedObject = null;
            }
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True while an owned filter exists or the weak handle still resolves.
                bool flag = ((m_pOwnedObject != null) || m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return flag;
            }
        }

        unsafe protected WorksetFilter* getValidObject()
        {
            WorksetFilter* ptr = m_pOwnedObject;
            // Owned pointer first, weak handle second, with a throw below when neither gives a
            // filter.
            WorksetFilter* ptr3 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
            if (ptr3 == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIFilteredWorksetCollectorProxy.cpp", 629, "Autodesk::Revit::Proxy::DB::WorksetFilterProxy::getValidObject"), "Cannot access disposed object of type WorksetFilter.");
            }
            GC.KeepAlive(this);
            return ptr3;
        }

        unsafe internal WorksetFilter* getNativeObjectAsWorksetFilter()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Release runs first; the weak handle is disposed in finally so its link is
                    // removed even if release throws.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Kind filter proxy whose pointer constructors pass ownership through, and whose workset-kind
    /// constructors build and own a new native filter.
    /// </summary>
    internal class WorksetKindFilterProxy : WorksetFilterProxy
    {
        unsafe internal WorksetKindFilterProxy(WorksetKindFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((WorksetFilter*)@object, owned)
        {
        }

        /// <summary>
        /// Goes through the base single-argument constructor, so the filter is not owned.
        /// </summary>
        unsafe internal WorksetKindFilterProxy(WorksetKindFilter* @object)
            : base((WorksetFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native kind filter from worksetKind and the inverted flag; passing true
        /// makes this proxy free it on dispose.
        /// </summary>
        unsafe internal WorksetKindFilterProxy(WorksetKindProxy worksetKind, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((WorksetFilter*)Module1.CreateWorksetKindFilter(worksetKind, inverted), true)
        {
        }

        /// <summary>
        /// Same as above without the inverted argument; the new filter is owned.
        /// </summary>
        unsafe internal WorksetKindFilterProxy(WorksetKindProxy worksetKind)
            : base((WorksetFilter*)Module1.CreateWorksetKindFilter(worksetKind), true)
        {
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Declared without override, so it hides WorksetFilterProxy's method rather than replacing
        /// it. Calls made in this class reach this empty body, while base.Dispose still runs
        /// WorksetFilterProxy's release, which frees an owned filter.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Runs the empty release first, then the base Dispose in finally with the same flag,
            // where the owned filter and weak link are actually released.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
