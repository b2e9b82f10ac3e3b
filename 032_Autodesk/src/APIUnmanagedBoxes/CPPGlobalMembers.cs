/*
 * Fixed-size value types that stand for native objects held only by pointer, plus exception types
 * and a shutdown callback list. Each struct fixes its size with StructLayout and declares a single
 * long field. The few with static helpers forward the raw pointer to a Module1 routine, often
 * recast to another pointer type. ModuleUninitializer keeps one shared Stack of EventHandler
 * callbacks, fills it under a lock and runs them all when the application domain unloads or the
 * process exits. ModuleLoadExceptionHandlerException carries a second, nested exception through
 * serialization and prints it next to the primary one in ToString.
 */
namespace APIUnmanagedBoxes {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Exactly 8 bytes, the size of its one long field, and handled only through pointers; both
    /// helpers treat the same memory as a GcHandleSlot.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=8)]
    [System.Runtime.CompilerServices.NativeCppClassAttribute()]
    internal unsafe struct NativeValueBox {
        
        /// <summary>
        /// Copies A_1 into A_0 by passing both, recast as GcHandleSlot pointers, to
        /// Module1.AssignGcHandleSlotFrom. Only the destination is checked: a null A_0 makes the
        /// call do nothing, while A_1 is forwarded unchecked, so the source must be valid whenever
        /// the destination is non-null.
        /// </summary>
        public static unsafe void AssignFrom(NativeValueBox* A_0, NativeValueBox* A_1) {
            NativeValueBox* self = A_0;
            if ((self != null)) {
                global::Module1.AssignGcHandleSlotFrom(((global::GcHandleSlot*)(self)), ((global::GcHandleSlot*)(A_1)));
            }
        }
        
        /// <summary>
        /// Unlike AssignFrom there is no null check; the pointer is recast and goes straight to
        /// Module1.FreeGcHandleSlot, so a null or already-freed slot reaches that routine as is.
        /// </summary>
        public static unsafe void Destroy(NativeValueBox* A_0) {
            global::Module1.FreeGcHandleSlot(((global::GcHandleSlot*)(A_0)));
        }
        
        /// <summary>
        /// The whole 8-byte slot is this one value, matching the StructLayout Size.
        /// </summary>
        private long data;
    }
}

namespace std {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Declared as a 64-byte block, but only the first 8 bytes have a managed name; the rest is
    /// reached only through pointers to the struct.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=64)]
    [System.Runtime.CompilerServices.NativeCppClassAttribute()]
    [System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
    internal unsafe struct NativeObject64 {
        
        /// <summary>
        /// Forwards the block, recast as a NativeObjectHandle pointer, to Module1.exi with no null
        /// check.
        /// </summary>
        public static unsafe void Destroy(NativeObject64* A_0) {
            global::Module1.exi(((global::NativeObjectHandle*)(A_0)));
        }
        
        private long data;
    }
}
/// <summary>
/// An 8-byte block in the global namespace, freed through Destroy.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeHandle {
    
    /// <summary>
    /// The pointer is passed as typed to Module1.FreeGcHandle, with no recast and no null check,
    /// unlike the namespaced boxes above.
    /// </summary>
    public static unsafe void Destroy(NativeHandle* A_0) {
        global::Module1.FreeGcHandle(A_0);
    }
    
    private long data;
}
/// <summary>
/// Has no C# constructor; ConstructFrom sets up a cell in place through a pointer.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRefCell {
    
    /// <summary>
    /// The slot is zeroed before CopyRefCell fills it, so CopyRefCell never reads an uninitialized value; a null
    /// destination is ignored.
    /// </summary>
    public static unsafe void ConstructFrom(NativeRefCell* A_0, NativeRefCell* A_1) {
        NativeRefCell* self = A_0;
        if ((self != null)) {
            self->data = unchecked(((long)(0)));
            // A_1 is forwarded without a check, so the copy source must be valid whenever A_0 is
            // non-null.
            global::Module1.CopyRefCell(self, A_1);
        }
    }
    
    /// <summary>
    /// The cell's whole 8-byte state; ConstructFrom writes it before copying into it.
    /// </summary>
    private long data;
}

