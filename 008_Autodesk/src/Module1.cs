/*
 * Connects managed proxy code to native objects through small unsafe helpers. They destroy and
 * free objects held in one-pointer handles, move ownership between handles, copy raw blocks of
 * elements, and allocate and destroy 16-byte tree nodes through AllocateArray and DestroyTreeNode.
 * They also convert bool, string, enum and Family values between proxy and native form, and wrap
 * HRESULT checks, variant copies, critical sections and GC handles. The owning-handle helpers
 * share one layout: the handle's first 8 bytes hold a raw pointer, and zero means empty. The Take,
 * Set, Move, Has, Reset and Release helpers read or write only that word. The scalar-delete
 * helpers run a destructor first and then read bits of flags to decide whether, and with what
 * size, the storage is freed.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using NativeRuntime;
using std;
using System;
using System.Runtime.InteropServices;
using u;

internal partial class Module1
{
  /// <summary>
  /// Reads the owned pointer from the handle's first word and, if it is non-null, runs
  /// DestructDoubleParameterValue before the unsized delete, so the destructor sees live memory.
  /// The word is zeroed even when it was already null. A second release on the same handle
  /// therefore finds null and does nothing.
  /// </summary>
  internal static unsafe void ReleaseDoubleUniquePtr(DoubleUniquePtr* h)
  {
    DoubleParameterValue* doubleParameterValuePtr = *(DoubleParameterValue**) h;
    if (doubleParameterValuePtr != null)
    {
      DestructDoubleParameterValue(doubleParameterValuePtr);
      delete((void*) doubleParameterValuePtr);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Runs only the destructor and frees no memory, so the storage of the buffer stays with whoever
  /// allocated it.
  /// </summary>
  internal static unsafe void ReleaseBufferBase(std.BufferBase* h)
  {
    DestructBufferBase(h);
  }

  /// <summary>
  /// Follows the same order as ReleaseDoubleUniquePtr: destroy, unsized delete, then clear the word
  /// so that a repeated release does nothing.
  /// </summary>
  internal static unsafe void ReleaseSpecialUniquePtr(SpecialUniquePtr* h)
  {
    SpecialParameterValue* specialParameterValuePtr = *(SpecialParameterValue**) h;
    if (specialParameterValuePtr != null)
    {
      DestructSpecialParameterValue(specialParameterValuePtr);
      delete((void*) specialParameterValuePtr);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Runs the destructor first, then frees memory only when bit 1 of flags is set; bit 4 then
  /// chooses the sized delete of 32 bytes instead of the unsized delete. With flags 0 the object is destroyed but
  /// its storage stays with the caller.
  /// </summary>
  internal static unsafe void* ScalarDeleteDouble(DoubleParameterValue* h, uint flags)
  {
    DestructDoubleParameterValue(h);
    if (((int) flags & 1) != 0)
    {
      DoubleParameterValue* doubleParameterValuePtr1 = h;
      if (((int) flags & 4) == 0)
        delete((void*) doubleParameterValuePtr1);
      else
        delete((void*) doubleParameterValuePtr1, 32UL);
    }
    // The address is returned even after the storage was freed, so with bit 1 set the result may
    // be compared but not dereferenced.
    return (void*) h;
  }

  /// <summary>
  /// Same flag rules as ScalarDeleteDouble: bit 1 frees, and bit 4 picks the 32-byte sized delete
  /// over the unsized delete.
  /// </summary>
  internal static unsafe void* ScalarDeleteSpecial(SpecialParameterValue* h, uint flags)
  {
    DestructSpecialParameterValue(h);
    if (((int) flags & 1) != 0)
    {
      SpecialParameterValue* specialParameterValuePtr1 = h;
      if (((int) flags & 4) == 0)
        delete((void*) specialParameterValuePtr1);
      else
        delete((void*) specialParameterValuePtr1, 32UL);
    }
    // With flags 0 the caller gets back a destroyed object whose storage it still owns and must
    // free itself.
    return (void*) h;
  }

  /// <summary>
  /// Uses memmove, so overlapping source and destination ranges copy correctly; each element counts
  /// as 4 bytes, so a count of 10 moves 40 bytes.
  /// </summary>
  internal static unsafe void MoveElements32(
    void* toObj,
    void* fromObj,
    ulong count,
    [MarshalAs(UnmanagedType.U1)] bool unused)
  {
    memmove(toObj, fromObj, count * 4UL);
  }

  /// <summary>
  /// Returns the stored node pointer without clearing the slot, so the slot keeps ownership;
  /// compare TakeDoubleValue, which empties its handle.
  /// </summary>
  internal static unsafe NodePointer* ReadPointerSlot(PointerSlot* h) => *(NodePointer**) h;

  /// <summary>
  /// Empty means the whole 8-byte word is zero, which is the value ResetPointerSlot and
  /// FreeNodeStorage write.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPointerSlot(PointerSlot* h) => *(long*) h != 0L;

  /// <summary>
  /// Zeroes the word without destroying or freeing the node it pointed to; when the slot owns a
  /// node, call FreeNodeStorage instead or the node is left with no owner.
  /// </summary>
  internal static unsafe PointerSlot* ResetPointerSlot(PointerSlot* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Does nothing, so the handle's word is left as it was; ResetEmptyHandle is the helper that
  /// zeroes it.
  /// </summary>
  internal static unsafe void DisposeEmptyHandle(EmptyHandle* h)
  {
  }

  internal static unsafe EmptyHandle* ResetEmptyHandle(EmptyHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Returns the slot's own address typed as a pointer to the stored node pointer, so writing
  /// through the result changes the slot itself.
  /// </summary>
  internal static unsafe NodePointer** ViewAsNodeSlot(PointerSlot* h) => (NodePointer**) h;

  /// <summary>
  /// The order matters: DestroyTreeNode runs while the node memory is still valid, delete then
  /// reads the pointer from the slot again, and only afterwards is the slot zeroed. A null slot is
  /// skipped entirely, so calling this twice is harmless.
  /// </summary>
  internal static unsafe void FreeNodeStorage(PointerSlot* h)
  {
    NodePointer* node = *(NodePointer**) h;
    if (node != null)
    {
      // The same node address serves as both the iterator argument and the link-node argument of
      // DestroyTreeNode.
      DestroyTreeNode((ContainerIterator*) node, (LinkNode*) node);
      delete((void*) *(long*) h);
      *(long*) h = 0L;
    }
  }

  /// <summary>
  /// Frees the whole block with the unsized delete whatever _Count is; it is the counterpart of
  /// AllocateNodes and AllocateNodesWithHint.
  /// </summary>
  internal static unsafe void DeallocateNodes(NodeAllocator* _Al, NodePointer* _Ptr, ulong _Count) => delete((void*) _Ptr);

  internal static unsafe NodeAllocator* ViewAsAllocator(PointerSlot* h) => (NodeAllocator*) h;

  internal static unsafe NodePointer** ViewAsNodeSlotAlt(PointerSlot* h) => (NodePointer**) h;

  internal static unsafe ContainerIterator* ViewAsContainerIterator(ContainerProxy* h) => (ContainerIterator*) h;

  internal static unsafe void DeallocateRaw(NodeAllocator* h, void* p, ulong size) => delete(p);

  /// <summary>
  /// Moves ownership from o to h by reading o's pointer, zeroing o, and then storing the pointer in
  /// h. Whatever h held before is overwritten without being destroyed, so h must be empty or
  /// already released. Afterwards a release of o does nothing.
  /// </summary>
  internal static unsafe MovableSlot* MoveSpecialInto(MovableSlot* h, SpecialUniquePtr* o, void* unused)
  {
    SpecialParameterValue* specialParameterValuePtr = *(SpecialParameterValue**) o;
    *(long*) o = 0L;
    *(long*) h = (long) specialParameterValuePtr;
    return h;
  }

  /// <summary>
  /// Same transfer as MoveSpecialInto for the double-valued handle: o ends up empty, and h's
  /// previous pointer is overwritten without being destroyed.
  /// </summary>
  internal static unsafe MovableSlot* MoveDoubleInto(MovableSlot* h, DoubleUniquePtr* o, void* unused)
  {
    DoubleParameterValue* doubleParameterValuePtr = *(DoubleParameterValue**) o;
    *(long*) o = 0L;
    *(long*) h = (long) doubleParameterValuePtr;
    return h;
  }

  /// <summary>
  /// Returns null both for a null object and for an object whose runtime class check against FamilyInstanceRuntimeClass
  /// fails, so callers need only one null test.
  /// </summary>
  internal static unsafe FamilyInstance* AsFamilyInstance(AObject* pObject) => pObject == null || !IsKindOf(pObject, FamilyInstanceRuntimeClass()) ? (FamilyInstance*) null : (FamilyInstance*) pObject;

  /// <summary>
  /// Destroys the single node at _Ptr but frees no memory; freeing it is a separate call to
  /// DeallocateNodes.
  /// </summary>
  internal static unsafe void DestroyNodeRange(NodeAllocator* _Al, NodePointer* _Ptr) => DestroyTreeNode((ContainerIterator*) _Ptr, (LinkNode*) _Ptr);

  internal static unsafe ContainerIterator* IdentityContainerIterator(ContainerIterator* _Val) => _Val;

  /// <summary>
  /// Requests _Count elements of 16 bytes each from AllocateArray with no hint; for 3 nodes that is
  /// 48 bytes.
  /// </summary>
  internal static unsafe NodePointer* AllocateNodes(NodeAllocator* _Al, ulong _Count) => (NodePointer*) AllocateArray(_Count, 16UL, null);

  /// <summary>
  /// Hands ownership to the caller: the pointer is returned and the handle zeroed. The caller must
  /// then destroy and free the object itself, and a later ReleaseDoubleUniquePtr on h does nothing.
  /// </summary>
  internal static unsafe DoubleParameterValue* TakeDoubleValue(DoubleUniquePtr* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (DoubleParameterValue*) num;
  }

  /// <summary>
  /// Overwrites the handle without releasing what it held; take or release the old value first, or
  /// that object is lost.
  /// </summary>
  internal static unsafe DoubleUniquePtr* SetDoubleValue(DoubleUniquePtr* h, DoubleParameterValue* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Same as TakeDoubleValue: the caller becomes the owner and the handle is left empty.
  /// </summary>
  internal static unsafe SpecialParameterValue* TakeSpecialValue(SpecialUniquePtr* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (SpecialParameterValue*) num;
  }

  /// <summary>
  /// Same as SetDoubleValue: the previous object is overwritten, not released.
  /// </summary>
  internal static unsafe SpecialUniquePtr* SetSpecialValue(SpecialUniquePtr* h, SpecialParameterValue* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  internal static unsafe ContainerView* ViewAsContainerView(ContainerProxy* h) => (ContainerView*) h;

  /// <summary>
  /// As AllocateNodes, but passes the caller's hint through to AllocateArray.
  /// </summary>
  internal static unsafe NodePointer* AllocateNodesWithHint(NodeAllocator* h, ulong nObjects, void* hint) => (NodePointer*) AllocateArray(nObjects, 16UL, hint);

  internal static unsafe ContainerView* ViewAsContainerHandle(ContainerHandle* h) => (ContainerView*) h;

  internal static unsafe Err* IdentityError(Err* _Arg) => _Arg;

  internal static unsafe double* IdentityDouble(double* _Arg) => _Arg;

  /// <summary>
  /// Returns the same runtime class object that AsFamilyInstance checks against.
  /// </summary>
  internal static unsafe ARuntimeClass* GetRuntimeClass() => FamilyInstanceRuntimeClass();

  internal static unsafe NodePointer* IdentityNodePointer(NodePointer* _Arg) => _Arg;

  internal static unsafe void DestroyNodeElement(NodeAllocator* h, NodePointer* p) => DestroyTreeNode((ContainerIterator*) p, (LinkNode*) p);

  /// <summary>
  /// Destroys the node through DestroyTreeNode, then frees its 16 bytes only when bit 1 of flags is set.
  /// </summary>
  internal static unsafe void* ScalarDeleteNodePointer(NodePointer* h, uint flags)
  {
    DestroyTreeNode((ContainerIterator*) h, (LinkNode*) h);
    if (((int) flags & 1) != 0)
      delete((void*) h, 16UL);
    return (void*) h;
  }

  internal static unsafe void DestroyNodePointer(NodePointer* h) => DestroyTreeNode((ContainerIterator*) h, (LinkNode*) h);

  internal static unsafe void DestroyContainerProxy(ContainerProxy* h) => DestroyTreeNode((ContainerIterator*) h, (LinkNode*) h);

  internal static unsafe ContainerIterator* ViewAsRootIterator(ContainerProxy* h) => (ContainerIterator*) h;

  internal static unsafe LinkNode* ViewAsLinkNode(ContainerProxy* h) => (LinkNode*) h;

  internal static unsafe LinkNode* ViewAsLinkProxy(LinkProxy* h) => (LinkNode*) h;

  internal static unsafe ContainerIterator* IdentityIteratorAlt(ContainerIterator* _Val) => _Val;

  internal static unsafe LinkNode* ViewAsLinkNodeAlt(ContainerProxy* h) => (LinkNode*) h;

  internal static unsafe LinkNode* SelectLinkNode(LinkNode* h, LinkNode* _Al) => h;

  internal static unsafe LinkNode* ViewAsLinkProxyAlt(LinkProxy* h) => (LinkNode*) h;

  internal static unsafe LinkNode* AssignLinkNode(LinkNode* h, LinkNode* other) => h;

  /// <summary>
  /// Returns n and leaves h untouched.
  /// </summary>
  internal static unsafe ContainerView* SelectContainerView(ContainerProxy* h, ContainerView* n) => n;

  /// <summary>
  /// Stores the new pointer in _Val and returns the old one. _New_val is not cleared, so if it held
  /// B and _Val held A, both slots hold B afterwards and A goes back to the caller.
  /// </summary>
  internal static unsafe NodeSlot* ExchangeNodeSlot(NodeSlot** _Val, NodeSlot** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (NodeSlot*) num;
  }

  internal static unsafe void ReleaseNodeSlot(NodeSlot** _Obj)
  {
  }

  internal static unsafe LinkNode* IdentityLinkNode(LinkNode* _Arg) => _Arg;

  internal static unsafe ElementId* IdentityElementId(ElementId* _Val) => _Val;

  internal static unsafe void ReleaseElementId(LinkNode* _Al, ElementId* _Ptr)
  {
  }

  internal static unsafe ContainerView* IdentityContainerView(ContainerView* _Arg) => _Arg;

  /// <summary>
  /// The destination comes first: the word at h is copied into _Obj.
  /// </summary>
  internal static unsafe void CopyNodeSlot(NodeSlot** _Obj, NodeSlot** h) => *(long*) _Obj = *(long*) h;

  internal static unsafe void ReleaseLinkElement(LinkNode* h, ElementId* p)
  {
  }

  /// <summary>
  /// Passes the container reinterpreted as a link node, together with its first 8-byte word, to
  /// FindTreeNode, which searches for _Val.
  /// </summary>
  internal static unsafe NodeSlot* LookupNodeByElement(ContainerProxy* h, ElementId* _Val) => FindTreeNode((LinkNode*) h, *(long*) h, _Val);

  internal static unsafe NodeSlot** IdentityNodeSlotPointer(NodeSlot** _Val) => _Val;

  internal static unsafe NodeSlot** IdentityNodeSlotPointerAlt(NodeSlot** _Arg) => _Arg;

  internal static unsafe void ReleaseNodeIterator(ContainerIterator* h, NodeSlot* _Ptr)
  {
  }

  /// <summary>
  /// Makes the same FindTreeNode call as LookupNodeByElement.
  /// </summary>
  internal static unsafe NodeSlot* LookupNodeById(ContainerProxy* h, ElementId* n) => FindTreeNode((LinkNode*) h, *(long*) h, n);

  internal static unsafe ElementId* IdentityElementIdAlt(ElementId* _Arg) => _Arg;

  /// <summary>
  /// Works like ExchangeNodeSlot but takes the new value as an untyped pointer slot; the old
  /// pointer is returned and the source slot keeps its value.
  /// </summary>
  internal static unsafe NodeSlot* ExchangeNodeValue(NodeSlot** _Val, void** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (NodeSlot*) num;
  }

  internal static unsafe void CopyNodeSlotAlt(NodeSlot** _Obj, NodeSlot** h) => *(long*) _Obj = *(long*) h;

  internal static unsafe NodeSlot** IdentityNodeSlotRef(NodeSlot** _Arg) => _Arg;

  /// <summary>
  /// Copies count times 4 bytes through CopyMemoryChecked, giving the same value as destination
  /// capacity and as copy size; for count 6 that is 24 bytes.
  /// </summary>
  internal static unsafe void MoveNodes64(void* toObj, void* fromObj, ulong count)
  {
    ulong val = count * 4UL;
    CopyMemoryChecked(toObj, val, fromObj, val);
  }

  internal static unsafe void ReleaseBlock(ulong size, void* block)
  {
  }

  /// <summary>
  /// Pairs with the placement new below and frees nothing, because the storage at place belongs to
  /// the caller.
  /// </summary>
  internal static unsafe void delete(void* pointer, void* place, g.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// Allocates nothing and returns _Where, so the caller must provide storage there that is large
  /// enough for the object.
  /// </summary>
  internal static unsafe void* @new(ulong size, void* _Where, g.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// A non-null proxy goes through getNativeObjectAsFamily, and the result is written to
  /// *nativeObj.
  /// </summary>
  internal static unsafe void ConvertFamilyToNative(
    FamilyProxy managedObj,
    Family** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    // A null proxy is an error unless the caller opted out: with no conversion parameter the
    // native slot is left as it was, with the allow-null option it is set to null, and any
    // other option throws naming the argument.
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = null;
        return;
      }
      // The exception carries a function identifier for the converter, together with the argument
      // name taken from convParam.
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIFamilyProxyTypeConverter.h", 76, "APIFamilyProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    *nativeObj = managedObj.getNativeObjectAsFamily();
  }

  /// <summary>
  /// The section pointer is stored in the block before the section is entered, so
  /// LeaveCriticalBlock can read back which section to leave. Each enter needs a matching leave on
  /// the same thread, because a Windows critical section belongs to the thread that entered it.
  /// </summary>
  internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(
    DiscardedObjectsHospice.CriticalBlock* h,
    _RTL_CRITICAL_SECTION* cs)
  {
    *(long*) h = (long) cs;
    EnterCriticalSection(cs);
    return h;
  }

  /// <summary>
  /// Reads the section pointer from the block's first word, so it works only on a block set up by
  /// EnterCriticalBlock.
  /// </summary>
  internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h) => LeaveCriticalSection((_RTL_CRITICAL_SECTION*) *(long*) h);

  internal static unsafe void ReleaseRawBlock(void* block)
  {
  }

  internal static unsafe long GetInt64Value(Int64Wrapper* h) => *(long*) h;

  /// <summary>
  /// Treats the buffer as a ContainerNodeDirect and runs its destructor only; no memory is freed.
  /// </summary>
  internal static unsafe void ReleaseContainerNode(std.NativeBuffer64* h) => DestructContainerNode((std.ContainerNodeDirect*) h);

  internal static void EnsureFamilyLoadOptionsBridge() => IFamilyLoadOptionsBridgeCreator.create();

  /// <summary>
  /// Calls create exactly as EnsureFamilyLoadOptionsBridge does and returns h without writing to
  /// it.
  /// </summary>
  internal static unsafe IFamilyLoadOptionsBridgeCreatorConstructor* EnsureFamilyLoadOptionsBridgeInto(
    IFamilyLoadOptionsBridgeCreatorConstructor* h)
  {
    IFamilyLoadOptionsBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Rebuilds the GCHandle stored in r's word and allocates a new Normal handle to the same target.
  /// h and r then hold independent handles, and each must be freed on its own. If r's handle has
  /// already been freed, reading Target throws InvalidOperationException.
  /// </summary>
  internal static unsafe StateHandle* AllocGcHandle(StateHandle* h, StateHandle* r)
  {
    GCHandle source = (GCHandle) new IntPtr(*(long*) r);
    *(long*) h = (long) (IntPtr) GCHandle.Alloc(source.Target);
    return h;
  }

  /// <summary>
  /// GCHandle.Alloc with one argument makes a Normal handle, which keeps t alive until the handle
  /// is freed; whatever was in h's word before is overwritten.
  /// </summary>
  internal static unsafe StateHandle* AllocGcHandle(StateHandle* h, object t)
  {
    *(long*) h = (long) (IntPtr) GCHandle.Alloc(t);
    return h;
  }

  internal static unsafe void ReleaseContainerNodeDirect(std.ContainerNodeDirect* h) => DestructContainerNode(h);

  /// <summary>
  /// Clears the target slot before CopyUnmanagedRef copies from other, so CopyUnmanagedRef never sees a stale value.
  /// </summary>
  internal static unsafe UnmanagedRef* AssignFromOther(UnmanagedRef* h, UnmanagedRef* other)
  {
    *(long*) h = 0L;
    CopyUnmanagedRef(h, other);
    return h;
  }

  /// <summary>
  /// Returns the linked pointer as IFamilyLoadOptions with no type check.
  /// </summary>
  internal static unsafe IFamilyLoadOptions* GetFamilyLoadOptions(LoadOptionsLink* h) => (IFamilyLoadOptions*) GetLinkedPointer((ProxyLink*) h);

  /// <summary>
  /// A null options pointer clears the link; a non-null one is first passed through ReferenceableClass_GetNativeClass.
  /// </summary>
  internal static unsafe LoadOptionsLink* SetFamilyLoadOptions(LoadOptionsLink* h, IFamilyLoadOptions* ptr)
  {
    ProxyLink_UpdateNativeHandle((ProxyLink*) h, ptr == null ? (ReferenceableClass*) null : ReferenceableClass_GetNativeClass((ReferenceableClass*) ptr));
    return h;
  }

  /// <summary>
  /// Same as MoveElements32 but with 8-byte elements; a count of 3 moves 24 bytes, and overlapping
  /// ranges are handled by memmove.
  /// </summary>
  internal static unsafe void MoveElements64(
    void* toObj,
    void* fromObj,
    ulong count,
    [MarshalAs(UnmanagedType.U1)] bool unused)
  {
    memmove(toObj, fromObj, count * 8UL);
  }

  /// <summary>
  /// Reads the native byte as a signed byte, so any nonzero value, 2 included, becomes true.
  /// </summary>
  internal static unsafe void BoolFromNative(bool* nativeObj, ref bool managedObj) => managedObj = *(sbyte*) nativeObj != (sbyte) 0;

  internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam) => *nativeObj = managedObj;

  internal static unsafe void StringToNative(
    ref string managedObj,
    AString* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    ConvertStringToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FamilyFromNative(Family* nativeObj, ref FamilyProxy managedObj) => ConvertFamilyToProxy(nativeObj, ref managedObj);

  /// <summary>
  /// Writes the enum's integer value with no mapping, so FamilySourceProxy and FamilySource.Enum
  /// must use the same numbers for each member.
  /// </summary>
  internal static unsafe void FamilySourceToNative(
    ref FamilySourceProxy managedObj,
    FamilySource.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  internal static unsafe void FamilyToNative(
    ref FamilyProxy managedObj,
    Family** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    ConvertFamilyToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The reverse cast does not check the integer against the defined members; an unknown number
  /// arrives as an undefined FamilySourceProxy value.
  /// </summary>
  internal static unsafe void FamilySourceFromNative(FamilySource.Enum* nativeObj, ref FamilySourceProxy managedObj) => managedObj = (FamilySourceProxy) (*(int*) nativeObj);

  internal static unsafe std.NativeBuffer64* IdentityContainerNode(std.NativeBuffer64* _Arg) => _Arg;

  /// <summary>
  /// The tag parameter only picks this overload; the conversion is the same as in the untagged
  /// BoolFromNative.
  /// </summary>
  internal static unsafe void BoolFromNative(
    bool* nativeObj,
    ref bool managedObj,
    _api_proxytype_tag_implicit tag)
  {
    managedObj = *(sbyte*) nativeObj != (sbyte) 0;
  }

  internal static unsafe void BoolToNative(
    ref bool managedObj,
    bool* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_implicit tag)
  {
    *nativeObj = managedObj;
  }

  /// <summary>
  /// Passes the string by value rather than by ref, and otherwise matches the untagged
  /// StringToNative.
  /// </summary>
  internal static unsafe void StringToNative(
    string managedObj,
    AString* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_astring tag)
  {
    ConvertStringToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Reinterprets the char* arguments as ushort*; both are 16-bit units, so the text is passed to
  /// FormatString without conversion.
  /// </summary>
  internal static unsafe void FormatAString(AString* h, char* fmt, char* n, char* o, char* p, char* r) => FormatString(h, fmt, (ushort*) n, (ushort*) o, (ushort*) p, (ushort*) r);

  internal static unsafe void FamilyFromNative(
    Family* nativeObj,
    ref FamilyProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    ConvertFamilyToProxy(nativeObj, ref managedObj);
  }

  internal static unsafe void FamilySourceToNative(
    ref FamilySourceProxy managedObj,
    FamilySource.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) managedObj;
  }

  internal static unsafe void FamilyToNative(
    ref FamilyProxy managedObj,
    Family** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    ConvertFamilyToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FamilySourceFromNative(
    FamilySource.Enum* nativeObj,
    ref FamilySourceProxy managedObj,
    _api_proxytype_tag_enum tag)
  {
    managedObj = (FamilySourceProxy) (*(int*) nativeObj);
  }

  /// <summary>
  /// Both sizes given to CopyMemoryChecked are count times 8; for count 5 that is 40 bytes.
  /// </summary>
  internal static unsafe void MoveRecords64(void* toObj, void* fromObj, ulong count)
  {
    ulong val = count * 8UL;
    CopyMemoryChecked(toObj, val, fromObj, val);
  }

  internal static unsafe void ReleaseRecordBlock(ulong size, void* block)
  {
  }

  internal static unsafe void delete(void* pointer, void* place, u.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* @new(ulong size, void* _Where, u.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Zeroes the slot without destroying the pick; use ReleasePick when the slot owns one.
  /// </summary>
  internal static unsafe PickHandle* ResetPickSlot(PickHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Destroys the reference through DestroyPlacementReference and, when bit 1 is set, frees it with
  /// the 168-byte sized delete. Bit 4 is not read here.
  /// </summary>
  internal static unsafe void* ScalarDeletePlacementReference(FamilyPointPlacementReference* h, uint flags)
  {
    DestroyPlacementReference(h);
    if (((int) flags & 1) != 0)
    {
      FamilyPointPlacementReference* pointPlacementReferencePtr = h;
      delete((void*) pointPlacementReferencePtr, 168UL);
    }
    return (void*) h;
  }

  /// <summary>
  /// Returns the pick without clearing the slot, so the handle still owns it and ReleasePick will
  /// still destroy it.
  /// </summary>
  internal static unsafe Pick* TakePick(PickHandle* h) => *(Pick**) h;

  /// <summary>
  /// Destroys through Proxy_destructor_Virtual, then uses the unsized delete, then clears the slot;
  /// a null slot is only cleared.
  /// </summary>
  internal static unsafe void ReleasePick(PickHandle* h)
  {
    Pick* pickPtr = *(Pick**) h;
    if (pickPtr != null)
    {
      Proxy_destructor_Virtual(pickPtr);
      delete((void*) pickPtr);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Destroys the pick, and returns early without freeing when bit 1 of flags is clear; otherwise
  /// bit 4 chooses the 48-byte sized delete over the unsized delete.
  /// </summary>
  internal static unsafe void* ScalarDeletePick(Pick* h, uint flags)
  {
    Proxy_destructor_Virtual(h);
    if (((int) flags & 1) == 0)
      return (void*) h;
    Pick* pickPtr = h;
    if (((int) flags & 4) == 0)
      delete((void*) pickPtr);
    else
      delete((void*) pickPtr, 48UL);
    return (void*) h;
  }

  internal static unsafe void delete(void* pointer, void* place, v.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* @new(ulong size, void* _Where, v.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Non-negative HRESULTs, including success codes such as 1, return normally, and only negative
  /// values reach _com_issue_error, which raises the error.
  /// </summary>
  internal static void ThrowIfFailed(int hr)
  {
    if (hr >= 0)
      return;
    _com_issue_error(hr);
  }

  internal static unsafe _variant_t* CopyVariant(_variant_t* h, _variant_t* varSrc)
  {
    // VariantInit leaves h as an empty variant first. VariantCopy clears its destination before
    // copying, so h must not hold garbage when it does.
    VariantInit((tagVARIANT*) h);
    int num = VariantCopy((tagVARIANT*) h, (tagVARIANT*) varSrc);
    // A failed copy raises through _com_issue_error after h has been initialised, so h holds an
    // empty variant and not leftover memory.
    if (num < 0)
      _com_issue_error(num);
    return h;
  }

  internal static unsafe void delete(void* pointer, void* place, l.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* @new(ulong size, void* _Where, l.__clr_placement_new_t tag) => _Where;

  internal static unsafe void delete(void* pointer, void* place, i.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* @new(ulong size, void* _Where, i.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// The helper h exists only for the duration of the call to GetFamilyInstanceTransform.
  /// </summary>
  internal static unsafe void ComputeInstanceTransform(Trf* trf, FamilyInstance* pFamInst, double* location)
  {
    alm h;
    GetFamilyInstanceTransform(&h, trf, pFamInst, location);
  }

  internal static unsafe void ReleaseMarkerHandle(NativeHandle16* h)
  {
  }

  /// <summary>
  /// Uses memmove with 48-byte records, so a count of 2 moves 96 bytes and overlapping ranges are
  /// handled.
  /// </summary>
  internal static unsafe void MoveRecords48(
    void* toObj,
    void* fromObj,
    ulong count,
    [MarshalAs(UnmanagedType.U1)] bool unused)
  {
    memmove(toObj, fromObj, count * 48UL);
  }

  internal static unsafe void ReleaseRecordHandle(RecordHandle* h)
  {
  }

  /// <summary>
  /// Bit 1 alone decides whether the 48 bytes are freed after DestructGRepHolder destroys the holder.
  /// </summary>
  internal static unsafe void* ScalarDeleteGRepHolder(GRepHolder* h, uint flags)
  {
    DestructGRepHolder(h);
    if (((int) flags & 1) != 0)
    {
      GRepHolder* repHolderPtr = h;
      delete((void*) repHolderPtr, 48UL);
    }
    return (void*) h;
  }

  /// <summary>
  /// Null input and objects that fail the runtime class check against DbViewRuntimeClass both yield null.
  /// </summary>
  internal static unsafe DBView* AsDbView(AObject* pObject) => pObject == null || !IsKindOf(pObject, DbViewRuntimeClass()) ? (DBView*) null : (DBView*) pObject;

  /// <summary>
  /// Returns the same runtime class object that AsDbView checks against.
  /// </summary>
  internal static unsafe ARuntimeClass* GetDbViewClass() => DbViewRuntimeClass();

  internal static unsafe void delete(void* pointer, void* place, ar.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* @new(
    ulong size,
    void* _Where,
    ar.__clr_placement_new_t tag)
  {
    return _Where;
  }

  /// <summary>
  /// The source comes first and the destination second, the reverse of CopyMemoryChecked's order.
  /// Exactly 16 bytes, two doubles, are copied, and the destination is returned.
  /// </summary>
  internal static unsafe double* vecCopy2dInline(double* from, double* to)
  {
    double* numPtr = to;
    double* arrPtr = from;
    CopyMemoryChecked((void*) numPtr, 16UL, (void*) arrPtr, 16UL);
    return to;
  }

  internal static unsafe void ReleaseAsyHandle(AsyHandle* h)
  {
  }

  internal static unsafe void ReleaseAseHandle(AseHandle* h)
  {
  }

  internal static unsafe void ReleaseAtcHandle(AtcHandle* h)
  {
  }

  internal static unsafe AtbNode** ViewAsAtbSlot(AtbSlot* h) => (AtbNode**) h;

  /// <summary>
  /// Returns the stored node without clearing the slot; the slot keeps ownership, as with
  /// ReadPointerSlot.
  /// </summary>
  internal static unsafe AtbNode* GetAtbPointer(AtbSlot* h) => *(AtbNode**) h;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasAtbPointer(AtbSlot* h) => *(long*) h != 0L;

  /// <summary>
  /// Zeroes the slot without destroying its node; FreeAtbStorage is the helper that also destroys
  /// and frees the node.
  /// </summary>
  internal static unsafe AtbSlot* ResetAtbPointer(AtbSlot* h)
  {
    *(long*) h = 0L;
    return h;
  }

  internal static unsafe void ReleaseAsjHandle(AsjHandle* h)
  {
  }

  internal static unsafe void ReleaseAtfHandle(AtfHandle* h)
  {
  }

  internal static unsafe AteNode** ViewAsAteSlot(AteSlot* h) => (AteNode**) h;

  /// <summary>
  /// Reads the stored node and leaves ownership with the slot.
  /// </summary>
  internal static unsafe AteNode* GetAtePointer(AteSlot* h) => *(AteNode**) h;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasAtePointer(AteSlot* h) => *(long*) h != 0L;

  /// <summary>
  /// Clears only the word; the node it pointed to is neither destroyed nor freed.
  /// </summary>
  internal static unsafe AteSlot* ResetAtePointer(AteSlot* h)
  {
    *(long*) h = 0L;
    return h;
  }

  internal static unsafe void ReleaseAtyHandle(AtyHandle* h)
  {
  }

  internal static unsafe AtyHandle* ResetAtyHandle(AtyHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  internal static unsafe AtbNode** ViewAsAtbSlotAlt(AtbSlot* h) => (AtbNode**) h;

  /// <summary>
  /// Same order as FreeNodeStorage: destroy through DestroyTreeNode, free the storage, then clear the slot; a
  /// null slot is skipped.
  /// </summary>
  internal static unsafe void FreeAtbStorage(AtbSlot* h)
  {
    AtbNode* node = *(AtbNode**) h;
    if (node != null)
    {
      // The node address serves as both arguments of DestroyTreeNode, as in FreeNodeStorage.
      DestroyTreeNode((AtnNode*) node, (AtzLink*) node);
      delete((void*) *(long*) h);
      *(long*) h = 0L;
    }
  }

  internal static unsafe void ReleaseAtnNode(AtnNode* h, AtmHandle* _Ptr)
  {
  }

  internal static unsafe AtnNode* ViewAsAtnNode(AtdHandle* h) => (AtnNode*) h;

  internal static unsafe AtnNode* ViewAsAtnNodeAlt(AtdHandle* h) => (AtnNode*) h;

  internal static unsafe AtzLink* ViewAsAtzLink(AtdHandle* h) => (AtzLink*) h;

  internal static unsafe void ReleaseAuaHandle(AuaHandle* h)
  {
  }

  internal static unsafe AuaHandle* ResetAuaHandle(AuaHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  internal static unsafe AteNode** ViewAsAteSlotAlt(AteSlot* h) => (AteNode**) h;

  /// <summary>
  /// Destroy through DestroyTreeNode, free, then clear; the clear keeps a second call from freeing the same
  /// block.
  /// </summary>
  internal static unsafe void FreeAteStorage(AteSlot* h)
  {
    AteNode* node = *(AteNode**) h;
    if (node != null)
    {
      DestroyTreeNode((AtpNode*) node, (AubLink*) node);
      delete((void*) *(long*) h);
      *(long*) h = 0L;
    }
  }

  internal static unsafe void ReleaseAtpNode(AtpNode* h, AtoHandle* _Ptr)
  {
  }

  internal static unsafe AtpNode* ViewAsAtpNode(AtgHandle* h) => (AtpNode*) h;

  internal static unsafe AtpNode* ViewAsAtpNodeAlt(AtgHandle* h) => (AtpNode*) h;

  internal static unsafe AubLink* ViewAsAubLink(AtgHandle* h) => (AubLink*) h;

  /// <summary>
  /// Frees with the unsized delete whatever _Count is; it is the counterpart of AllocateAte.
  /// </summary>
  internal static unsafe void DeallocateAte(AudAllocator* _Al, AteNode* _Ptr, ulong _Count) => delete((void*) _Ptr);

  internal static unsafe void DeallocateAtb(AufAllocator* _Al, AtbNode* _Ptr, ulong _Count) => delete((void*) _Ptr);

  internal static unsafe AufAllocator* ViewAsAufAllocator(AtbSlot* h) => (AufAllocator*) h;

  internal static unsafe AtzLink* ViewAsAtzLinkFromAum(AumNode* h) => (AtzLink*) h;

  internal static unsafe AudAllocator* ViewAsAudAllocator(AteSlot* h) => (AudAllocator*) h;

  internal static unsafe AubLink* ViewAsAubLinkFromAun(AunNode* h) => (AubLink*) h;

  internal static unsafe void DeallocateAufRaw(AufAllocator* h, void* p, ulong size) => delete(p);

  internal static unsafe void DeallocateAudRaw(AudAllocator* h, void* p, ulong size) => delete(p);

  /// <summary>
  /// Destroys the node without freeing it; DeallocateAtb frees the storage afterwards.
  /// </summary>
  internal static unsafe void DestroyAtbNode(AufAllocator* _Al, AtbNode* _Ptr) => DestroyTreeNode((AtnNode*) _Ptr, (AtzLink*) _Ptr);

  internal static unsafe AtnNode* IdentityAtnNode(AtnNode* _Val) => _Val;

  internal static unsafe AtnNode* IdentityAtnNodeAlt(AtnNode* _Val) => _Val;

  internal static unsafe void DestroyAteNode(AudAllocator* _Al, AteNode* _Ptr) => DestroyTreeNode((AtpNode*) _Ptr, (AubLink*) _Ptr);

  internal static unsafe AtpNode* IdentityAtpNode(AtpNode* _Val) => _Val;

  internal static unsafe AtpNode* IdentityAtpNodeAlt(AtpNode* _Val) => _Val;

  /// <summary>
  /// Requests 16 bytes per element from AllocateArray with no hint; 4 nodes come to 64 bytes.
  /// </summary>
  internal static unsafe AteNode* AllocateAte(AudAllocator* _Al, ulong _Count) => (AteNode*) AllocateArray(_Count, 16UL, null);

  internal static unsafe AtbNode* AllocateAtb(AufAllocator* _Al, ulong _Count) => (AtbNode*) AllocateArray(_Count, 16UL, null);

  internal static unsafe AveNode* ViewAsAveNode(AtdHandle* h) => (AveNode*) h;

  internal static unsafe AvgNode* ViewAsAvgNode(AtgHandle* h) => (AvgNode*) h;

  internal static unsafe AtbNode* AllocateAtbWithHint(AufAllocator* h, ulong nObjects, void* hint) => (AtbNode*) AllocateArray(nObjects, 16UL, hint);

  internal static unsafe AveNode* ViewAsAveNodeAlt(AvmNode* h) => (AveNode*) h;

  internal static unsafe AteNode* AllocateAteWithHint(AudAllocator* h, ulong nObjects, void* hint) => (AteNode*) AllocateArray(nObjects, 16UL, hint);

  internal static unsafe AvgNode* ViewAsAvgNodeAlt(AvnNode* h) => (AvgNode*) h;

  internal static unsafe AtbNode* IdentityAtbNode(AtbNode* _Arg) => _Arg;

  internal static unsafe AteNode* IdentityAteNode(AteNode* _Arg) => _Arg;

  /// <summary>
  /// Returns the old pointer and stores the new one; the source slot keeps its value, so both slots
  /// then hold the same pointer.
  /// </summary>
  internal static unsafe AtmHandle* ExchangeAtmPointer(AtmHandle** _Val, AtmHandle** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (AtmHandle*) num;
  }

  internal static unsafe AtoHandle* ExchangeAtoPointer(AtoHandle** _Val, AtoHandle** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (AtoHandle*) num;
  }

  internal static unsafe void DeallocateAtbNode(AufAllocator* h, AtbNode* p) => DestroyTreeNode((AtnNode*) p, (AtzLink*) p);

  internal static unsafe void DeallocateAteNode(AudAllocator* h, AteNode* p) => DestroyTreeNode((AtpNode*) p, (AubLink*) p);

  internal static unsafe IndexPlusPick* IdentityIndexPlusPick(IndexPlusPick* _Val) => _Val;

  internal static unsafe void DestroyIndexPlusPick(AtzLink* _Al, IndexPlusPick* _Ptr) => DestructIndexPlusPick(_Ptr);

  internal static unsafe PickPlusIndex* IdentityPickPlusIndex(PickPlusIndex* _Val) => _Val;

  internal static unsafe void DestroyPickPlusIndex(AubLink* _Al, PickPlusIndex* _Ptr) => DestructPickPlusIndex(_Ptr);

  /// <summary>
  /// Copies only the first 8-byte word of other into h.
  /// </summary>
  internal static unsafe AqiValue* AssignAqiValue(AqiValue* h, AqiValue* other)
  {
    *(long*) h = *(long*) other;
    return h;
  }

  /// <summary>
  /// Destroys the node and, when bit 1 is set, frees it with the 16-byte sized delete; no other bit
  /// is read.
  /// </summary>
  internal static unsafe void* ScalarDeleteAtbNode(AtbNode* h, uint flags)
  {
    DestroyTreeNode((AtnNode*) h, (AtzLink*) h);
    if (((int) flags & 1) != 0)
      delete((void*) h, 16UL);
    return (void*) h;
  }

  /// <summary>
  /// Uses the same bit rules as ScalarDeleteAtbNode, with the Atp and Aub views passed to
  /// DestroyTreeNode.
  /// </summary>
  internal static unsafe void* ScalarDeleteAteNode(AteNode* h, uint flags)
  {
    DestroyTreeNode((AtpNode*) h, (AubLink*) h);
    if (((int) flags & 1) != 0)
      delete((void*) h, 16UL);
    return (void*) h;
  }

  internal static unsafe void DestroyAtbNodeValue(AtbNode* h) => DestroyTreeNode((AtnNode*) h, (AtzLink*) h);

  internal static unsafe void DestroyAteNodeValue(AteNode* h) => DestroyTreeNode((AtpNode*) h, (AubLink*) h);

  internal static unsafe void DestroyAtdNode(AtdHandle* h) => DestroyTreeNode((AtnNode*) h, (AtzLink*) h);

  internal static unsafe void DestroyAtgNode(AtgHandle* h) => DestroyTreeNode((AtpNode*) h, (AubLink*) h);

  internal static unsafe AtzLink* ViewAsAtzLinkAlt(AtdHandle* h) => (AtzLink*) h;

  internal static unsafe AubLink* ViewAsAubLinkAlt(AtgHandle* h) => (AubLink*) h;

  internal static unsafe AtzLink* ViewAsAtzLinkBeta(AumNode* h) => (AtzLink*) h;

  internal static unsafe AubLink* ViewAsAubLinkBeta(AunNode* h) => (AubLink*) h;

  internal static unsafe AtmHandle** IdentityAtmSlot(AtmHandle** _Arg) => _Arg;

  internal static unsafe AtoHandle** IdentityAtoSlot(AtoHandle** _Arg) => _Arg;

  internal static unsafe void DestroyIndexPlusPickAlt(AtzLink* h, IndexPlusPick* p) => DestructIndexPlusPick(p);

  internal static unsafe void ReleaseAtmSlot(AtmHandle** _Obj)
  {
  }

  internal static unsafe void DestroyPickPlusIndexAlt(AubLink* h, PickPlusIndex* p) => DestructPickPlusIndex(p);

  internal static unsafe void ReleaseAtoSlot(AtoHandle** _Obj)
  {
  }

  /// <summary>
  /// Works like ExchangeAtoPointer but takes the new value as an untyped slot; the old pointer is
  /// returned to the caller.
  /// </summary>
  internal static unsafe AtoHandle* ExchangeAtoValue(AtoHandle** _Val, void** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (AtoHandle*) num;
  }

  internal static unsafe AtmHandle* ExchangeAtmValue(AtmHandle** _Val, void** _New_val)
  {
    long num = *(long*) _Val;
    *(long*) _Val = *(long*) _New_val;
    return (AtmHandle*) num;
  }

  /// <summary>
  /// Destroys, then frees only when bit 1 is set; bit 4 selects the 56-byte sized delete instead of
  /// the unsized delete.
  /// </summary>
  internal static unsafe void* ScalarDeleteIndexPlusPick(IndexPlusPick* h, uint flags)
  {
    DestructIndexPlusPick(h);
    if (((int) flags & 1) != 0)
    {
      IndexPlusPick* indexPlusPickPtr = h;
      if (((int) flags & 4) == 0)
        delete((void*) indexPlusPickPtr);
      else
        delete((void*) indexPlusPickPtr, 56UL);
    }
    return (void*) h;
  }

  /// <summary>
  /// Same rules as ScalarDeleteIndexPlusPick, with delete as the non-sized deallocator.
  /// </summary>
  internal static unsafe void* ScalarDeletePickPlusIndex(PickPlusIndex* h, uint flags)
  {
    DestructPickPlusIndex(h);
    if (((int) flags & 1) != 0)
    {
      PickPlusIndex* pickPlusIndexPtr = h;
      if (((int) flags & 4) == 0)
        delete((void*) pickPlusIndexPtr);
      else
        delete((void*) pickPlusIndexPtr, 56UL);
    }
    return (void*) h;
  }

  internal static unsafe AtzLink* IdentityAtzLink(AtzLink* h, AtzLink* _Al) => h;

  internal static unsafe AubLink* IdentityAubLink(AubLink* h, AubLink* _Al) => h;

  internal static unsafe AtzLink* AssignAtzLink(AtzLink* h, AtzLink* other) => h;

  internal static unsafe AubLink* AssignAubLink(AubLink* h, AubLink* other) => h;

  /// <summary>
  /// The destination comes first: the word at h is copied into _Obj.
  /// </summary>
  internal static unsafe void CopyAtmSlot(AtmHandle** _Obj, AtmHandle** h) => *(long*) _Obj = *(long*) h;

  internal static unsafe void CopyAtoSlot(AtoHandle** _Obj, AtoHandle** h) => *(long*) _Obj = *(long*) h;

  /// <summary>
  /// Returns n and leaves h untouched, in the same way as SelectContainerView.
  /// </summary>
  internal static unsafe AveNode* SelectAveNode(AtdHandle* h, AveNode* n) => n;
}
