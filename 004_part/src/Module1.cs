/*
 * Binds managed code to a native library through a long list of P/Invoke signatures, and keeps a
 * small set of static fields whose addresses stay fixed so that pointers to them can be held. The
 * imports fall into groups that share pointer types: allocation and string helpers,
 * exception-runtime hooks, id and parameter helpers, divided paths, linear and radial arrays,
 * component repeaters and their slots, and critical-section locking. Every method is extern, so
 * each call crosses into native code. Most of them pass or return raw pointers, and the caller
 * must keep the memory behind those pointers in place for the call. Most imports use the Cdecl
 * convention and save the last error, the rest use default binding, and all are resolved by export
 * name on their first call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the lifetime of its application
    /// domain. C# still treats a static field as movable, so taking &amp;InitStage needs a fixed
    /// statement. With this attribute, a pointer taken there stays valid after the fixed block ends
    /// and can be stored or handed to native code.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitStage;

    /// <summary>
    /// The attribute is defined for value-type statics. It therefore fixes this field, and the
    /// three other Progress statics, only if Utilities.Progress is a struct.
    /// </summary>
    [FixedAddressValueType]
    internal static Utilities.Progress PrimaryProgress;

    /// <summary>
    /// This is a separate static from PrimaryProgress, so each holds its own state and its own
    /// address. Writing one leaves the others as they were.
    /// </summary>
    [FixedAddressValueType]
    internal static Utilities.Progress SecondaryProgress;

    /// <summary>
    /// A single int read or write is atomic, but ++ or -- from managed code is a read-modify-write.
    /// Concurrent updates therefore need Interlocked or a compare-exchange import on its fixed
    /// address. For example, two threads that both read 1 and both store 2 lose one increment.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockDepth;

    /// <summary>
    /// A static bool is false until something assigns it. In managed memory it occupies one byte,
    /// so native code that reads it through a pointer must read a single byte, not a four-byte
    /// BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsShutdown;

    /// <summary>
    /// Static fields are not laid out in declaration order the way struct members are. Code must
    /// never step from one of these fields' addresses to the next one, even though they are
    /// declared one after another.
    /// </summary>
    [FixedAddressValueType]
    internal static Utilities.Progress TertiaryProgress;

    /// <summary>
    /// Like the other Progress statics, it holds its type's default value until assigned: all zero
    /// if it is a struct, null if it is not.
    /// </summary>
    [FixedAddressValueType]
    internal static Utilities.Progress QuaternaryProgress;

    /// <summary>
    /// This points to slots that each hold a parameterless, void-returning managed function
    /// pointer. delegate*&lt;void&gt; uses the managed calling convention, so a slot must hold the
    /// address of a static managed method taken with &amp;Method, and it is invoked as (*slot)().
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// C# allows no indexing or arithmetic on void*, so HandleSlot must be cast to a typed pointer
    /// before code steps through what it points to. It is null until assigned, so check it before
    /// any dereference.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* HandleSlot;

    /// <summary>
    /// This count is signed. A negative value converted to ulong for a size wraps instead of
    /// failing; for example, (ulong)(long)-1 is 18446744073709551615. Check it against zero before
    /// any such conversion.
    /// </summary>
    [FixedAddressValueType]
    internal static int HandleSlotCount;

    /// <summary>
    /// This value is unsigned, so decrementing past zero in an unchecked context wraps to
    /// 18446744073709551615 rather than going negative. Compare it with zero before subtracting.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// This has the same pointer type as __onexitend_app_domain, so end minus begin counts slots,
    /// not bytes. In a 64-bit process with begin at 0x1000 and end at 0x1018, the difference is 24
    /// bytes / 8 = 3. Both are null until assigned, and null minus null gives 0.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// This is bound by explicit EntryPoint to the Windows kernel export. It reverses EncodePointer
    /// using a secret kept per process, so only a value produced by EncodePointer in this same
    /// process decodes back to the original address. It keeps the default Winapi convention and
    /// saves no last error. SecurityCritical together with the ReliabilityContract lets a
    /// constrained execution region call it, on the promise that it succeeds and will not corrupt
    /// state.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Encoded values are for storage only. They must pass through DecodePointer before being
    /// dereferenced or called. Because the secret is per process, they must never be persisted or
    /// sent to another process.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Most imports from here on set CallingConvention.Cdecl and SetLastError = true. SetLastError
    /// makes the marshaler save the thread's last error right after the call, so
    /// Marshal.GetLastWin32Error reports this call's value. Cdecl and the default convention differ
    /// only on 32-bit x86, where a mismatch unbalances the stack. Both pointers must stay in place
    /// for the call: stack locals and unmanaged blocks already do, while fields of managed objects
    /// need a fixed statement.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern PartitionId* CopyPartitionId(PartitionId* p0, PartitionId* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IndexPlusElementId* CopyIndexPlusElementId(IndexPlusElementId* p0, IndexPlusElementId* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementIdPlusIndex* CopyElementIdPlusIndex(ElementIdPlusIndex* p0, ElementIdPlusIndex* p1);

    /// <summary>
    /// The result is untyped and must be cast before use. The same TreeNodeAllocator pointer is
    /// also the first argument of FreeTreeNode and GetTreeNodeCapacity.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateTreeNode(TreeNodeAllocator* p0, uint p1, ulong p2, void* p3);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeTreeNode(TreeNodeAllocator* p0, void* p1);

    /// <summary>
    /// The exception hooks in this group pass exception objects and throw descriptions as raw
    /// pointers. Where an int carries [In], as in __CxxUnregisterExceptionObject, it is blittable
    /// and passed by value, so [In] records direction only and changes no copying.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject([In] void* p0, [In] int p1);

    /// <summary>
    /// This takes no arguments, so the size it reports comes wholly from native state. Convert the
    /// int result with a checked cast before it feeds a ulong allocation size, so that a negative
    /// value cannot wrap into a huge request.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int __CxxQueryExceptionSize();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// ReferenceableClass pointers flow between the next three imports by type. GetProxyLinkTarget
    /// returns one, RetainReferenceable takes and returns one, and ConstructProxyLink accepts one
    /// as p1 beside a ProxyLink pointer of the type it returns.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ReferenceableClass* GetProxyLinkTarget(ProxyLink* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ReferenceableClass* RetainReferenceable(ReferenceableClass* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ProxyLink* ConstructProxyLink(ProxyLink* p0, ReferenceableClass* p1);

    /// <summary>
    /// The result is void* and must be cast to the expected type by the caller. C# performs pointer
    /// casts without any check, so a wrong target type goes unnoticed on the managed side.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __RTDynamicCast(void* p0, [In] int p1, void* p2, void* p3, [In] int p4);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ForeignElemRef* ConstructForeignElemRef(ForeignElemRef* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern FailureMessageKey* CopyFailureMessageKey(FailureMessageKey* p0, FailureMessageKey* p1);

    /// <summary>
    /// This takes an untyped block pointer. Pass it only memory from the matching allocation call,
    /// because separate allocators keep separate bookkeeping.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeBlock(void* p0);

    /// <summary>
    /// Both size-like arguments are ulong, so int counts are widened before the call. An int of -2
    /// cast through long becomes 18446744073709551614, so reject negative values first.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateArray(ulong p0, ulong p1, void* p2);

    /// <summary>
    /// With no EntryPoint, the export is looked up by the method's own name, so renaming this
    /// method changes what gets bound. delete is not a C# keyword and needs no @ prefix. Both
    /// delete overloads resolve to the same export name; the overload chosen at the call site only
    /// decides whether one or two arguments are passed.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete([In] void* p0, [In] ulong p1);

    /// <summary>
    /// A C# char is one 16-bit UTF-16 unit, so p1 must point at UTF-16 text, typically from fixed
    /// (char* s = text), which is followed by a zero character. Eight-bit text passed here would be
    /// read two bytes per character.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleTj* ConstructAtlHandleTj(AtlHandleTj* p0, char* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAtlHandleTk(AtlHandleTk* p0);

    /// <summary>
    /// This returns the string-manager pointer type that ConstructAtlHandleTk takes as p1, so its
    /// result can be passed straight on. DestroyAtlHandleTk takes the same handle type afterwards.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATL.IAtlStringMgr* AfxGetStringManager();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleTk* ConstructAtlHandleTk(AtlHandleTk* p0, ATL.IAtlStringMgr* p1);

    /// <summary>
    /// This single-argument overload binds to the same delete export as the two-argument one. It
    /// uses default binding, so no last error is saved.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0);

    /// <summary>
    /// The @ prefix lets the keyword new serve as the C# method name; the export looked up is named
    /// new, without the @. The ulong size widens an int argument implicitly, and the caller must
    /// cast the void* result.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    /// <summary>
    /// Five compare-exchange imports differ only in operand width and sign. CompareExchangeUInt and
    /// CompareExchangeUInt32 take uint*, CompareExchangeInt takes int*, and CompareExchangeULong
    /// and CompareExchangeUInt64 take ulong*. All five return int and use default binding. The
    /// target must not move during the call: use a stack local or a FixedAddressValueType static
    /// such as LockDepth.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareExchangeUInt(uint* p0, uint p1, uint p2);

    /// <summary>
    /// The critical-section structure is used in place through p0. It must sit in memory that never
    /// moves and is never copied while initialised, because a copy is not a working lock.
    /// Initialise it here before EnterCriticalSection, and release it with DeleteCriticalSection
    /// after its last use.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int InitCriticalSection(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// ConstructAtlComModule, TermAtlComModule and DestroyAtlComModule all take the same
    /// CAtlComModule pointer, so the memory behind it must outlive all three calls.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ATL.CAtlComModule* ConstructAtlComModule(ATL.CAtlComModule* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAtlComModule(ATL.CAtlComModule* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TermAtlComModule(ATL.CAtlComModule* p0);

    /// <summary>
    /// This builds the same handle type as ConstructAtlHandleTj but takes no text, so no string
    /// needs to be pinned for it.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleTj* ConstructEmptyAtlHandleTj(AtlHandleTj* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareExchangeULong(ulong* p0, ulong p1, ulong p2);

    /// <summary>
    /// Twenty-three imports from here through ConstructAtlHandleAda share one shape: a pointer to a
    /// handle type plus a char* of UTF-16 text, returning a pointer of that handle type. Unlike
    /// ConstructAtlHandleTj they use default binding, so Marshal.GetLastWin32Error read after one
    /// of them does not describe that call.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbi* ConstructAtlHandleAbi(AtlHandleAbi* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbk* ConstructAtlHandleAbk(AtlHandleAbk* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbm* ConstructAtlHandleAbm(AtlHandleAbm* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbo* ConstructAtlHandleAbo(AtlHandleAbo* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbq* ConstructAtlHandleAbq(AtlHandleAbq* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbs* ConstructAtlHandleAbs(AtlHandleAbs* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbu* ConstructAtlHandleAbu(AtlHandleAbu* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAbw* ConstructAtlHandleAbw(AtlHandleAbw* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAby* ConstructAtlHandleAby(AtlHandleAby* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAca* ConstructAtlHandleAca(AtlHandleAca* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcc* ConstructAtlHandleAcc(AtlHandleAcc* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAce* ConstructAtlHandleAce(AtlHandleAce* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcg* ConstructAtlHandleAcg(AtlHandleAcg* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAci* ConstructAtlHandleAci(AtlHandleAci* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAck* ConstructAtlHandleAck(AtlHandleAck* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcm* ConstructAtlHandleAcm(AtlHandleAcm* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAco* ConstructAtlHandleAco(AtlHandleAco* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcq* ConstructAtlHandleAcq(AtlHandleAcq* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcs* ConstructAtlHandleAcs(AtlHandleAcs* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcu* ConstructAtlHandleAcu(AtlHandleAcu* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcw* ConstructAtlHandleAcw(AtlHandleAcw* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAcy* ConstructAtlHandleAcy(AtlHandleAcy* p0, char* p1);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AtlHandleAda* ConstructAtlHandleAda(AtlHandleAda* p0, char* p1);

    /// <summary>
    /// This takes the same ulong* as CompareExchangeULong. Ulong locals and fields satisfy the
    /// pointer type, but the address must stay fixed for the call.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareExchangeUInt64(ulong* p0, ulong p1, ulong p2);

    /// <summary>
    /// This is the signed 32-bit variant; InitStage and LockDepth are int statics of matching width
    /// with fixed addresses.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareExchangeInt(int* p0, int p1, int p2);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareExchangeUInt32(uint* p0, uint p1, uint p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// This returns the heap handle that HeapAlloc, HeapReAlloc, HeapSize, HeapFree and HeapDestroy
    /// take as their first argument. Their parameter order mirrors the Windows heap functions:
    /// handle, flags, then block or size.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetProcessHeap();

    /// <summary>
    /// This ends the use begun with InitCriticalSection. By the Windows rule for critical sections,
    /// no thread may still own the section or wait on it when it is deleted.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void free(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int UnregisterClassW(char* p0, HINSTANCE__* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapDestroy(void* p0);

    /// <summary>
    /// The size is a ulong byte count; for example, room for 10 doubles is 10 * sizeof(double) =
    /// 80. A null result means no block, so check it before use.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapAlloc(void* p0, uint p1, ulong p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowMemoryException();

    /// <summary>
    /// The result may differ from p2, so every stored copy of the old pointer has to be replaced
    /// with the returned one. Check for null before overwriting the only copy of p2, so the
    /// original block is not lost.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

    /// <summary>
    /// This returns an unsigned 32-bit byte length, not a character count. For UTF-16 text, 5
    /// characters take 10 bytes.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint SysStringByteLen(char* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    /// <summary>
    /// This takes 8-bit input through sbyte* with an explicit uint byte count, yet returns char*.
    /// FreeBstr accepts that same pointer type.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeBstr(char* p0);

    /// <summary>
    /// Marshal.GetLastWin32Error gives the value saved right after the last SetLastError import.
    /// That saved value is not disturbed by runtime work that runs between that call and the read.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrDestroy([In] void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// This returns a ulong size for block p2 in heap p0, with the uint flags word in the middle
    /// position, as in HeapAlloc.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong HeapSize(void* p0, uint p1, void* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeAnsiString(sbyte* p0);

    /// <summary>
    /// [In] marks only p1, the pointer read from. For a raw pointer p0, the absence of a direction
    /// attribute changes no marshalling.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, [In] void* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HeapFree(void* p0, uint p1, void* p2);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteSized(void* p0, ulong p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyForgeTypeId(ForgeTypeId* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteArray(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* NewArray(ulong p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteObjectBlock(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* NewObjectBlock(ulong p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseObjectBlock(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DiscardedObjectsHospice* GetDiscardedObjectsHospice(RevitApplication* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyComponentRepeaterIterator(ComponentRepeaterIterator* p0);

    /// <summary>
    /// ElementId goes by value here and by pointer elsewhere, so it is an unmanaged struct whose
    /// managed layout must match the native one byte for byte. The double* result can be null, so
    /// test it before reading.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double* GetDoubleParamValue(ParamValueSetDouble* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyDoubleParamValues([In] ParamValueSetDouble* p0, ElementDataHandle* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AddParamHelper* ConstructAddParamHelper(AddParamHelper* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAddParamHelper(AddParamHelper* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PlacementDelete(void* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* PlacementNew(ulong p0, void* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PlacementDelete(void* p0, void* p1);

    /// <summary>
    /// An enum result is marshalled as its underlying integer type, so
    /// DividedPathMeasurementType.Enum must have the same size as the native value. A one-byte
    /// managed enum against a four-byte native one would keep only the low byte.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DividedPathMeasurementType.Enum GetMeasurementType(DividedPath* p0);

    /// <summary>
    /// In the DividedPath accessors, Double1 through Double5 and Int each have a Set import further
    /// down, and Double6 has a getter only. Flag1 to Flag3 have setters, while Flag4 to Flag6 are
    /// read-only. Each accessor takes the path pointer first.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetDividedPathInt(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble1(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble2(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble3(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble4(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble5(DividedPath* p0);

    /// <summary>
    /// MarshalAs U1 reads a single byte: 0 becomes false and any other byte becomes true. Without
    /// it, the default four-byte BOOL would also read three neighbouring bytes, so a native false
    /// byte followed by leftover data could come back true. Keep U1 on any bool import added here.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag1(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag2(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDividedPathDouble6(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag3(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag4(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HostOrLinkElementId* ConstructHostOrLinkElementId(HostOrLinkElementId* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ColorId* ConstructColorId(ColorId* p0, int p1);

    /// <summary>
    /// Four default-binding imports work on ElementHandleAoe. AddElementHandleInt and
    /// AddElementHandlePick take HandleAnb by value plus an int or a Pick pointer,
    /// DestroyElementHandleAoe takes it last, and this one yields the ElementHandleAof pointer.
    /// That pointer is what AreValidPathElements, CheckPathCurves and both CreateDividedPath
    /// overloads accept.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementHandleAof* GetElementHandleAof(ElementHandleAoe* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyElementHandleAoe(ElementHandleAoe* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyPick(Pick* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern GRepHolder* CopyGRepHolder(GRepHolder* p0, GRepHolder* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyGRepHolder(GRepHolder* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddElementHandleInt(ElementHandleAoe* p0, HandleAnb p1, int p2);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddElementHandlePick(ElementHandleAoe* p0, HandleAnb p1, Pick* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern GeomRef* CopyGeomRef(GeomRef* p0, GeomRef* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyGeomRef(GeomRef* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong GetTreeNodeCapacity(TreeNodeAllocator* p0, ulong p1);

    /// <summary>
    /// Two parameter-value kinds are built here, one from an Err and one from a double, and each
    /// has a Destroy import of matching type. SetParamValue, SetParamValueOnElement, IsDoubleValue
    /// and GetDoubleFromValue take ParameterValue*, so passing one of these kinds needs an explicit
    /// pointer cast, which C# performs unchecked.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SpecialParameterValue* ConstructSpecialParameterValue(SpecialParameterValue* p0, Err p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DoubleParameterValue* ConstructDoubleParameterValue(DoubleParameterValue* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetHospiceLock(DiscardedObjectsHospice* p0);

    /// <summary>
    /// This returns 8-bit text with no length. Marshal.PtrToStringAnsi or new string(sbyte*) copies
    /// it up to the first zero byte.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* GetRuntimeClassName(ARuntimeClass* p0);

    /// <summary>
    /// Runtime-class pointers come from parameterless getters for several kinds (base, element,
    /// radial and linear array, divided path, repeater and slot) and from two getters that take an
    /// argument. They are plain pointers, so C# == on them compares addresses only.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetBaseRuntimeClass();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetBaseRuntimeClassOf(ARuntimeClass* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GetModuleState();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyNamedParam(NamedParam* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern NamedParam* CopyNamedParam(NamedParam* p0, NamedParam* p1);

    /// <summary>
    /// The arguments are destination, source and a ulong byte count in the C memmove order, so
    /// overlapping ranges are allowed. Moving 3 ElementId values needs p2 = 3 *
    /// (ulong)sizeof(ElementId), not 3.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, [In] void* p1, ulong p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyDoubleParameterValue(DoubleParameterValue* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroySpecialParameterValue(SpecialParameterValue* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyFailureMessage(FailureMessage* p0);

    /// <summary>
    /// This takes 8-bit text through sbyte* with no length argument, so a C# string must first be
    /// encoded to bytes. The same holds for IsNameRegistered.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LookupByName(sbyte* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsNameRegistered(sbyte* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetObjectRuntimeClass(AObject* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetRadialArrayRuntimeClass();

    /// <summary>
    /// The count comes from the array itself, while the minimum count and count validation take the
    /// document. IsValidRadialCountValue judges an int with no document at all.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetRadialArrayCount(RadialArray* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetRadialArrayMinCount(ADocument* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsValidAngle(double p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidRadialCount([In] int p0, ADocument* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsValidRadialCountValue([In] int p0);

    /// <summary>
    /// The radial creators come in two pairs. These FromId and FromSet forms take a CrsHandle
    /// pointer as p0 and return a CrsHandle pointer, while the CreateRadialArray overloads return a
    /// RadialArray pointer. In each pair the source is either one ElementId or a CrsHandle pointer,
    /// and the int count, GLine pointer, double and anchor enum then follow in the same order.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* CreateRadialArrayFromId(CrsHandle* p0, ADocument* p1, DBView* p2, ElementId p3, int p4, GLine* p5, double p6, ArrayAnchorMember.Enum p7);

    /// <summary>
    /// [In] on the DBView pointer records direction only: the pointer passes as is, and nothing it
    /// points to is copied.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* CreateRadialArrayFromSet(CrsHandle* p0, ADocument* p1, [In] DBView* p2, CrsHandle* p3, int p4, GLine* p5, double p6, ArrayAnchorMember.Enum p7);

    /// <summary>
    /// Both CreateRadialArray overloads resolve to one export name. Which argument list reaches it
    /// depends only on whether an ElementId or a CrsHandle pointer is passed at the call site.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern RadialArray* CreateRadialArray(ADocument* p0, DBView* p1, ElementId p2, int p3, GLine* p4, double p5, ArrayAnchorMember.Enum p6);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern RadialArray* CreateRadialArray(ADocument* p0, DBView* p1, CrsHandle* p2, int p3, GLine* p4, double p5, ArrayAnchorMember.Enum p6);

    /// <summary>
    /// The linear imports mirror the radial ones. An XYZ pointer replaces the GLine pointer and the
    /// double, and the result type is Pattern instead of RadialArray; GetLinearArrayCount also
    /// takes a Pattern pointer.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetLinearArrayRuntimeClass();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetLinearArrayCount(Pattern* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetLinearArrayMinCount(ADocument* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool CanArrayElement(ADocument* p0, ElementId p1);

    /// <summary>
    /// There are two linear count checks: this one consults the document, while
    /// IsValidLinearCountValue judges the int alone.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidLinearCount(int p0, ADocument* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsValidLinearCountValue(int p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* CreateLinearArrayFromId(CrsHandle* p0, ADocument* p1, DBView* p2, ElementId p3, int p4, XYZUtils.XYZ* p5, ArrayAnchorMember.Enum p6);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* CreateLinearArrayFromSet(CrsHandle* p0, ADocument* p1, [In] DBView* p2, CrsHandle* p3, int p4, XYZUtils.XYZ* p5, ArrayAnchorMember.Enum p6);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Pattern* CreateLinearArray(ADocument* p0, DBView* p1, ElementId p2, int p3, XYZUtils.XYZ* p4, ArrayAnchorMember.Enum p5);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Pattern* CreateLinearArray(ADocument* p0, DBView* p1, CrsHandle* p2, int p3, XYZUtils.XYZ* p4, ArrayAnchorMember.Enum p5);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetDividedPathRuntimeClass();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FlipDividedPath(DividedPath* p0);

    /// <summary>
    /// IsIntersectingElement, SetIntersectingElements and GetIntersectingElements work on the same
    /// DividedPath. The setter takes a CrsHandle pointer and the getter returns one, while the
    /// single-element test takes an ElementId by value.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsIntersectingElement(DividedPath* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetIntersectingElements(DividedPath* p0, CrsHandle* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* GetIntersectingElements(DividedPath* p0);

    /// <summary>
    /// IsValidJustification, IsValidMeasurementType and IsValidLayout take the same path pointer
    /// and enum as SetJustification, SetMeasurementType and SetLayout. IsValidDividedPathDouble1
    /// and 2 take the same double as SetDividedPathDouble1 and 2. A value can therefore be tested
    /// before it is set.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidJustification(DividedPath* p0, SpacingRuleJustification.Enum p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidDividedPathDouble1(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidDividedPathDouble2(DividedPath* p0, double p1);

    /// <summary>
    /// Unlike the other validators, this one takes no path pointer, so it judges the int by itself.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsValidFixedNumberOfPoints(int p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidMeasurementType(DividedPath* p0, DividedPathMeasurementType.Enum p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidLayout(DividedPath* p0, SpacingRuleLayout.Enum p1);

    /// <summary>
    /// A path source can be checked in three forms: one ElementId, an ElementHandleAof pointer, or
    /// a Pick pointer. CheckPathCurves returns an Err and additionally takes a HandleAog pointer.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidPathElement(ADocument* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool AreValidPathElements(ADocument* p0, ElementHandleAof* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsValidPathPick(ADocument* p0, Pick* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err CheckPathCurves(ADocument* p0, ElementHandleAof* p1, HandleAog* p2);

    /// <summary>
    /// The two CreateDividedPath overloads share one export name. One adds a CrsHandle pointer as
    /// p2; the other takes only the document and the element handle.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DividedPath* CreateDividedPath(ADocument* p0, ElementHandleAof* p1, CrsHandle* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DividedPath* CreateDividedPath(ADocument* p0, ElementHandleAof* p1);

    /// <summary>
    /// The bool parameter carries U1 so it crosses as one byte; without U1 the marshaler would pass
    /// a four-byte BOOL.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathFlag3(DividedPath* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag5(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetDividedPathFlag6(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetDividedPathCount(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetJustification(DividedPath* p0, SpacingRuleJustification.Enum p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SpacingRuleJustification.Enum GetJustification(DividedPath* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetLayout(DividedPath* p0, SpacingRuleLayout.Enum p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern SpacingRuleLayout.Enum GetLayout(DividedPath* p0);

    /// <summary>
    /// [In] with MarshalAs U1 sends one byte by value, and [In] adds nothing for a by-value
    /// argument.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathFlag1(DividedPath* p0, [In][MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathFlag2(DividedPath* p0, [In][MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathDouble1(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathDouble2(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathDouble3(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathDouble4(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathDouble5(DividedPath* p0, double p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetDividedPathInt(DividedPath* p0, int p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetMeasurementType(DividedPath* p0, DividedPathMeasurementType.Enum p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetComponentRepeaterSlotRuntimeClass();

    /// <summary>
    /// InitializeSlot, ReleaseSlot, CanSlotAcceptType, SetSlotType and GetSlotType all take the
    /// same slot pointer, so one slot's memory must stay in place across all of them.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitializeSlot(ComponentRepeaterSlot* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseSlot(ComponentRepeaterSlot* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool CanSlotAcceptType(ComponentRepeaterSlot* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetSlotType(ComponentRepeaterSlot* p0, ElementId p1);

    /// <summary>
    /// p1 is caller-owned ElementId storage passed by pointer, and the result is an ElementId
    /// pointer. A stack local passed as &amp;id is already fixed and needs no fixed statement.
    /// GetRepeaterTypeId uses the same shape.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementId* GetSlotType(ComponentRepeaterSlot* p0, ElementId* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetSlotFlag1(ComponentRepeaterSlot* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool GetSlotFlag2(ComponentRepeaterSlot* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetComponentRepeaterRuntimeClass();

    /// <summary>
    /// ConstructMapsInitializer has two overloads under one export name. This one takes an
    /// ARuntimeClass pointer followed by an untyped pointer; the other takes a boxed handle pointer
    /// followed by an ARuntimeClass pointer, so the runtime-class argument sits in a different
    /// position in each.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern InternalAPIMapsInitializer* ConstructMapsInitializer(InternalAPIMapsInitializer* p0, ARuntimeClass* p1, void* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HandleAnv* GetRepeaterSlots(ComponentRepeater* p0, HandleAnv* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CrsHandle* CopyElementSet(CrsHandle* p0, ADocument* p1, CrsHandle* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HandleAod* ConstructHandleAod(HandleAod* p0, ADocument* p1, CrsHandle* p2);

    /// <summary>
    /// CanRepeatElement tests an element against a document. CanChangeTypeOfSlots takes the same
    /// repeater and type id as ChangeTypeOfSlots, so a change can be checked before it is made.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool CanRepeatElement(ADocument* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool CanChangeTypeOfSlots(ComponentRepeater* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetRepeaterDimension(ComponentRepeater* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ChangeTypeOfSlots(ComponentRepeater* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementId* GetRepeaterTypeId(ComponentRepeater* p0, ElementId* p1);

    /// <summary>
    /// The id travels as a signed 64-bit long. An int widens without change, for example 42 becomes
    /// 42L and -1 stays -1, but a ulong above long.MaxValue does not convert implicitly.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementId* ConstructElementId(ElementId* p0, long p1);

    /// <summary>
    /// These parameter-set imports return Err by value, so its managed layout must match the native
    /// return type. Remove, Set and Add all take the set pointer and an ElementId, and Set and Add
    /// also take a double.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err RemoveDoubleParamValue(ParamValueSetDouble* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetDoubleParamValue(ParamValueSetDouble* p0, ElementId p1, double p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamValue(SetParamHelper* p0, ElementId p1, ParameterValue* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetDoubleFromValue(ParameterValue* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err AddDoubleParamValue(ParamValueSetDouble* p0, ElementId p1, [In] double p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsDoubleValue(ParameterValue* p0);

    /// <summary>
    /// The imports from ValidateParam through SetParamDouble take an element pointer and a
    /// parameter ElementId and return Err. The Set forms add an ElementId, an AString pointer, an
    /// int or a double as the value.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err ValidateParam(Element* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err ClearParam(Element* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err ResetParam(Element* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err RemoveParam(Element* p0, ElementId p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamElementId(Element* p0, ElementId p1, ElementId p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamString(Element* p0, ElementId p1, AString* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamInt(Element* p0, ElementId p1, [In] int p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamDouble(Element* p0, ElementId p1, double p2);

    /// <summary>
    /// Unlike its neighbours, this puts the wrapper pointer before the ElementId and returns the
    /// wrapper type rather than Err.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementWrapperEw* GetParamWrapper(Element* p0, ElementWrapperEw* p1, ElementId p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err ApplyElementData(Element* p0, ElementDataHandle* p1);

    /// <summary>
    /// These four iterator imports take the same ComponentRepeaterIterator pointer that
    /// DestroyComponentRepeaterIterator accepts. That memory must therefore stay in place from the
    /// first call until it is destroyed.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ComponentRepeaterSlot* GetCurrentSlot(ComponentRepeaterIterator* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void MoveNextSlot(ComponentRepeaterIterator* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsIteratorAtEnd(ComponentRepeaterIterator* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsIteratorValid(ComponentRepeaterIterator* p0);

    /// <summary>
    /// This takes no arguments and returns a one-byte bool, so its answer comes wholly from native
    /// state at the time of the call.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsApplicationReady();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern RevitApplication* GetRevitApplication();

    /// <summary>
    /// Three ConstructAString overloads share one export name and differ only by their second
    /// argument: another AString pointer, sbyte text, or nothing at all.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AString* ConstructAString(AString* p0, AString* p1);

    /// <summary>
    /// LeaveCriticalSection and EnterCriticalSection use Cdecl with SetLastError, while
    /// InitCriticalSection uses default binding. By the Windows rule, each Enter is matched by one
    /// Leave on the same thread. A thread may enter again while it holds the section, and must then
    /// leave as many times as it entered.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ARuntimeClass* GetElementRuntimeClass();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern InternalAPIMapsInitializer* ConstructMapsInitializer(InternalAPIMapsInitializer* p0, APIUnmanagedBoxes.BoxedHandleAns* p1, ARuntimeClass* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Err SetParamValueOnElement(Element* p0, ElementId p1, ParameterValue* p2);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyResourceId(ResourceId* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ForgeTypeId* CopyForgeTypeId(ForgeTypeId* p0, ForgeTypeId* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AString* AssignAString(AString* p0, AString* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AString* ConstructAString(AString* p0, sbyte* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ElementId* ConstructElementId(ElementId* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AString* ConstructAString(AString* p0);

    /// <summary>
    /// Both ids go by pointer, so two ElementId locals are passed as &amp;a and &amp;b. Locals need
    /// no fixed statement, but fields of managed objects do.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ElementIdsEqual(ElementId* p0, ElementId* p1);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* _errno();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// This returns UTF-16 text as char*. new string(char*) copies it up to the first zero
    /// character, and the copy does not follow later changes to the AString.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* GetAStringChars(AString* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAString(AString* p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// This takes a uint, so a negative int cast to it becomes a very large value; for example, -1
    /// becomes 4294967295.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// The five parameterless imports starting here use default binding. Since they take no
    /// arguments, any state they act on is held on the native side.
    /// </summary>
    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait_v2();

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    [DllImport("RevitNative")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// This returns a pointer to a pointer slot: *result reads the stored pointer, which may itself
    /// be null. __current_exception has the same shape.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception_context();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception();
}
