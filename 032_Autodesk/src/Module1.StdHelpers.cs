/*
 * Collects small helpers for managed wrappers over native objects and for the mixed-mode module's
 * load and unload sequence. The value structs pair a fixed native layout with a static release
 * routine that passes the struct's address to a Module1 destructor. The proxy classes run their
 * own release hook before base class cleanup, both from Dispose(true) and from the finalizer path.
 * SiteInsertServiceWeakRef holds one weak link into native data and frees it on dispose, on
 * finalization or on reassignment. The Module1 part holds pointer-level helpers plus startup
 * state: a GCHandle slot with the current load error text, the duk count that unload handlers
 * decrement, a reference-counted lock object, and 32-slot exit lists.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace std
{
    [NativeCppClass]
    internal struct TagType
    {
        /// <summary>
        /// The tag declares no fields, so moving one tag to another transfers nothing.
        /// </summary>
        public static unsafe void MoveTag(TagType* A_0, TagType* A_1)
        {
        }
    }
}

/// <summary>
/// Eight-byte value type wrapping one 64-bit field; ResetTypeIdHandle releases it by handing the
/// struct's address to Module1.DestructForgeTypeId.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
    private long data__;

    public static unsafe void ResetTypeIdHandle(ForgeTypeId* A_0)
    {
        Module1.DestructForgeTypeId(A_0);
    }
}

/// <summary>
/// Eight-byte owning handle that keeps one curve address in a 64-bit field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GCurveHandle
{
    private long ptr;

    /// <summary>
    /// Moves the curve address from A_1 to A_0: the source field is read, zeroed, then written into
    /// the destination, so afterwards only A_0 refers to the curve. When A_0 is null the method
    /// returns at once and A_1 keeps its pointer. Any address already held by A_0 is overwritten
    /// here, not released.
    /// </summary>
    public static unsafe void MoveCurveRef(GCurveHandle* A_0, GCurveHandle* A_1)
    {
        if (A_0 != null)
        {
            GCurve* value = (GCurve*)A_1->ptr;
            *(long*)(&A_1->ptr) = default(long);
            A_0->ptr = (long)value;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Architecture
{
    /// <summary>
    /// Managed proxy for a native BuildingPad, which the base class holds as a CeilingAndFloor.
    /// </summary>
    internal class BuildingPadProxy : CeilingAndFloorProxy
    {
        /// <summary>
        /// The native pointer is cast to its base type and passed upward together with the owned
        /// flag; this class stores nothing of its own.
        /// </summary>
        internal unsafe BuildingPadProxy(global::BuildingPad* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::CeilingAndFloor*)@object, owned) {
        }

        private void RunDestructor()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void RunFinalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Override point: disposing is true on the Dispose path and false on the finalizer path,
        /// and this base version does nothing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Runs this class's release hook first and then base.Dispose with the same flag; the
        /// finally block makes the base cleanup run even when the hook throws. Both branches follow
        /// this order and differ only in which private runner they call.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RunDestructor();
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
                    RunFinalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native BuildingPadType, handed to the base as a HostObjAttr; its dispose order
    /// matches BuildingPadProxy.
    /// </summary>
    internal class BuildingPadTypeProxy : HostObjAttributesProxy
    {
        internal unsafe BuildingPadTypeProxy(global::BuildingPadType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::HostObjAttr*)@object, owned) {
        }

        private void RunDestructor()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void RunFinalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// base.Dispose is reached with the matching flag even if ReleaseUnmanagedResources throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RunDestructor();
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
                    RunFinalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Registers a bridge creator for ISiteInsertServerBase in MapOfBridgeCreators, and nothing is
    /// registered until create() runs. Each call to create() builds a new instance, whose
    /// constructor calls add again, and replaces the static reference.
    /// </summary>
    internal class ISiteInsertServerBridgeCreator : InterfaceBridgeCreator
    {
        /// <summary>
        /// Holds the most recent instance made by create(), keeping it reachable through the static
        /// field.
        /// </summary>
        private static ISiteInsertServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new ISiteInsertServerBridgeCreator();
        }

        /// <summary>
        /// Private, so instances only come from create(); registration happens in the constructor
        /// and is keyed by the interface type.
        /// </summary>
        private ISiteInsertServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(ISiteInsertServerBase), this);
        }
    }

    /// <summary>
    /// Native wrapper for the site insert server interface; its dispose order is the same as the
    /// proxies': its own hook, then base.Dispose.
    /// </summary>
    internal class ISiteInsertServerNativeWrapper : ExternalService.IExternalServerNativeWrapper, ISiteInsertServerBase
    {
        private void RunDestructor()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void RunFinalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Protected and virtual; this version does nothing, so any release work lies in overrides.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RunDestructor();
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
                    RunFinalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit
{
    /// <summary>
    /// Owns one weak link from managed code to native SiteInsertServiceData. The link is released
    /// by Dispose, by the finalizer runner, or by assign before it stores a new link.
    /// </summary>
    internal class SiteInsertServiceWeakRef : IDisposable
    {
        /// <summary>
        /// Null means no link; deleteWeakPointer sets it to null in a finally block, so the field
        /// is null after any release, even one that throws.
        /// </summary>
        private unsafe SiteInsertServiceDataHandle* m_weakPtr;

        private void RunDestructor()
        {
            deleteWeakPointer();
        }

        private void RunFinalizer()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Resolves the link to the native object: the wrapper is validated first, then
        /// GetLinkedObject yields the native pointer, which is validated before it is returned.
        /// </summary>
        internal unsafe SiteInsertServiceData* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            SiteInsertServiceData* result = (SiteInsertServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            // Keeps this object reachable until the native pointer has been resolved, so the
            // finalizer cannot delete m_weakPtr while GetLinkedObject is still using it.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Releases the link through DeleteProxyLinkFromAkm with flag 1u only when a link exists; a
        /// second call finds the field null and skips the native call.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                SiteInsertServiceDataHandle* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DeleteProxyLinkFromAkm(ptr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches run the same release, so explicit disposal and finalization free the link
        /// the same way.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        /// <summary>
        /// SuppressFinalize after the release keeps a disposed wrapper off the finalizer path;
        /// KeepAlive holds this object until the release has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces any previous link with a new 8-byte link to pObject; if construction fails the
        /// allocation is released and the wrapper stays empty.
        /// </summary>
        internal unsafe void assign(SiteInsertServiceData* pObject) {
            // The old link has to be released before the field is overwritten, because the field
            // is the only record of it.
            deleteWeakPointer();
            this.m_weakPtr = (SiteInsertServiceDataHandle*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Asks WeakLink.isLinked about the current field, which is null after disposal; KeepAlive
        /// stops the finalizer from clearing the field during the call.
        /// </summary>
        internal unsafe bool isValid() {
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}

namespace vc.cppcli.attributes.c
{
    /// <summary>
    /// Assembly-level attribute that may be applied several times; its constructor takes a string
    /// argument and stores nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string A_0)
        {
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native Property, which the base class holds as an Element.
    /// </summary>
    internal class PropertyLineProxy : ElementProxy
    {
        internal unsafe PropertyLineProxy(global::Property* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) {
        }

        /// <summary>
        /// Casts whatever getValidObject returns back to the Property type given at construction;
        /// the cast itself adds no check.
        /// </summary>
        internal unsafe global::Property* getNativeObjectAsProperty()
        {
            return (global::Property*)getValidObject();
        }
    }
}

namespace std
{
    /// <summary>
    /// Occupies 16 bytes though only one 8-byte field is declared; DestroyExceptionPointer passes
    /// the struct's address to __ExceptionPtrDestroy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        private long _Ptr;

        public static unsafe void DestroyExceptionPointer(exception_ptr* A_0)
        {
            Module1.__ExceptionPtrDestroy(A_0);
        }
    }
}

/// <summary>
/// Occupies 16 bytes with only a 4-byte id declared; ResetFailureDefinitionHandle hands the address
/// to DestructFailureDefinitionId.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct FailureDefinitionId
{
    private int object_id_;

    public static unsafe void ResetFailureDefinitionHandle(FailureDefinitionId* A_0)
    {
        Module1.DestructFailureDefinitionId(A_0);
    }
}

/// <summary>
/// Eight-byte string handle; both ClearStringHandle and DestroyAString release it through
/// DestructAString.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    private long MyPtr;

    public static unsafe void ClearStringHandle(AString* A_0)
    {
        Module1.DestructAString(A_0);
    }
}

internal partial class Module1
{
    /// <summary>
    /// Writes the class pointer's address into the first 8 bytes of target and returns target, so
    /// the call can be used inside a larger expression; StoreThisArgPointer, StoreExactArgsThisArg
    /// and StoreArgPointer perform the same write.
    /// </summary>
    internal static unsafe std.bbc* StoreClassPointer(std.bbc* target, ARuntimeClass** classPtr)
    {
        *(long*)target = (long)classPtr;
        return target;
    }

    internal static unsafe void ReleaseObjectSlot(std.ayo** _Obj)
    {
    }

    /// <summary>
    /// Returns its argument unchanged; the other Forward helpers here likewise only pass a pointer
    /// through with its static type and touch no memory.
    /// </summary>
    internal static unsafe std.bbd* ForwardPointer(std.bbd* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyPlacement(NativeVectorHandle* _Al, std.bbd* _Ptr)
    {
    }

    /// <summary>
    /// Reads the old 8-byte value, stores the new one and returns the old. Example: if *_Val held A
    /// and *_New_val held B, afterwards *_Val holds B, A is returned and *_New_val still holds B.
    /// The store is a plain write, not an interlocked exchange.
    /// </summary>
    internal static unsafe std.ayo* ExchangePointerValue(std.ayo** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ayo*)old;
    }

    /// <summary>
    /// Same exchange as ExchangePointerValue, typed for IteratorValueAlt.
    /// </summary>
    internal static unsafe std.IteratorValueAlt* ExchangeAtfPointer(std.IteratorValueAlt** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.IteratorValueAlt*)old;
    }

    internal static unsafe std.IteratorValue* ExchangeAtdPointer(std.IteratorValue** _Val, void** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.IteratorValue*)old;
    }

    internal static unsafe std.IteratorHandle* ForwardAzaPointer(std.IteratorHandle* _Val)
    {
        return _Val;
    }

    internal static unsafe CurveLoopHandle* ForwardAmhPointer(CurveLoopHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs fuw on the item, frees it according to flags, and returns the item's address either
    /// way; after a freeing call that address no longer points to live memory.
    /// </summary>
    internal static unsafe void* DestroyIndexPlusPick(IndexPlusPick* item, uint flags)
    {
        fuw(item);
        // Bit 1 frees the memory after destruction; bit 4 then selects a sized delete of the
        // 56-byte object instead of the unsized delete. With bit 1 clear only the destructor runs.
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                delete(item);
            }
            else
            {
                delete(item, 56ul);
            }
        }
        return item;
    }

    /// <summary>
    /// Same steps as DestroyIndexPlusPick, with fut as the destructor step.
    /// </summary>
    internal static unsafe void* DestroyPickPlusIndex(PickPlusIndex* item, uint flags)
    {
        fut(item);
        // Bit 1 frees the memory after destruction; bit 4 then selects a sized delete of the
        // 56-byte object instead of the unsized delete. With bit 1 clear only the destructor runs.
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                delete(item);
            }
            else
            {
                delete(item, 56ul);
            }
        }
        return item;
    }

    /// <summary>
    /// Orders by raw address read as an unsigned 64-bit integer, and the comparer argument is not
    /// read. Example: 0x10 against 0x20 gives true, and an address with the top bit set sorts after
    /// all addresses without it, where a signed compare would put it first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessThanClassPointer(std.bbg* comparer, ARuntimeClass** _Left, ARuntimeClass** _Right)
    {
        return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
    }

    /// <summary>
    /// Reinterprets the iterator address as another pointer type without adjusting it.
    /// </summary>
    internal static unsafe std.IteratorHandle* CastToAzaPointer(std.IteratorBase* iterator)
    {
        return (std.IteratorHandle*)iterator;
    }

    internal static unsafe std.bbg* CastToBbgPointer(std.IteratorBase* iterator)
    {
        return (std.bbg*)iterator;
    }

    internal static unsafe std.bbg* CastBbkToBbgPointer(std.bbk* value)
    {
        return (std.bbg*)value;
    }

    /// <summary>
    /// Returns the first allocator; _Al is not read.
    /// </summary>
    internal static unsafe IndexPickAllocator* ForwardAudPointer(IndexPickAllocator* allocator, IndexPickAllocator* _Al)
    {
        return allocator;
    }

    internal static unsafe PickIndexAllocator* ForwardAufPointer(PickIndexAllocator* allocator, PickIndexAllocator* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// Returns allocator and copies nothing from other, so the result is always the left operand.
    /// </summary>
    internal static unsafe IndexPickAllocator* AssignAudPointer(IndexPickAllocator* allocator, IndexPickAllocator* other)
    {
        return allocator;
    }

    internal static unsafe PickIndexAllocator* AssignAufPointer(PickIndexAllocator* allocator, PickIndexAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// Calls CreateCurveLoopFromNative with the same two arguments; the tag parameter is not read
    /// and only selects this overload by its type.
    /// </summary>
    internal static unsafe void CopyCurveLoopToNative(CurveLoopHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateCurveLoopFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the managed int into the native slot; direction and tag are not read.
    /// </summary>
    internal static unsafe void CopyIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter direction, _api_proxytype_tag_implicit tag)
    {
        *nativeObj = managedObj;
    }

    internal static unsafe int* ForwardIntPointer(int* t)
    {
        return t;
    }

    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj and leaves source as it was.
    /// </summary>
    internal static unsafe void AssignAtdPointerValue(std.IteratorValue** _Obj, std.IteratorValue** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void AssignAtfPointerValue(std.IteratorValueAlt** _Obj, std.IteratorValueAlt** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe ARuntimeClass** CastToClassPointer(std.bbd* _Val)
    {
        return (ARuntimeClass**)_Val;
    }

    internal static unsafe std.ayo** ForwardAyoPointer(std.ayo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bbc* StoreThisArgPointer(std.bbc* target, ARuntimeClass** _This_arg)
    {
        *(long*)target = (long)_This_arg;
        return target;
    }

    internal static unsafe std.bbc* ForwardBbcPointer(std.bbc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Hands every argument unchanged to fnr and adds no step of its own.
    /// </summary>
    internal static unsafe void ConstructPairInPlace(NativeVectorHandle* _Al, std.bbd* _Ptr, std.piecewise_construct_t* tag, std.bbc* first, std.TagType* second)
    {
        fnr(_Al, _Ptr, tag, first, second);
    }

    internal static unsafe void AssignAyoPointerValue(std.ayo** _Obj, std.ayo** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.ayo** ForwardAyoPointerCopy(std.ayo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyPairPlacement(NativeVectorHandle* allocator, std.bbd* place)
    {
    }

    internal static unsafe std.IteratorHandle* ForwardAzaValue(std.IteratorHandle* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the vector argument; iterator is not read.
    /// </summary>
    internal static unsafe std.StringVectorHandle* SelectAwxIterator(std.StringIteratorBase* iterator, std.StringVectorHandle* vector)
    {
        return vector;
    }

    internal static unsafe std.PickVectorHandle* SelectAwzIterator(std.PickIteratorBase* iterator, std.PickVectorHandle* vector)
    {
        return vector;
    }

    /// <summary>
    /// Passes the same address to foc twice, once viewed as an iterator handle and once as a vector
    /// handle.
    /// </summary>
    internal static unsafe void ResetAzbView(std.IteratorBase* iterator)
    {
        foc((std.IteratorHandle*)iterator, (NativeVectorHandle*)iterator);
    }

    /// <summary>
    /// Stores foe's result, as a 64-bit value, in the first 8 bytes of the iterator, overwriting
    /// what was there.
    /// </summary>
    internal static unsafe void StoreEncodedResult(std.IteratorBase* iterator)
    {
        *(long*)iterator = (long)foe((NativeVectorHandle*)iterator);
    }

    internal static unsafe std.TagType* ForwardTagHandle(std.TagType* tag, std._Exact_args_t exactArgs)
    {
        return tag;
    }

    internal static unsafe std.IteratorValue** ForwardAtdPointerArray(std.IteratorValue** _Val)
    {
        return _Val;
    }

    internal static unsafe std.IteratorValueAlt** ForwardAtfPointerArray(std.IteratorValueAlt** _Val)
    {
        return _Val;
    }

    internal static unsafe std.bbc* StoreExactArgsThisArg(std.bbc* target, std._Exact_args_t exactArgs, ARuntimeClass** _This_arg)
    {
        *(long*)target = (long)_This_arg;
        return target;
    }

    internal static unsafe std.ayo** ForwardAyoValue(std.ayo** _Val)
    {
        return _Val;
    }

    internal static unsafe std.ayo** ForwardAyoArgument(std.ayo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe IndexPickAllocator* ForwardAudArgument(IndexPickAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe PickIndexAllocator* ForwardAufArgument(PickIndexAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignAtdPointerAlt(std.IteratorValue** _Obj, std.IteratorValue** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void AssignAtfPointerAlt(std.IteratorValueAlt** _Obj, std.IteratorValueAlt** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe std.bci* StoreArgPointer(std.bci* target, ARuntimeClass** _Arg)
    {
        *(long*)target = (long)_Arg;
        return target;
    }

    internal static unsafe std.StringVectorHandle* ForwardAwxArgument(std.StringVectorHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PickVectorHandle* ForwardAwzArgument(std.PickVectorHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.IteratorValue** ForwardAtdArgPointer(std.IteratorValue** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.IteratorValueAlt** ForwardAtfArgPointer(std.IteratorValueAlt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bbg* ForwardBbgArgument(std.bbg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignAyoPointerAlt(std.ayo** _Obj, std.ayo** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe NativeVectorHandle* ForwardAzcPointer(NativeVectorHandle* vector)
    {
        return vector;
    }

    /// <summary>
    /// Reads the first 8 bytes of the tuple as the stored class pointer, which is the value the
    /// Store helpers above write.
    /// </summary>
    internal static unsafe ARuntimeClass** GetTupleClassPointer(std.bbc* _Tuple)
    {
        return (ARuntimeClass**)(*(long*)_Tuple);
    }

    /// <summary>
    /// Takes the first 8 bytes of the iterator as a value and passes it to fpn along with the same
    /// address viewed as an allocator; the result comes entirely from fpn. GetIndexPlusPickAtdAlt
    /// repeats these steps exactly.
    /// </summary>
    internal static unsafe std.IteratorValue* GetIndexPlusPickAtd(std.StringIteratorBase* iterator, IndexPlusPick* _Val)
    {
        long first = *(long*)iterator;
        return fpn((IndexPickAllocator*)iterator, first, _Val);
    }

    /// <summary>
    /// Same steps as GetIndexPlusPickAtd, through fpp for PickPlusIndex items.
    /// </summary>
    internal static unsafe std.IteratorValueAlt* GetPickPlusIndexAtf(std.PickIteratorBase* iterator, PickPlusIndex* _Val)
    {
        long first = *(long*)iterator;
        return fpp((PickIndexAllocator*)iterator, first, _Val);
    }

    internal static unsafe std.ayo* ExchangeAyoPointer(std.ayo** _Val, std.ayo** _New_val)
    {
        long old = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.ayo*)old;
    }

    internal static unsafe std.bbc* ForwardBbcHandle(std.bbc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.IteratorValue* GetIndexPlusPickAtdAlt(std.StringIteratorBase* iterator, IndexPlusPick* item)
    {
        long first = *(long*)iterator;
        return fpn((IndexPickAllocator*)iterator, first, item);
    }

    internal static unsafe std.IteratorValueAlt* GetPickPlusIndexAtfAlt(std.PickIteratorBase* iterator, PickPlusIndex* item)
    {
        long first = *(long*)iterator;
        return fpp((PickIndexAllocator*)iterator, first, item);
    }

    /// <summary>
    /// Runs fuv over the range from _Ptr to end without reading the allocator.
    /// CopyIndexPlusPickRange calls the same routine, so the move and copy variants behave
    /// identically.
    /// </summary>
    internal static unsafe void MoveIndexPlusPickRange(IndexPickAllocator* _Al, IndexPlusPick* _Ptr, IndexPlusPick* end)
    {
        fuv(_Ptr, end);
    }

    /// <summary>
    /// MovePickPlusIndexRange and CopyPickPlusIndexRange both reduce to fus over the given range.
    /// </summary>
    internal static unsafe void MovePickPlusIndexRange(PickIndexAllocator* _Al, PickPlusIndex* _Ptr, PickPlusIndex* end)
    {
        fus(_Ptr, end);
    }

    internal static unsafe void CopyIndexPlusPickRange(IndexPickAllocator* allocator, IndexPlusPick* first, IndexPlusPick* last)
    {
        fuv(first, last);
    }

    internal static unsafe void CopyPickPlusIndexRange(PickIndexAllocator* allocator, PickPlusIndex* first, PickPlusIndex* last)
    {
        fus(first, last);
    }

    /// <summary>
    /// Converts the element count to bytes at 24 each and passes that figure both as the
    /// destination capacity and as the copy length. Example: count 3 gives 72 bytes.
    /// </summary>
    internal static unsafe void CopyBytes24(void* toObj, void* fromObj, ulong count)
    {
        ulong byteCount = count * 24ul;
        CopyMemoryChecked(toObj, byteCount, fromObj, byteCount);
    }

    /// <summary>
    /// Delegates to GetRuntimeClassBase with the same pointer.
    /// </summary>
    internal static unsafe ARuntimeClass* GetBaseClass(ARuntimeClass* pClass)
    {
        return GetRuntimeClassBase(pClass);
    }

    /// <summary>
    /// Uses 4 bytes per element: count 10 copies 40 bytes.
    /// </summary>
    internal static unsafe void CopyBytes4(void* toObj, void* fromObj, ulong count)
    {
        ulong byteCount = count * 4ul;
        CopyMemoryChecked(toObj, byteCount, fromObj, byteCount);
    }

    internal static unsafe void ReleaseSizedBlockA(ulong size, void* block)
    {
    }

    internal static unsafe void ReleaseSizedBlockB(ulong size, void* block)
    {
    }

    /// <summary>
    /// Uses 8 bytes per element: count 5 copies 40 bytes.
    /// </summary>
    internal static unsafe void CopyBytes8(void* toObj, void* fromObj, ulong count)
    {
        ulong byteCount = count * 8ul;
        CopyMemoryChecked(toObj, byteCount, fromObj, byteCount);
    }

    internal static unsafe void ReleaseSizedBlockC(ulong size, void* block)
    {
    }

    /// <summary>
    /// Runs DestructAString, then frees the 8-byte handle with a sized delete when bit 1 of flags
    /// is set. Unlike the 56-byte destroyers, it does not read bit 4. The address is returned in
    /// both cases.
    /// </summary>
    internal static unsafe void* DestroyAString(AString* str, uint flags)
    {
        DestructAString(str);
        if ((flags & 1u) != 0u)
        {
            delete(str, 8ul);
        }
        return str;
    }

    internal static unsafe void ReleaseSizedBlockD(ulong size, void* block)
    {
    }

    internal static unsafe void delete(void* ptr, void* place, f.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement allocation: returns _Where, so the object is built in memory the caller already
    /// holds; size and tag are not read, and the matching delete overload does nothing.
    /// </summary>
    internal static unsafe void* AllocatePlacement(ulong size, void* _Where, f.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Wraps the exception that stopped the load and the one raised while handling it into one
    /// exception; nestedException is null when the second failure was not an Exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadError(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws and never returns to its caller.
    /// </summary>
    internal static void ThrowModuleLoadError(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadErrorWithInner(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the module uninitializer through its AddHandler.
    /// </summary>
    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Values 0 and 1 of __scrt_native_dllmain_reason give false; every other value, including any
    /// the switch does not list, gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        switch (__scrt_native_dllmain_reason)
        {
            case 0:
            case 1:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int ReturnZeroAfterKeepAlive(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when fqp() holds and duj is clear, or when fqq() holds, dup is clear and the native
    /// startup state is uninitialized; fqq is not called once the first half is true.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunManagedShutdown()
    {
        return (fqp() && !duj) || (fqq() && !dup && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetManagedShutdownFlag()
    {
        return duh;
    }

    /// <summary>
    /// With ActiveThreadCount at zero, OnUnloadEvent skips all its work until the count becomes
    /// nonzero again.
    /// </summary>
    internal static void ResetDulCounter()
    {
        ActiveThreadCount = 0;
    }

    /// <summary>
    /// Zeroing ProcessCounter rearms the one-shot guard in OnUnloadEvent, so the next event runs
    /// the exit callbacks again.
    /// </summary>
    internal static void ResetDucCounter()
    {
        ProcessCounter = 0;
    }

    internal static void ClearDunFlag()
    {
        IsInitialized = false;
    }

    /// <summary>
    /// This and the three following resets each return one progress field to NotStarted.
    /// </summary>
    internal static void ResetDuoProgress()
    {
        ThirdProgressState = b.Progress.NotStarted;
    }

    internal static void ResetDueProgress()
    {
        FirstProgressState = b.Progress.NotStarted;
    }

    internal static void ResetDuqProgress()
    {
        FourthProgressState = b.Progress.NotStarted;
    }

    internal static void ResetDugProgress()
    {
        SecondProgressState = b.Progress.NotStarted;
    }

    /// <summary>
    /// The message is stored before fqt runs, so GetStoredError returns this text if fqt throws.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void ReportDefaultAppDomainFailure(b.LanguageSupport* support)
    {
        SetStoredError((bey*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        fqt();
    }

    /// <summary>
    /// Stores the registration failure message first, then registers OnUnloadEvent with the module
    /// uninitializer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReportUnloadRegistrationFailure(b.LanguageSupport* support)
    {
        SetStoredError((bey*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new EventHandler(OnUnloadEvent));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and clears duj. If dum is set, _cexit also runs and the native startup
    /// state returns to uninitialized before dum is cleared, so _cexit runs at most once until dum
    /// is set again. Then dup is cleared; cookie is ignored and 0 is returned.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        duj = false;
        if (dum)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            dum = false;
        }
        dup = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnUnloadEvent(object sender, EventArgs e)
    {
        // ActiveThreadCount must be nonzero, and Interlocked.Exchange lets only the first caller
        // that moves ProcessCounter from 0 to 1 go on; later events see 1 and return. Example:
        // with duk at 2 the event leaves 1 and skips frk, and with duk at 1 it leaves 0 and calls
        // frk after the exit callback.
        if (ActiveThreadCount != 0 && Interlocked.Exchange(ref ProcessCounter, 1) == 0)
        {
            bool isLast = Interlocked.Decrement(ref duk) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                frk();
            }
        }
    }

    /// <summary>
    /// Repeats the unwind from OnUnloadEvent without its guards; LoadNativeModule calls it when a
    /// load fails after registration. An exception from this unwind is rethrown as a nested
    /// module-load error that carries innerException, and a throw that is not an Exception passes
    /// null as the nested part.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void HandleUnloadFailure(b.LanguageSupport* support, Exception innerException)
    {
        try
        {
            bool isLast = Interlocked.Decrement(ref duk) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                frk();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedModuleLoadError(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleLoadError(innerException, null);
        }
    }

    /// <summary>
    /// Allocates a GCHandle slot in the support storage; this must come before SetStoredError and
    /// GetStoredError, which read the handle from the same 8 bytes.
    /// </summary>
    [SecurityCritical]
    internal static unsafe b.LanguageSupport* InitNativeLanguageSupport(b.LanguageSupport* support)
    {
        AllocateStoredHandle((bey*)support);
        return support;
    }

    /// <summary>
    /// Frees the slot; afterwards the storage holds 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void FreeNativeLanguageSupport(b.LanguageSupport* support)
    {
        FreeStoredHandle((bey*)support);
    }

    /// <summary>
    /// The failure message is stored first, then duk is incremented and registered is set inside a
    /// constrained finally, and only then does frh run. Placing both updates in the finally keeps a
    /// thread abort from separating them. On failure, registration is undone through
    /// HandleUnloadFailure only if it took place.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void LoadNativeModule(b.LanguageSupport* support)
    {
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetStoredError((bey*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref duk);
                registered = true;
            }
            frh(support);
        }
        catch (Exception ex)
        {
            if (registered)
            {
                HandleUnloadFailure(support, ex);
            }
            // The stored text is read after frh has failed, so it is the last message set before
            // the failure, not necessarily the first one.
            ThrowModuleLoadErrorWithInner(GetStoredError((bey*)support), ex);
        }
        catch
        {
            if (registered)
            {
                HandleUnloadFailure(support, null);
            }
            ThrowModuleLoadErrorWithInner(GetStoredError((bey*)support), null);
        }
    }

    /// <summary>
    /// The 8 bytes at storage hold a GCHandle as an integer; the handle's target comes back as a
    /// string, or null if nothing was set since allocation.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetStoredError(bey* storage)
    {
        IntPtr handlePtr = new IntPtr(*(long*)storage);
        GCHandle handle = (GCHandle)handlePtr;
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target with message without reallocating the handle, and returns
    /// storage so calls can be chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe bey* SetStoredError(bey* storage, string message)
    {
        IntPtr handlePtr = new IntPtr(*(long*)storage);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = message;
        return storage;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStoredHandle(bey* storage)
    {
        IntPtr handlePtr = new IntPtr(*(long*)storage);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(long*)storage = 0L;
    }

    /// <summary>
    /// Allocates a normal handle with a null target and writes its integer value into storage.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe bey* AllocateStoredHandle(bey* storage)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)storage = (long)handlePtr;
        return storage;
    }

    /// <summary>
    /// Returns the GCHandle built from dwo when dwo is non-null, boxed as a ValueType, and null
    /// otherwise.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetDwoValue()
    {
        if (dwo != null)
        {
            IntPtr handlePtr = new IntPtr(dwo);
            return GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }

    /// <summary>
    /// Clears dwo before passing value to StoreModuleValue.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetDwoValue(object value)
    {
        dwo = null;
        StoreModuleValue(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDwoSet()
    {
        return GetModuleValue() != null;
    }

    /// <summary>
    /// Reference-counts the lock object: the first call creates it and resets dwp to 0, and every
    /// call then adds one. Example: two calls from an empty state leave dwp at 2, and
    /// DecrementDwpCounter clears the value only when the count returns to 0. The counts use plain
    /// arithmetic, not interlocked operations.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnsureDwoInitialized()
    {
        if (!IsDwoSet())
        {
            SetDwoValue(new object());
            dwp = 0;
        }
        dwp = dwp + 1;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void DecrementDwpCounter()
    {
        dwp = dwp - 1;
        if (dwp == 0)
        {
            ClearModuleValue();
        }
    }

    /// <summary>
    /// Locks the object from GetModuleValue, and ExitDwxLock has to release it on the same thread.
    /// Monitor.Enter throws ArgumentNullException for a null object, and TryEnterDwxLock checks
    /// IsDwoSet before calling this.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterDwxLock()
    {
        Monitor.Enter(GetModuleValue());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitDwxLock()
    {
        Monitor.Exit(GetModuleValue());
    }

    /// <summary>
    /// Returns whether the lock was taken, which is false only when no lock object exists.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterDwxLock()
    {
        bool entered = false;
        if (IsDwoSet())
        {
            EnterDwxLock();
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitDwxLock()
    {
        bool exited = false;
        if (IsDwoSet())
        {
            ExitDwxLock();
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Adds a reference, then reports whether the lock object exists afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureAndCheckDwo()
    {
        EnsureDwoInitialized();
        return IsDwoSet();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementDwp()
    {
        DecrementDwpCounter();
    }

    /// <summary>
    /// Allocates 256 bytes, room for 32 eight-byte function pointers, matching dwn = 32. The begin
    /// and end pointers both start at the same encoded address, which marks an empty list. Returns
    /// 1 when the lock object exists and 0 otherwise.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (EnsureAndCheckDwo())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            dwm = (delegate*<void>*)EncodePointer(block.ToPointer());
            dwq = dwm;
            dwn = 32ul;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same allocation for the app-domain list, but this version returns 1 even when no list was
    /// allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureAndCheckDwo())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    /// <summary>
    /// Widens the int count to ulong and forwards to the overload that takes an unsigned count;
    /// pointer, size and destructor are passed unchanged.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Reads the numeric value of methodToken as a metadata method token, resolves it in this
    /// module, and returns that method's native entry point as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = method.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