namespace vc.cppcli.attributes.k {
    
    
    /// <summary>
    /// Assembly-level marker that may be applied many times; the constructor stores nothing, so an
    /// instance holds no state and only the attribute's presence and argument in metadata carry
    /// meaning.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.i {
    
    
    /// <summary>
    /// A separate type with the same shape as the marker in vc.cppcli.attributes.k; being in its
    /// own namespace makes it a distinct attribute type.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.v {
    
    
    /// <summary>
    /// Same empty, repeatable assembly-level marker again, as a separate type in its own namespace.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace b {
    using System;
    using System.Security;
    using System.Collections;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    /// <summary>
    /// Inside namespace b the bare name Exception now binds to this class, so every reference to
    /// the framework base type in this namespace has to be written System.Exception. It adds no
    /// state; each constructor hands its arguments straight to the base.
    /// </summary>
    [System.Serializable()]
    internal class Exception : System.Exception {
        
        /// <summary>
        /// Lets the runtime rebuild the exception from serialized data; with no extra fields, the
        /// base constructor restores everything.
        /// </summary>
        protected Exception(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public Exception(string message, System.Exception innerException) : 
                base(message, innerException) {
        }
        
        public Exception(string message) : 
                base(message) {
        }
    }
    
    /// <summary>
    /// Derives from System.Exception, not from the Exception class above, so code catching
    /// b.Exception does not catch it.
    /// </summary>
    [System.Serializable()]
    internal class ModuleLoadException : System.Exception {
        
        /// <summary>
        /// A fixed message text exposed as a public constant; no member of this class reads it.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
        
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public ModuleLoadException(string message, System.Exception innerException) : 
                base(message, innerException) {
        }
        
        public ModuleLoadException(string message) : 
                base(message) {
        }
    }
    
    [System.Serializable()]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        
        /// <summary>
        /// Four placeholders: {0} the runtime type, {1} the message, {2} the primary (inner)
        /// exception text and {3} the nested exception text, each block framed by start and end
        /// marker lines.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n" +
            "\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        
        /// <summary>
        /// Kept in a plain field, not in base state, so it survives serialization only because
        /// GetObjectData writes it and the protected constructor reads it back.
        /// </summary>
        private System.Exception m_nestedException;
        
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            // The key must match the one written in GetObjectData; if it is absent, GetValue
            // throws and deserialization fails.
            string name = "NestedException";
            this.m_nestedException = ((System.Exception)(info.@GetValue(name, typeof(System.Exception))));
        }
        
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : 
                base(message, innerException) {
            // Set through the property, so construction and later assignment store the value the
            // same way.
            this.NestedException = nestedException;
        }
        
        /// <summary>
        /// Settable after construction; ToString and GetObjectData use whatever value is current
        /// when they run.
        /// </summary>
        public System.Exception NestedException {
            get {
                return this.m_nestedException;
            }
            set {
                this.m_nestedException = value;
            }
        }
        
        /// <summary>
        /// Missing parts become empty strings, not the text null. For an instance with an inner
        /// exception and no nested one, slot 2 holds the inner exception's ToString and slot 3 is
        /// empty, so the nested section prints only its two marker lines with a blank line between
        /// them.
        /// </summary>
        public override string ToString() {
            string localizedString;
            string localizedString0;
            if ((this.InnerException != null)) {
                localizedString = this.InnerException.ToString();
            }
            else {
                localizedString = string.Empty;
            }
            if ((this.NestedException != null)) {
                localizedString0 = this.NestedException.ToString();
            }
            else {
                localizedString0 = string.Empty;
            }
            object[] objectArray = new object[4];
            objectArray[0] = this.@GetType();
            if ((Message != null)) {
                objectArray[1] = Message;
            }
            else {
                objectArray[1] = string.Empty;
            }
            objectArray[2] = localizedString;
            objectArray[3] = localizedString0;
            string value = string.Format(formatString, objectArray);
            System.GC.KeepAlive(this);
            return value;
        }
        
