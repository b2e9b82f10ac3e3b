/*
 * Wraps native rebar objects in managed proxy classes and gives them one shared release pattern.
 * Some proxies always own their native object. Others own it or only borrow it, depending on a
 * flag passed to the constructor. An owned object is kept as a raw pointer in m_pOwnedObject,
 * while a borrowed one is reached through a *WeakRef class that stores a handle from
 * WeakLink.create and resolves it again on each access. Each getNativeObjectAs accessor goes
 * through getValidObject, which throws InvalidObjectExceptionProxy when no pointer can be
 * produced. Dispose(true) destroys an owned object immediately, while the finalizer path hands it
 * to a hospice or frees it only when Module1.IsFinalizerReleaseAllowed permits.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Always owns its native RebarConstraint. There is no weak-reference path here, so once
    /// m_pOwnedObject is null the proxy has been released and every access throws.
    /// </summary>
    internal class RebarConstraintProxy : IDisposable
    {
        /// <summary>
        /// The native object this proxy owns. The constructor sets it and ReleaseUnmanagedResources
        /// resets it to null; that null is the only signal getValidObject uses to detect disposal.
        /// </summary>
        protected unsafe RebarConstraint* m_pOwnedObject;
        
        internal unsafe RebarConstraintProxy (RebarConstraint* @object) {
            m_pOwnedObject = @object;
            
            // A null pointer is rejected with ArgumentNullExceptionProxy naming the parameter
            // "object", so a proxy that finishes construction always starts with a non-null
            // pointer.
            if (@object == null)
            {
                throw new ArgumentNullExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 44, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintProxy::RebarConstraintProxy"), (String)("object"));
            }
            
            return;
        }

        /// <summary>
        /// Routes to the disposing branch of ReleaseUnmanagedResources, while OnFinalize routes to
        /// the finalizer branch. Together they give the two entry points the same behaviour as
        /// Dispose(true) and Dispose(false).
        /// </summary>
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Chooses how to free the owned pointer from the disposing flag. From Dispose the
        /// destructor and delete run immediately. From the finalizer, if a hospice owner exists the
        /// pointer is queued on its discarded-objects list instead of being freed on the finalizer
        /// thread. Otherwise it is freed only when IsFinalizerReleaseAllowed returns true. In every
        /// branch the field ends up null.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarConstraint* pOwnedObj = m_pOwnedObject;

            // A pointer that was already released or never set skips the whole block, so calling
            // Dispose twice, or Dispose and then the finalizer path, does nothing the second time.
            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                RebarConstraint* p;
                if (disposing)
                {
                    // dispose
                    p = pOwnedObj;
                    // The destructor call comes before delete on the same pointer. The finalizer
                    // branch below repeats this exact pairing, so any change here must be mirrored
                    // there.
                    Module1.DestructRebarConstraint(p);
                    Module1.delete((void*)p, 40);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarConstraint(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObj);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    p = pOwnedObj;
                    if ((IntPtr)p != IntPtr.Zero)
                    {
                        Module1.DestructRebarConstraint(p);
                        Module1.delete((void*)p, 40);
                    }
                }

                // The field is cleared even when the finalizer branch neither discarded nor freed
                // the pointer. The proxy gives up its reference either way, and getValidObject
                // throws from then on.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer unchanged while it is set. Once ReleaseUnmanagedResources has
        /// nulled it, this throws InvalidObjectExceptionProxy instead of returning null, so callers
        /// never need their own null check.
        /// </summary>
        unsafe protected RebarConstraint* getValidObject()
        {
            RebarConstraint* pOwnedObject = m_pOwnedObject;
            
            if ((IntPtr)pOwnedObject == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 989, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintProxy::getValidObject"), (String)("Cannot access disposed object of type RebarConstraint."));
            }
            
            return pOwnedObject;
        }
        
        /// <summary>
        /// Entry point for other proxy code that needs the raw RebarConstraint. It carries
        /// getValidObject's throw on a released proxy.
        /// </summary>
        unsafe internal RebarConstraint* getNativeObjectAsRebarConstraint() {
            return getValidObject();
        }

        /// <summary>
        /// Both branches reach ReleaseUnmanagedResources with the flag unchanged, so a
        /// finalizer-driven Dispose(false) still goes through the hospice and
        /// IsFinalizerReleaseAllowed checks.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources (false);
            }
        }

        /// <summary>
        /// Releases the native object now, then calls GC.SuppressFinalize so the runtime does not
        /// finalize this object later. GC.KeepAlive keeps the proxy reachable until both calls have
        /// finished.
        /// </summary>
        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit {
    // Managed reference to a native instance of type RebarConstraintsManager.
    
    internal class ConstraintsManagerWeakRef : IDisposable
    
    {
        /// <summary>
        /// Points this reference at pObject. Any earlier handle is destroyed first, so reassigning
        /// does not leak the previous handle. The new handle from WeakLink.create is stored cast to
        /// ConstraintsManagerHandle*.
        /// </summary>
        internal unsafe void assign(global::RebarConstraintsManager* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (ConstraintsManagerHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        /// <summary>
        /// The U1 marshalling makes the bool cross the native boundary as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	// Validity is defined as getValidPtr yielding a non-null pointer, so this check
        	// performs the same lookup that a real access does.
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Handle created by assign. It is null before the first assign and again after
        /// deleteWeakPointer.
        /// </summary>
        private unsafe ConstraintsManagerHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// Resolves the weak handle in three steps: validateManagedInstance on the handle, lrf to
        /// dereference it as a ProxyLink*, then validateNativeInstance on the result. A null result
        /// is what RebarConstraintsManagerProxy.getValidObject turns into
        /// InvalidObjectExceptionProxy. The ContainerItem-style references use WeakLink.validTarget
        /// instead.
        /// </summary>
        internal unsafe RebarConstraintsManager* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            RebarConstraintsManager* rawPtr = (RebarConstraintsManager*)Module1.lrf((ProxyLink*)m_weakPtr);
		    	Module1.validateNativeInstance((void*)rawPtr);
            // Keeps this wrapper reachable until the lookup ends, so the collector cannot treat it
            // as dead while m_weakPtr is still being used.
            GC.KeepAlive(this);
            return rawPtr;
        }

        /// <summary>
        /// Destroys the handle if there is one. The field is nulled in finally, so it is cleared
        /// even if DestroyConstraintsManagerHandle throws, and a later call finds nothing to
        /// destroy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyConstraintsManagerHandle(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        
	    /// <summary>
	    /// Disposing and finalizing do the same work here. Only the handle is dropped; the manager
	    /// it points to is never destructed by this class.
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

        /// <summary>
        /// Follows the same public Dispose sequence as the proxies: release, suppress finalization,
        /// keep alive until the end.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    /// <summary>
    /// Wraps a native RebarConstraintsManager in one of two modes chosen at construction. In owned
    /// mode the raw pointer is held and destroyed on release. In borrowed mode only the weak
    /// reference is assigned and the target is never freed by this proxy.
    /// </summary>
    internal class RebarConstraintsManagerProxy : IDisposable
    {
        internal unsafe RebarConstraintsManagerProxy(global::RebarConstraintsManager* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// The weak-reference object is created in both modes, so Dispose can always call
        	// m_wpRefObject.Dispose without a null check. In owned mode it simply stays
        	// unassigned.
        	m_wpRefObject = new Autodesk.Revit.ConstraintsManagerWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		// Borrowed mode: the pointer is not kept in m_pOwnedObject, so every later access
        		// resolves it again through the weak reference's getValidPtr.
        		m_wpRefObject.assign(@object);
        	}
        }

        /// <summary>
        /// Declared readonly, so the same weak-reference object serves the whole proxy lifetime.
        /// assign can repoint its handle, but the field itself never changes.
        /// </summary>
        protected readonly Autodesk.Revit.ConstraintsManagerWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only in owned mode and only until release. IsValidObject and getValidObject
        /// both test this field before consulting the weak reference.
        /// </summary>
        protected unsafe RebarConstraintsManager* m_pOwnedObject;
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Applies the same dispose, hospice and finalizer-release rules as RebarConstraintProxy,
        /// but only to the owned pointer. In borrowed mode m_pOwnedObject is null and nothing is
        /// freed here; the weak handle is dropped separately in Dispose.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarConstraintsManager* pOwnedObj = m_pOwnedObject;

            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                RebarConstraintsManager* p;
                if (disposing)
                {
                    // dispose
                    p = pOwnedObj;
                    Module1.DestructRebarConstraintsManager(p);
                    Module1.delete((void*)p, 48);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarConstraintsManager(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObj);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    p = pOwnedObj;
                                		if ((IntPtr)p != IntPtr.Zero)
                		{
                    	Module1.DestructRebarConstraintsManager(p);
                    	Module1.delete((void*)p, 48);
               	}
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// An owned pointer means valid without calling into native code. Otherwise the answer
        /// comes from the weak reference's lookup, so for a borrowed proxy it is recomputed on
        /// every read.
        /// </summary>
        public unsafe bool IsValidObject {
            get {
                bool retVal;
                if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
                {
                    retVal = true;
                    GC.KeepAlive(this);
                    return retVal;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                    GC.KeepAlive(this);
                    return retVal;
                }
            }
        }

        /// <summary>
        /// The owned pointer takes priority; otherwise the pointer is resolved through the weak
        /// reference. A null from either path throws InvalidObjectExceptionProxy, so callers
        /// receive either a usable pointer or an exception, never null.
        /// </summary>
        unsafe protected RebarConstraintsManager* getValidObject()
        {
            RebarConstraintsManager* ownedPtr = m_pOwnedObject;
            RebarConstraintsManager* retPtr;

            if ((IntPtr)ownedPtr != IntPtr.Zero)
            {
                retPtr = ownedPtr;
            }
            else
            {
                retPtr = m_wpRefObject.getValidPtr();
            }

            if ((IntPtr)retPtr == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintsManagerProxy.cpp", 467, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintsManagerProxy::getValidObject"), (String)("Cannot access disposed object of type RebarConstraintsManager."));
            }
            
            // Keeps the proxy reachable until the pointer is returned, so the collector cannot
            // treat it as dead while the lookup is still running.
            GC.KeepAlive(this);
            return retPtr;
        }
        
        unsafe internal RebarConstraintsManager* getNativeObjectAsRebarConstraintsManager() {
            return getValidObject();
        }
        
        /// <summary>
        /// On Dispose the owned object is released first, and the weak reference is disposed in
        /// finally, so its handle is dropped even if native destruction throws. The finalizer path
        /// touches only the owned pointer and leaves m_wpRefObject alone.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources (true);
                }
			    finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else 
            {
                ReleaseUnmanagedResources (false);
			}
		}

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
	/// <summary>
	/// Element proxy for RebarContainer. The pointer, ownership and validity checks live in
	/// ElementProxy, which receives the pointer cast to Element*.
	/// </summary>
	internal class RebarContainerProxy : ElementProxy
    {
		internal unsafe RebarContainerProxy(global::RebarContainer* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty in this class. It is the hook that OnDestroy and OnFinalize call before the base
        /// class runs its own release.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing) {

		}

		/// <summary>
		/// Runs this class's hook first and then calls the base Dispose in finally, so the base
		/// release still happens if the hook throws. The disposing flag reaches the base unchanged.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                try
                {
                  OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <summary>
    /// Always owns its native RebarContainerCIter, with no weak path. Release calls only
    /// Module1.delete, with no separate Destruct call.
    /// </summary>
    internal class RebarContainerIteratorProxy : IDisposable
    {
        protected unsafe RebarContainerCIter* m_pOwnedObject;

        /// <summary>
        /// Stores the pointer as given. With null, ReleaseUnmanagedResources has nothing to do and
        /// getValidObject throws on the first access.
        /// </summary>
        internal unsafe RebarContainerIteratorProxy(RebarContainerCIter* @object)
        {
            m_pOwnedObject = @object;
        }
        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Uses the same three-way branch as the other owning proxies, minus the destructor:
        /// disposing deletes directly, while finalization either discards to the hospice or deletes
        /// only when IsFinalizerReleaseAllowed permits.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarContainerCIter* pOwnedObj = m_pOwnedObject;

            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                if (disposing)
                {
                    // dispose
                    Module1.delete((void*)pOwnedObj, 24);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarContainerCIter(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), m_pOwnedObject);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
                    {
                        Module1.delete((void*)m_pOwnedObject, 24);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the iterator pointer while it is set. After release it throws
        /// InvalidObjectExceptionProxy rather than returning null.
        /// </summary>
        unsafe protected RebarContainerCIter* getValidObject()
        {
            RebarContainerCIter* pOwnedObject = m_pOwnedObject;
            
            if ((IntPtr)pOwnedObject == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerProxy.cpp", 720, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerIteratorProxy::getValidObject"), (String)("Cannot access disposed object of type RebarContainerCIter."));
            }
            
            return pOwnedObject;
        }
        
        unsafe internal RebarContainerCIter* getNativeObjectAsRebarContainerCIter() {
            return getValidObject();
        }

        /// <summary>
        /// Passes the flag straight to ReleaseUnmanagedResources; there is no weak reference to
        /// dispose in this class.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources (false);
            }
        }

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit {
    // Managed reference to a native instance of type RebarContainerItem.
    
    internal class ContainerItemWeakRef : IDisposable
    
    {
        /// <summary>
        /// Drops any previous handle before creating the new one with WeakLink.create, just as
        /// ConstraintsManagerWeakRef.assign does.
        /// </summary>
        internal unsafe void assign(global::RebarContainerItem* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (ContainerItemHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        /// <summary>
        /// Resolves the handle in a single call to WeakLink.validTarget, without the separate
        /// validate steps of ConstraintsManagerWeakRef. A null result makes isValid false and makes
        /// RebarContainerItemProxy.getValidObject throw.
        /// </summary>
        internal unsafe global::RebarContainerItem* getValidPtr()
        {
        	global::RebarContainerItem* ptr = (global::RebarContainerItem*)WeakLink.validTarget(m_weakPtr);
        	GC.KeepAlive(this);
        	return ptr;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        private unsafe ContainerItemHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// The handle is destroyed only when present, and the field is nulled in finally, so the
        /// method can be called any number of times.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyContainerItemHandle(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        
	    /// <summary>
	    /// Both branches only drop the handle; the RebarContainerItem it points to is never
	    /// destructed by this class.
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
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    /// <summary>
    /// Owned-or-borrowed proxy for RebarContainerItem, following the RebarConstraintsManagerProxy
    /// pattern. The difference is that an owned item is freed with FreeRebarContainerItem rather
    /// than Module1.delete.
    /// </summary>
    internal class RebarContainerItemProxy : IDisposable
    {
        internal unsafe RebarContainerItemProxy(global::RebarContainerItem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	// Created in both modes so that Dispose can dispose it unconditionally.
        	m_wpRefObject = new Autodesk.Revit.ContainerItemWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.ContainerItemWeakRef m_wpRefObject;
        protected unsafe RebarContainerItem* m_pOwnedObject;
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases only the owned pointer. A borrowed item is never destructed here, whatever the
        /// disposing flag.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarContainerItem* pOwnedObj = m_pOwnedObject;

            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                RebarContainerItem* p;
                if (disposing)
                {
                    // dispose
                    p = pOwnedObj;
                    Module1.DestructRebarContainerItem(p);
                    // Freed through FreeRebarContainerItem rather than Module1.delete. The
                    // Destruct-then-Free pairing is repeated in the finalizer branch below and
                    // must stay in step with this one.
                    Module1.FreeRebarContainerItem((void*)p);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarContainerItem(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObj);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    p = pOwnedObj;
                    if ((IntPtr)p != IntPtr.Zero)
                    {
                        Module1.DestructRebarContainerItem(p);
                        Module1.FreeRebarContainerItem((void*)p);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// The result is computed first and GC.KeepAlive runs once before returning, so the proxy
        /// stays reachable through the weak lookup on either path.
        /// </summary>
        public unsafe bool IsValidObject {
            get {
                bool retVal;
                if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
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
        /// Returns the owned pointer if set, or otherwise the weak reference's target. A null from
        /// both sources throws InvalidObjectExceptionProxy.
        /// </summary>
        unsafe protected RebarContainerItem* getValidObject()
        {
            RebarContainerItem* ownedPtr = m_pOwnedObject;
            RebarContainerItem* retPtr;

            if ((IntPtr)ownedPtr != IntPtr.Zero)
            {
                retPtr = ownedPtr;
            }
            else
            {
                retPtr = m_wpRefObject.getValidPtr();
            }

            if ((IntPtr)retPtr == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerItemProxy.cpp", 1318, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerItemProxy::getValidObject"), (String)("Cannot access disposed object of type RebarContainerItem."));
            }
            
            GC.KeepAlive(this);
            return retPtr;
        }
        
        unsafe internal RebarContainerItem* getNativeObjectAsRebarContainerItem() {
            return getValidObject();
        }
        
        /// <summary>
        /// The weak reference is disposed in finally, so it is released even if destroying the
        /// owned item throws. The finalizer path handles only the owned pointer.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources (true);
                }
			    finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else 
            {
                ReleaseUnmanagedResources (false);
			}
		}

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    
	/// <summary>
	/// Element proxy for Rebar that adds a typed accessor on top of ElementProxy; ownership and
	/// release are handled by the base class.
	/// </summary>
	internal class RebarProxy : ElementProxy
    {
	    /// <summary>
	    /// Reinterprets the pointer returned by ElementProxy.getValidObject as Rebar*, the type the
	    /// constructor was given. It carries over whatever checks the base performs.
	    /// </summary>
	    internal unsafe global::Rebar* getNativeObjectAsRebar()
	    {
	    	return (global::Rebar*)getValidObject();
	    }

		internal unsafe RebarProxy(global::Rebar* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing) {

		}

		/// <summary>
		/// Runs the empty hook through OnDestroy or OnFinalize, then calls the base Dispose in
		/// finally so the Element release is never skipped.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                try
                {
                  OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    
	/// <summary>
	/// ElementType proxy for RebarShape, adding a typed accessor; the base class ElementTypeProxy
	/// holds and releases the native pointer.
	/// </summary>
	internal class RebarShapeProxy : ElementTypeProxy
    {
	    /// <summary>
	    /// Casts the base class's validated ElementType pointer back to RebarShape*, the type this
	    /// proxy was constructed with.
	    /// </summary>
	    internal unsafe global::RebarShape* getNativeObjectAsRebarShape()
	    {
	    	return (global::RebarShape*)getValidObject();
	    }

		internal unsafe RebarShapeProxy(global::RebarShape* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing) {

		}

		/// <summary>
		/// Uses the same ordering as the other element proxies: local hook first, then base.Dispose
		/// with the same flag in finally.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                try
                {
                  OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}


namespace Autodesk.Revit {
    // Managed reference to a native instance of type RebarContainerParameterManager.
    
    internal class ParameterManagerWeakRef : IDisposable
    
    {
        /// <summary>
        /// Destroys any previous handle, then stores a new one from WeakLink.create cast to
        /// ParameterManagerHandle*.
        /// </summary>
        internal unsafe void assign(global::RebarContainerParameterManager* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (ParameterManagerHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        /// <summary>
        /// Single-step lookup through WeakLink.validTarget. A null return is what isValid reports
        /// as false.
        /// </summary>
        internal unsafe global::RebarContainerParameterManager* getValidPtr()
        {
        	global::RebarContainerParameterManager* ptr = (global::RebarContainerParameterManager*)WeakLink.validTarget(m_weakPtr);
        	GC.KeepAlive(this);
        	return ptr;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        private unsafe ParameterManagerHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// Nulls the field in finally, so a throwing DestroyParameterManagerHandle still leaves the
        /// reference cleared.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyParameterManagerHandle(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        
	    /// <summary>
	    /// Only the handle is dropped on either path. The RebarContainerParameterManager target is
	    /// never destroyed by this class.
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
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    /// <summary>
    /// Owned-or-borrowed proxy for RebarContainerParameterManager. An owned instance is released
    /// with DestructRebarContainerParameterManager followed by FreeRebarContainerParameterManager.
    /// </summary>
    internal class RebarContainerParameterManagerProxy : IDisposable
    {
        internal unsafe RebarContainerParameterManagerProxy(global::RebarContainerParameterManager* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.ParameterManagerWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.ParameterManagerWeakRef m_wpRefObject;
        protected unsafe RebarContainerParameterManager* m_pOwnedObject;
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Frees only the owned pointer, following the dispose, hospice and finalizer-release order
        /// used by the other owning proxies.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarContainerParameterManager* pOwnedObj = m_pOwnedObject;

            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                RebarContainerParameterManager* p;
                if (disposing)
                {
                    // dispose
                    p = pOwnedObj;
                    Module1.DestructRebarContainerParameterManager(p);
                    // This Destruct-then-Free pair is duplicated in the finalizer branch; both
                    // branches must change together.
                    Module1.FreeRebarContainerParameterManager((void*)p);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarContainerParameterManager(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObj);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    p = pOwnedObj;
                                		if ((IntPtr)p != IntPtr.Zero)
                		{
                    	Module1.DestructRebarContainerParameterManager(p);
                    	Module1.FreeRebarContainerParameterManager((void*)p);
               	}
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns true immediately for an owned pointer. Otherwise it asks the weak reference,
        /// then calls GC.KeepAlive once before returning.
        /// </summary>
        public unsafe bool IsValidObject {
            get {
                bool retVal;
                if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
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
        /// Prefers the owned pointer and falls back to the weak target. It throws
        /// InvalidObjectExceptionProxy if neither yields a pointer.
        /// </summary>
        unsafe protected RebarContainerParameterManager* getValidObject()
        {
            RebarContainerParameterManager* ownedPtr = m_pOwnedObject;
            RebarContainerParameterManager* retPtr;

            if ((IntPtr)ownedPtr != IntPtr.Zero)
            {
                retPtr = ownedPtr;
            }
            else
            {
                retPtr = m_wpRefObject.getValidPtr();
            }

            if ((IntPtr)retPtr == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerParamManagerProxy.cpp", 388, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerParameterManagerProxy::getValidObject"), (String)("Cannot access disposed object of type RebarContainerParameterManager."));
            }
            
            GC.KeepAlive(this);
            return retPtr;
        }
        
        unsafe internal RebarContainerParameterManager* getNativeObjectAsRebarContainerParameterManager() {
            return getValidObject();
        }
        
        /// <summary>
        /// The owned object is released before the weak handle, with the handle dropped in finally.
        /// Only the owned pointer is considered on the finalizer path.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources (true);
                }
			    finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else 
            {
                ReleaseUnmanagedResources (false);
			}
		}

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    
	/// <summary>
	/// ElementType proxy for RebarContainerType. It adds no accessor, only the usual hook-then-base
	/// disposal.
	/// </summary>
	internal class RebarContainerTypeProxy : ElementTypeProxy
    {
		internal unsafe RebarContainerTypeProxy(global::RebarContainerType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing) {

		}

		/// <summary>
		/// The hook runs before base.Dispose, which sits in finally so the base release happens
		/// even if the hook throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                try
                {
                  OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    
	/// <summary>
	/// Element proxy for RebarCoupler, with no accessor of its own; the base class manages the
	/// pointer.
	/// </summary>
	internal class RebarCouplerProxy : ElementProxy
    {
		internal unsafe RebarCouplerProxy(global::RebarCoupler* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

        
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing) {

		}

		/// <summary>
		/// Calls the local hook, then base.Dispose in finally, passing the disposing flag through
		/// unchanged.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                try
                {
                  OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}


namespace Autodesk.Revit {
    // Managed reference to a native instance of type ReinforcementData.
    
    internal class ReinforcementDataWeakRef : IDisposable
    
    {
        /// <summary>
        /// Replaces any earlier handle with one created from the new ReinforcementData pointer.
        /// </summary>
        internal unsafe void assign(global::ReinforcementData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (ReinforcementDataHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        /// <summary>
        /// Resolves through WeakLink.validTarget. A null result makes
        /// ReinforcementDataProxy.getValidObject throw.
        /// </summary>
        internal unsafe global::ReinforcementData* getValidPtr()
        {
        	global::ReinforcementData* ptr = (global::ReinforcementData*)WeakLink.validTarget(m_weakPtr);
        	GC.KeepAlive(this);
        	return ptr;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        private unsafe ReinforcementDataHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// Clears the handle exactly once; the finally block keeps the field null even when
        /// destruction throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyReinforcementDataHandle(m_weakPtr, 1u);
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
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    internal partial class ReinforcementDataProxy : IDisposable
    {
        /// <summary>
        /// Uses the owned/borrowed split of the other manager proxies. With owned true the pointer
        /// goes into m_pOwnedObject; otherwise it is kept only through the weak reference.
        /// </summary>
        internal unsafe ReinforcementDataProxy(global::ReinforcementData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.ReinforcementDataWeakRef();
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
        /// Defaults to borrowed mode, so a ReinforcementData wrapped through this constructor is
        /// never freed by the proxy.
        /// </summary>
        internal unsafe ReinforcementDataProxy(global::ReinforcementData* @object) : this(@object, false)
        {
        }

        protected readonly Autodesk.Revit.ReinforcementDataWeakRef m_wpRefObject;
        protected unsafe ReinforcementData* m_pOwnedObject;

        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// An owned pointer makes the proxy valid. A borrowed one is valid only while the weak
        /// lookup returns a non-null target.
        /// </summary>
        public unsafe bool IsValidObject {
            get {
                bool retVal;
                if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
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
        /// Returns the owned pointer if present, or else the weak target, and throws
        /// InvalidObjectExceptionProxy when neither is available.
        /// </summary>
        unsafe protected ReinforcementData* getValidObject()
        {
            ReinforcementData* ownedPtr = m_pOwnedObject;
            ReinforcementData* retPtr;

            if ((IntPtr)ownedPtr != IntPtr.Zero)
            {
                retPtr = ownedPtr;
            }
            else
            {
                retPtr = m_wpRefObject.getValidPtr();
            }

            if ((IntPtr)retPtr == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIReinforcementDataProxy.cpp", 70, "Autodesk::Revit::Proxy::DB::Structure::ReinforcementDataProxy::getValidObject"), (String)("Cannot access disposed object of type ReinforcementData."));
            }
            
            GC.KeepAlive(this);
            return retPtr;
        }
        
        unsafe internal ReinforcementData* getNativeObjectAsReinforcementData() {
            return getValidObject();
        }
        
        /// <summary>
        /// Dispose releases the owned object and then disposes the weak reference in finally. The
        /// finalizer path calls only ReleaseUnmanagedResources(false).
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources (true);
                }
			    finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else 
            {
                ReleaseUnmanagedResources (false);
			}
		}

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit {
    // Managed reference to a native instance of type RebarFreeFormAccessor.
    
    internal class FreeFormAccessorWeakRef : IDisposable
    
    {
        /// <summary>
        /// Destroys any previous handle, then stores the new one from WeakLink.create cast to
        /// FreeFormAccessorHandle*.
        /// </summary>
        internal unsafe void assign(global::RebarFreeFormAccessor* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (FreeFormAccessorHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        private unsafe FreeFormAccessorHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// Resolves like ConstraintsManagerWeakRef: validateManagedInstance on the handle, lrf to
        /// dereference it, then validateNativeInstance on the result, rather than
        /// WeakLink.validTarget.
        /// </summary>
        internal unsafe RebarFreeFormAccessor* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            RebarFreeFormAccessor* rawPtr = (RebarFreeFormAccessor*)Module1.lrf((ProxyLink*)m_weakPtr);
		    	Module1.validateNativeInstance((void*)rawPtr);
            GC.KeepAlive(this);
            return rawPtr;
        }

        /// <summary>
        /// The handle is destroyed if present, and the field is nulled in finally regardless of
        /// whether destruction throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyFreeFormAccessorHandle(m_weakPtr, 1u);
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
    }
}


namespace Autodesk.Revit.Proxy.DB.Structure {
    /// <summary>
    /// Owned-or-borrowed proxy for RebarFreeFormAccessor. An owned accessor is destructed and then
    /// passed to Module1.delete.
    /// </summary>
    internal class RebarFreeFormAccessorProxy : IDisposable
    {
        internal unsafe RebarFreeFormAccessorProxy(global::RebarFreeFormAccessor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
        	m_wpRefObject = new Autodesk.Revit.FreeFormAccessorWeakRef();
        	if (owned)
        	{
        		m_pOwnedObject = @object;
        	}
        	else
        	{
        		m_wpRefObject.assign(@object);
        	}
        }

        protected readonly Autodesk.Revit.FreeFormAccessorWeakRef m_wpRefObject;
        protected unsafe RebarFreeFormAccessor* m_pOwnedObject;
        private void OnDestroy()
        {
          ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Follows the same release rules as the other owning proxies, applied only to
        /// m_pOwnedObject; a borrowed accessor is left untouched.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources(bool disposing) {
            RebarFreeFormAccessor* pOwnedObj = m_pOwnedObject;

            if ((IntPtr)pOwnedObj != IntPtr.Zero)
            {
                RebarFreeFormAccessor* p;
                if (disposing)
                {
                    // dispose
                    p = pOwnedObj;
                    Module1.DestructRebarFreeFormAccessor(p);
                    Module1.delete((void*)p, 24);
                }
                else if (Module1.GetHospiceOwner() != null)
                { 
                    // finalize. Add object to the discarded objects list
                    Module1.DiscardRebarFreeFormAccessor(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), pOwnedObj);
                }
                else if (Module1.IsFinalizerReleaseAllowed())
                { 
                    p = pOwnedObj;
                                		if ((IntPtr)p != IntPtr.Zero)
                		{
                    	Module1.DestructRebarFreeFormAccessor(p);
                    	Module1.delete((void*)p, 24);
               	}
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Owned means valid at once; otherwise validity comes from the weak reference's lookup
        /// through lrf.
        /// </summary>
        public unsafe bool IsValidObject {
            get {
                bool retVal;
                if ((IntPtr)m_pOwnedObject != IntPtr.Zero)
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
        /// Owned pointer first, then the weak target. A null result from both is turned into
        /// InvalidObjectExceptionProxy, so callers never see null.
        /// </summary>
        unsafe protected RebarFreeFormAccessor* getValidObject()
        {
            RebarFreeFormAccessor* ownedPtr = m_pOwnedObject;
            RebarFreeFormAccessor* retPtr;

            if ((IntPtr)ownedPtr != IntPtr.Zero)
            {
                retPtr = ownedPtr;
            }
            else
            {
                retPtr = m_wpRefObject.getValidPtr();
            }

            if ((IntPtr)retPtr == IntPtr.Zero)
            {
                throw new InvalidObjectExceptionProxy (new FunctionIdProxy ("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarFreeFormAccessorProxy.cpp", 827, "Autodesk::Revit::Proxy::DB::Structure::RebarFreeFormAccessorProxy::getValidObject"), (String)("Cannot access disposed object of type RebarFreeFormAccessor."));
            }
            
            GC.KeepAlive(this);
            return retPtr;
        }
        
        unsafe internal RebarFreeFormAccessor* getNativeObjectAsRebarFreeFormAccessor() {
            return getValidObject();
        }
        
        /// <summary>
        /// The owned accessor is released first and the weak handle is disposed in finally.
        /// Finalization releases only the owned pointer.
        /// </summary>
        protected virtual void Dispose (bool disposing) {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources (true);
                }
			    finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else 
            {
                ReleaseUnmanagedResources (false);
			}
		}

        public void Dispose () {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}


namespace Autodesk.Revit {
    /// <summary>
    /// Holds a weak handle to a RebarHostData, stored as ContainerHandle*. It resolves the handle
    /// with WeakLink.validTarget, like ContainerItemWeakRef.
    /// </summary>
    internal class ContainerWeakRef : IDisposable
    
    {
        /// <summary>
        /// Any previous handle is destroyed before the new one is created, so repeated assign calls
        /// keep at most one handle.
        /// </summary>
        internal unsafe void assign(global::RebarHostData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (ContainerHandle*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        /// <summary>
        /// A null from WeakLink.validTarget is what isValid reports as false.
        /// </summary>
        internal unsafe global::RebarHostData* getValidPtr()
        {
        	global::RebarHostData* ptr = (global::RebarHostData*)WeakLink.validTarget(m_weakPtr);
        	GC.KeepAlive(this);
        	return ptr;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        private unsafe ContainerHandle* m_weakPtr;

        private void OnDestroy()
        {
          deleteWeakPointer();
        }

        private void OnFinalize()
        {
          deleteWeakPointer();
        }

        /// <summary>
        /// Destroys the handle through DestroyContainerHandle and clears the field in finally, so a
        /// second call does nothing.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if ((IntPtr)m_weakPtr != IntPtr.Zero)
                {
                    Module1.DestroyContainerHandle(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        
	    /// <summary>
	    /// Disposal and finalization are identical here: only the handle is dropped, never the
	    /// RebarHostData it refers to.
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

        /// <summary>
        /// Drops the handle now, suppresses finalization, and keeps this reference reachable until
        /// both calls have finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
