/*
 * Gives managed code views of native values, proxies that own or weakly reference native objects,
 * exception types for module loading, and a stack of handlers run at module teardown. Value
 * structs such as AString, exception_ptr and ForgeTypeId carry no managed logic beyond a static
 * Destroy that forwards the instance pointer to a Module1 routine. FailureMessageKeyProxy and
 * TopographyLinkLoadOptionProxy route Dispose(true) and their finalizers into
 * ReleaseUnmanagedResources with different flags, and clear their pointer so later access throws
 * from getValidObject. TopographyLinkLoadOptionProxy either owns its native pointer or reaches it
 * through a TopographyLinkWeakReference. ModuleUninitializer collects EventHandlers under one lock
 * and invokes them on domain unload or process exit.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

/// <summary>
/// Reserves 8 bytes for a native value; Destroy only passes the instance pointer to
/// Module1.DestructAString, and the managed field is never read or written here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    private long data;

    [SpecialName]
    public unsafe static void Destroy(AString* instance)
    {
        Module1.DestructAString(instance);
    }
}
namespace std
{
    /// <summary>
    /// The struct reserves 16 bytes although its only field is 8 bytes, because StructLayout Size
    /// sets the reserved length. Destroy casts the instance to void* because __ExceptionPtrDestroy
    /// takes an untyped pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        private long data;

        [SpecialName]
        public unsafe static void Destroy(exception_ptr* instance)
        {
            Module1.__ExceptionPtrDestroy((void*)instance);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Identity is the Guid kept by GuidEnumProxy, so two instances built from different strings
    /// compare equal when they parse to the same Guid.
    /// </summary>
    internal class FailureDefinitionIdProxy : GuidEnumProxy
    {
        internal FailureDefinitionIdProxy(string guidString) : base(guidString)
        {
        }

        internal FailureDefinitionIdProxy(global::System.Guid guid) : base(guid)
        {
        }

        /// <summary>
        /// The casts to object make the null checks reference comparisons instead of recursive
        /// calls to this operator. Both null gives true, exactly one null gives false, otherwise
        /// the Guids decide; for example, two proxies made from the same Guid give true.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FailureDefinitionIdProxy first, FailureDefinitionIdProxy second)
        {
            bool result;

            if (null == (object)first)
            {
                result = null == (object)second;
            }
            else if (null == (object)second)
            {
                result = false;
            }
            else
            {
                global::System.Guid guid = first.Guid;
                global::System.Guid guid2 = second.Guid;
                result = guid.Equals(guid2);
            }

            return result;
        }

        /// <summary>
        /// Negates ==, so the null rules carry over: (null, null) gives false and (null, x) gives
        /// true.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FailureDefinitionIdProxy first, FailureDefinitionIdProxy second)
        {
            return !(first == second);
        }
    }

    internal partial class FailureMessageKeyProxy : IDisposable
    {
        /// <summary>
        /// Null once released; getValidObject throws for a null value, and GetHashCode returns -1
        /// for it.
        /// </summary>
        protected unsafe FailureMessageKey* m_pOwnedObject;

        /// <summary>
        /// Allocates the native key through Module1.NewFailureMessageKey; KeepAlive keeps the proxy
        /// reachable until the pointer is stored, so the finalizer cannot run against a half-built
        /// object.
        /// </summary>
        internal unsafe FailureMessageKeyProxy()
        {
            m_pOwnedObject = Module1.NewFailureMessageKey();
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Reached only when Dispose() was not called, because Dispose() suppresses finalization;
        /// this path passes false so the release takes the finalizer branches.
        /// </summary>
        ~FailureMessageKeyProxy()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// OnDestruct and OnFinalize map onto the two release modes: true frees directly, false
        /// defers to the finalizer rules.
        /// </summary>
        private void OnDestruct()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// With disposing true the key is deleted at once. From a finalizer it goes to the current
        /// application's discarded-objects hospice when an application exists, else it is deleted
        /// only if MayFreeOnFinalizer() allows, and otherwise it is left as it is. The pointer is
        /// nulled in every case, so a second call does nothing.
        /// </summary>
        internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            FailureMessageKey* ptr = m_pOwnedObject;

            if (ptr != null)
            {
                if (disposing)
                {
                    Module1.DeleteFailureMessageKey(ptr);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    Module1.DiscardFailureMessageKey(Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication()), m_pOwnedObject);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    Module1.DeleteFailureMessageKey(m_pOwnedObject);
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Reference-null checks run first so IsEqual is only reached with two live proxies; the
        /// key contents decide equality, not object identity.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FailureMessageKeyProxy first, FailureMessageKeyProxy second)
        {
            bool result;

            if (null == (object)first)
            {
                result = null == (object)second;
            }
            else if (null == (object)second)
            {
                result = false;
            }
            else
            {
                result = first.IsEqual(second);
            }

            return result;
        }

        /// <summary>
        /// Written out rather than as !(first == second), but it gives the same results: (null,
        /// null) is false, one null is true, else the negated IsEqual.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FailureMessageKeyProxy first, FailureMessageKeyProxy second)
        {
            bool result;

            if (null == (object)first)
            {
                result = null != (object)second;
            }
            else if (null == (object)second)
            {
                result = true;
            }
            else
            {
                result = !first.IsEqual(second);
            }

            return result;
        }

        /// <summary>
        /// Null and objects that are not a FailureMessageKeyProxy both give false, and only then is
        /// IsEqual called; this matches == so both comparisons agree for dictionary use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            bool result;

            if (null == obj)
            {
                result = false;
            }
            else
            {
                FailureMessageKeyProxy failureMessageKeyProxy = obj as FailureMessageKeyProxy;

                if (null == (object)failureMessageKeyProxy)
                {
                    GC.KeepAlive((object)this);
                    result = false;
                }
                else
                {
                    result = this.IsEqual(failureMessageKeyProxy);
                }
            }

            return result;
        }

        public override unsafe int GetHashCode()
        {
            if (m_pOwnedObject != null)
            {
                int result = Module1.FailureMessageKeyHashCode(this.m_pOwnedObject);
                // KeepAlive after the native call stops the finalizer from freeing the key while
                // FailureMessageKeyHashCode is still reading it; the same pattern follows native calls elsewhere.
                GC.KeepAlive((object)this);
                return result;
            }

            // Every released key hashes to -1, so disposed keys all land in the same hash bucket;
            // Equals on them still goes through IsEqual.
            GC.KeepAlive((object)this);
            return -1;
        }

        /// <summary>
        /// Every native access goes through here, so a use after Dispose or finalization throws
        /// InvalidObjectExceptionProxy instead of handing out a null pointer.
        /// </summary>
        protected unsafe FailureMessageKey* getValidObject()
        {
            if (m_pOwnedObject == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBCoreAPI\\gensrc\\APIFailureMessageKeyProxy.cpp", 120, "Autodesk::Revit::Proxy::DB::FailureMessageKeyProxy::getValidObject"), "Cannot access disposed object of type FailureMessageKey.");
            }

            return m_pOwnedObject;
        }

        /// <summary>
        /// Internal callers get the same disposed check as getValidObject.
        /// </summary>
        internal unsafe FailureMessageKey* getNativeObjectAsFailureMessageKey()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Forwards the flag unchanged; both branches differ only in the mode passed to
        /// ReleaseUnmanagedResources.
        /// </summary>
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

        /// <summary>
        /// Release runs before SuppressFinalize, so if it throws the finalizer can still try again
        /// later; once it succeeds the pointer is null and any later call is a no-op.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class TopographyLinkWeakReference : IDisposable
    {
        /// <summary>
        /// Native weak link built by assign and torn down by deleteWeakPointer; null means nothing
        /// is tracked.
        /// </summary>
        private unsafe WeakLinkPointer* m_weakPtr;

        /// <summary>
        /// Starts with no link, so getValidPtr works only after assign has run.
        /// </summary>
        internal unsafe TopographyLinkWeakReference()
        {
            this.m_weakPtr = null;
        }

        ~TopographyLinkWeakReference()
        {
            this.Dispose(false);
        }

        private void OnDestruct()
        {
            this.deleteWeakPointer();
        }

        private void OnFinalize()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Tears down any earlier link first, so reassigning does not overwrite a live pointer. The
        /// 8-byte block from Module1.@new is set up by ProxyLinkCreate. If that or
        /// AsReferenceableClass throws, flag stays false and the finally block deletes the block. A
        /// null pObject still creates a link, just with a null target, and a null allocation leaves
        /// m_weakPtr null.
        /// </summary>
        internal unsafe void assign(TopographyLinkLoadOption* pObject)
        {
            this.deleteWeakPointer();
            WeakLinkPointer* intPtr = (WeakLinkPointer*)Module1.@new(8uL);
            bool flag = false;
            WeakLinkPointer* result;

            try
            {
                if (intPtr != null)
                {
                    ReferenceableClass* ptr;
                    if (pObject != null)
                    {
                        ptr = Module1.AsReferenceableClass((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        ptr = null;
                    }

                    Module1.ProxyLinkCreate((ProxyLink*)intPtr, ptr);
                    result = intPtr;
                    flag = true;
                }
                else
                {
                    result = null;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete((void*)intPtr, 8uL);
                }
            }

            m_weakPtr = result;
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Checks the link with validateManagedInstance, reads its target with ProxyLinkGet, then
        /// checks the target with validateNativeInstance, so a vanished target is caught here
        /// rather than by the caller.
        /// </summary>
        internal unsafe TopographyLinkLoadOption* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            TopographyLinkLoadOption* ptr = (TopographyLinkLoadOption*)Module1.ProxyLinkGet((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)ptr);
            GC.KeepAlive((object)this);
            return ptr;
        }

        /// <summary>
        /// The finally block clears the field even if DestroyWeakLink throws, so this class never
        /// passes the same link to it twice; the returned pointer is not used.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    void* @void = Module1.DestroyWeakLink(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches call deleteWeakPointer, so Dispose and the finalizer tear down the link in
        /// the same way.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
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
namespace Autodesk.Revit.Proxy.DB.Architecture
{
    /// <summary>
    /// Wraps a native TopographyLinkLoadOption in one of two modes: owned, where this proxy frees
    /// it, or borrowed, where it is only watched through a weak link. getValidObject prefers the
    /// owned pointer.
    /// </summary>
    internal class TopographyLinkLoadOptionProxy : IDisposable
    {
        /// <summary>
        /// Created in both modes so IsValidObject and Dispose can use it without a null check.
        /// </summary>
        protected readonly TopographyLinkWeakReference m_wpRefObject;

        /// <summary>
        /// Non-null only in owned mode; a borrowed pointer lives solely inside m_wpRefObject.
        /// </summary>
        protected unsafe TopographyLinkLoadOption* m_pOwnedObject;

        /// <summary>
        /// With owned false, the pointer goes into the weak reference and m_pOwnedObject stays
        /// null, so this proxy never frees an object it does not own.
        /// </summary>
        internal unsafe TopographyLinkLoadOptionProxy(TopographyLinkLoadOption* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new TopographyLinkWeakReference();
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
        /// Defaults to borrowed, so the native object's lifetime stays with its creator.
        /// </summary>
        internal unsafe TopographyLinkLoadOptionProxy(TopographyLinkLoadOption* @object) : this(@object, false)
        {
        }

        ~TopographyLinkLoadOptionProxy()
        {
            this.Dispose(false);
        }

        private void OnDestruct()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            TopographyLinkLoadOption* ptr = m_pOwnedObject;

            // Same release rules as FailureMessageKeyProxy: free directly when disposing, hand to
            // the hospice from the finalizer, else free only when MayFreeOnFinalizer() allows.
            if (ptr != null)
            {
                TopographyLinkLoadOption* ptr2;
                if (disposing)
                {
                    // DestructTopographyLinkLoadOption runs before DeleteTopographyLinkLoadOption on the same pointer; the finalizer branch below keeps
                    // that order.
                    TopographyLinkLoadOption* ptr3 = ptr;
                    Module1.DestructTopographyLinkLoadOption(ptr3);
                    Module1.DeleteTopographyLinkLoadOption(ptr3);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardTopographyLinkLoadOption(ptr4, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;

                    if (ptr2 != null)
                    {
                        Module1.DestructTopographyLinkLoadOption(ptr2);
                        Module1.DeleteTopographyLinkLoadOption(ptr2);
                    }
                }

                // Only the owned pointer is cleared; the weak reference is left for Dispose(true)
                // or its own finalizer.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Owned objects count as valid until released; borrowed ones report whatever the weak
        /// reference's isValid returns.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                if (m_pOwnedObject != null)
                {
                    result = true;
                }
                else
                {
                    result = m_wpRefObject.isValid();
                }

                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Checks the owned pointer first, then the weak link; if both give null, for example after
        /// Dispose in owned mode, it throws InvalidObjectExceptionProxy.
        /// </summary>
        protected unsafe TopographyLinkLoadOption* getValidObject()
        {
            TopographyLinkLoadOption* ptr;
            TopographyLinkLoadOption* ptr2 = m_pOwnedObject;

            if (ptr2 != null)
            {
                ptr = ptr2;
            }
            else
            {
                ptr = m_wpRefObject.getValidPtr();
            }

            if (ptr == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBCoreAPI\\gensrc\\APITopographyLinkLoadOptionProxy.cpp", 87, "Autodesk::Revit::Proxy::DB::Architecture::TopographyLinkLoadOptionProxy::getValidObject"), "Cannot access disposed object of type TopographyLinkLoadOption.");
            }

            GC.KeepAlive((object)this);
            return ptr;
        }

        internal unsafe TopographyLinkLoadOption* getNativeObjectAsTopographyLinkLoadOption()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// The weak reference is disposed in a finally block, so it is torn down even if the native
        /// release throws. The finalizer path leaves it alone, because TopographyLinkWeakReference
        /// has its own finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Suppressing finalization after Dispose(true) stops the finalizer from running
        /// ReleaseUnmanagedResources a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
/// <summary>
/// Same pattern as AString: an 8-byte native value whose Destroy forwards to
/// Module1.DestructForgeTypeId.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
    private long data;

    [SpecialName]
    public unsafe static void Destroy(ForgeTypeId* instance)
    {
        Module1.DestructForgeTypeId(instance);
    }
}
/// <summary>
/// CopyFrom is the only operation defined here; the struct carries no managed logic beyond it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCopyableValue
{
    private long data;

    [SpecialName]
    public unsafe static void CopyFrom(NativeCopyableValue* target, NativeCopyableValue* source)
    {
        // A null target is ignored; otherwise the first 8 bytes are zeroed before CopyNativeCopyableValue copies from
        // source, so it never sees stale content in target.
        if (target != null)
        {
            *(long*)target = 0L;
            Module1.CopyNativeCopyableValue(target, source);
            return;
        }
    }
}
namespace CrtImplementationDetails
{
    /// <summary>
    /// Serializable exception whose three constructors only pass their arguments to
    /// System.Exception.
    /// </summary>
    [Serializable]
    internal class Exception : global::System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Exception(string message, global::System.Exception innerException) : base(message, innerException)
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }
    /// <summary>
    /// Raised when the module fails to load; Nested holds fixed message text for a second failure
    /// that follows the first.
    /// </summary>
    [Serializable]
    internal class ModuleLoadException : global::System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message, global::System.Exception innerException) : base(message, innerException)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Keeps a second exception next to InnerException, so the primary failure and the later nested
    /// one are both reported.
    /// </summary>
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private global::System.Exception nestedExceptionValue;

        /// <summary>
        /// Reads the "NestedException" entry that GetObjectData writes; the key strings must match
        /// or deserialization loses the nested exception.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            NestedException = (global::System.Exception)info.GetValue("NestedException", typeof(global::System.Exception));
            GC.KeepAlive((object)this);
        }

        public ModuleLoadExceptionHandlerException(string message, global::System.Exception innerException, global::System.Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public global::System.Exception NestedException
        {
            get
            {
                return nestedExceptionValue;
            }
            set
            {
                nestedExceptionValue = value;
            }
        }

        /// <summary>
        /// Fills placeholder 0 with the type, 1 with Message, 2 with InnerException and 3 with
        /// NestedException, turning null into an empty string. For example, with no nested
        /// exception the nested section is printed with empty content between its markers.
        /// </summary>
        public override string ToString()
        {
            string result = string.Format(formatString, new object[] { GetType(), (Message == null) ? string.Empty : Message, (InnerException == null) ? string.Empty : InnerException.ToString(), (NestedException == null) ? string.Empty : NestedException.ToString() });
            global::System.GC.KeepAlive((object)this);
            return result;
        }

        /// <summary>
        /// Adds NestedException after the base data, under the same key the deserialization
        /// constructor reads.
        /// </summary>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", (object)NestedException, typeof(global::System.Exception));
            global::System.GC.KeepAlive((object)this);
        }
    }

    /// <summary>
    /// Stack of EventHandlers shared through the single static instance _ModuleUninitializer.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Guards every Push and every walk of the stack, so handlers added during teardown wait
        /// until the walk has finished.
        /// </summary>
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        /// <summary>
        /// PrepareDelegate readies the handler's code ahead of time, so it can run under
        /// constrained execution at unload. Push happens only while the lock is held, and the lock
        /// is released only if it was taken.
        /// </summary>
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                global::System.Threading.Monitor.Enter(@lock, ref lockTaken);
                RuntimeHelpers.PrepareDelegate((Delegate)handler);
                Push((object)handler);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        /// <summary>
        /// Creates the lock before the singleton, so AddHandler always has a lock to enter.
        /// </summary>
        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        /// <summary>
        /// Subscribes one handler to both DomainUnload and ProcessExit, so teardown runs on
        /// whichever of the two events is raised.
        /// </summary>
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler eventHandler = new EventHandler(SingletonDomainUnload);

            AppDomain.CurrentDomain.DomainUnload += eventHandler;
            AppDomain.CurrentDomain.ProcessExit += eventHandler;
        }

        /// <summary>
        /// A Stack enumerates from the last push to the first, so handlers run in reverse order of
        /// registration: after adding A then B, B runs first. Enumerating does not pop the
        /// handlers. If a handler throws, the rest are skipped and the exception propagates after
        /// the enumerator is disposed and the lock released.
        /// </summary>
        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                global::System.Threading.Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
                IEnumerator enumerator = GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current).Invoke((object)source, arguments);
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                    {
                        ((IDisposable)enumerator).Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(ModuleUninitializer.@lock);
                }
            }
        }
    }

    /// <summary>
    /// Has no message constructor; only the type and the serialization constructor carry
    /// information.
    /// </summary>
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : global::System.Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
/// <summary>
/// The byte count in StructLayout Size, here 116, sets how much storage the struct reserves; the
/// single 8-byte long field does not cover it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 116)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob116
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 118)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob118
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob120
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 122)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob122
{
    private long data;
}
/// <summary>
/// Same pattern with 27 reserved bytes; these blobs only give native data a fixed size and carry no
/// methods.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 27)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob27
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 130)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob130
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 134)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob134
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob28
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 29)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob29
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 30)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob30
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 31)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob31
{
    private long data;
}
/// <summary>
/// Reserves 174 bytes; as with the other blobs, code reaches the contents only through pointers,
/// never through the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 174)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob174
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob32
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 33)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob33
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 34)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob34
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 204)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob204
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob35
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 212)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob212
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob36
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 220)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob220
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 224)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob224
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 37)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob37
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 38)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob38
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 39)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob39
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 248)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob248
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob40
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 41)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob41
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 42)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob42
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 43)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob43
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob44
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 45)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob45
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 46)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob46
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 47)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob47
{
    private long data;
}
/// <summary>
/// Reserves 48 bytes under the same fixed-size pattern as the neighbouring blob structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob48
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 49)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob49
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 50)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob50
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob51
{
    private long data;
}
[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob52
{
    private long data;
}
/// <summary>
/// Reserves 53 bytes; like every blob here it gets its size only from the attribute.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 53)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlob53
{
    private long data;
}