        [System.Security.SecurityCriticalAttribute()]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Base data is written first, then the nested exception under the key the
            // serialization constructor reads; the declared type is System.Exception, so any
            // exception subtype can be stored.
            base.@GetObjectData(info, context);
            string name = "NestedException";
            info.@AddValue(name, this.m_nestedException, typeof(System.Exception));
            System.GC.KeepAlive(this);
        }
    }
    
    /// <summary>
    /// One shared stack of shutdown callbacks. The inherited Stack is not synchronized, so every
    /// push and every walk here takes the shared lock first.
    /// </summary>
    internal class ModuleUninitializer : Stack {
        
        /// <summary>
        /// Assigned in the static constructor before the instance is created, so it exists before
        /// any AddHandler call can reach Monitor.Enter.
        /// </summary>
        private static Object @lock;
        
        /// <summary>
        /// The single instance; the private constructor means nothing outside this class can create
        /// a second one.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer;
        
        [System.Security.SecuritySafeCriticalAttribute()]
        internal void AddHandler(EventHandler handler) {
            // flag records whether Monitor.Enter really took the lock, so the finally block
            // releases it only in that case, even if an exception interrupts the attempt to take
            // it.
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.@Enter(@lock, ref flag);
                // Prepares the delegate for a constrained execution region before it is stored, so
                // the call at unload does not need that preparation then.
                RuntimeHelpers.PrepareDelegate(handler);
                // Pushing onto a stack means handlers registered later run earlier at shutdown.
                this.@Push(handler);
            }
            finally {
                if (flag) {
                    Monitor.@Exit(@lock);
                }
            }
        }
        
        [System.Security.SecurityCriticalAttribute()]
        static ModuleUninitializer() {
            // The lock comes before the instance: the instance constructor only subscribes to
            // events, but AddHandler needs the lock as soon as the instance can be reached.
            ModuleUninitializer.@lock = new System.Object();
            ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }
        
        [System.Security.SecuritySafeCriticalAttribute()]
        private ModuleUninitializer() {
            // One delegate is attached to both DomainUnload and ProcessExit, so the same walk of
            // the stack serves either event.
            EventHandler handler = new EventHandler(this.@SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        
        [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
        [System.Security.SecurityCriticalAttribute()]
        private void SingletonDomainUnload(object source, EventArgs arguments) {
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.@Enter(@lock, ref flag);
                IEnumerator enumerator = this.@GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        object current = enumerator.Current;
                        ((EventHandler)(current)).@Invoke(source, arguments);
                    }
                }
                finally {
                    // The as-cast lets cleanup work whether or not the enumerator implements
                    // IDisposable.
                    IDisposable disposable = (enumerator as IDisposable);
                    if ((disposable != null)) {
                        disposable.@Dispose();
                    }
                }
            }
            finally {
                if (flag) {
                    Monitor.@Exit(@lock);
                }
            }
        }
    }
    
    /// <summary>
    /// Offers only a parameterless public constructor, so its message is the default that
    /// System.Exception supplies; the protected constructor serves deserialization.
    /// </summary>
    [System.Serializable()]
    internal class OpenMPWithMultipleAppdomainsException : System.Exception {
        
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        public OpenMPWithMultipleAppdomainsException() {
        }
    }
}

namespace vc.cppcli.attributes.g {
    
    
    /// <summary>
    /// Another repeatable assembly-level marker whose constructor ignores its argument, defined
    /// again in its own namespace.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.u {
    
    
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.l {
    
    
    /// <summary>
    /// Same empty marker shape; each of these namespaces holds its own copy, so the types do not
    /// clash.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.w {
    
    
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

namespace vc.cppcli.attributes.j {
    
    
    /// <summary>
    /// Last copy of the marker type; like the others it declares no fields, so its string argument
    /// is kept only in metadata.
    /// </summary>
    [System.AttributeUsageAttribute(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string A_0) {
        }
    }
}

/// <summary>
/// Opaque blocks whose size is set only by StructLayout, from 27 up to 224 bytes across this set.
/// Each declares one long field and no methods; the remaining bytes have no managed name and are
/// read or written only through pointers.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=116)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord116 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=118)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord118 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=120)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord120 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=122)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord122 {
    private long data;
}

/// <summary>
/// Like its neighbours, it differs from the others only in the declared Size; nothing in the type
/// describes what its bytes hold.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=27)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord27 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=130)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord130 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=134)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord134 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=28)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord28 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=29)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord29 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=30)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord30 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=31)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord31 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=174)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord174 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=32)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord32 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=33)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord33 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=34)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord34 {
    private long data;
}

/// <summary>
/// Same pattern at 204 bytes: a named long at the start and unnamed space after it.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=204)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord204 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=35)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord35 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=212)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord212 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=36)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord36 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=220)]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
internal unsafe struct NativeRecord220 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=224)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord224 {
    private long data;
}

[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=37)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord37 {
    private long data;
}

/// <summary>
/// Last block in the set, 38 bytes; the one long field is its only managed member.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=38)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute()]
[System.Runtime.CompilerServices.NativeCppClassAttribute()]
internal unsafe struct NativeRecord38 {
    private long data;
}
