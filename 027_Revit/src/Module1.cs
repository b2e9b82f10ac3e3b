/*
 * Supplies low-level pointer helpers over unmanaged memory: casts that retype one address as
 * another pointer type, reads, tests and clears of an eight-byte pointer slot at the start of a
 * structure, and requests for arrays of 16-byte elements. Release follows a fixed order: read the
 * slot, tear down a non-zero value through DestroyListNode, free it with delete, then zero the
 * slot so the matching HasValue test reports false. The node deleters and the IndexPlusPick and
 * PickPlusIndex deleters take a flags word whose bit 0 decides whether storage is freed after
 * teardown. Exchange and Copy helpers move eight-byte values between slots, and the Insert and
 * Emplace helpers pass a container's first eight bytes and a value to CreateListNode. Many members
 * only return an argument or have empty bodies, so calling them writes no memory.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Stores type as a 32-bit value in the first four bytes of h and leaves the rest of h
	/// untouched. It returns h, so the call can be chained.
	/// </summary>
	internal static unsafe EoaType* SetEoaTag(EoaType* h, int type)
	{
		*(int*)h = type;
		return h;
	}

	internal static unsafe double* vecCopy2dInline(double* from, double* to)
	{
		// Destination and its capacity come first, then source and its length. Both are 16 bytes,
		// which is exactly two doubles, so only the first two components are copied.
		CopyMemoryChecked((void*)to, 16uL, (void*)from, 16uL);
		return to;
	}

	/// <summary>
	/// count is a number of 4-byte units, so count 3 moves 12 bytes. memmove is used, so the source
	/// and destination ranges may overlap. The bool argument is never read.
	/// </summary>
	internal static unsafe void MoveWordBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 4);
	}

	/// <summary>
	/// The body is empty, so calling this leaves h unchanged. The other empty Reset and Clear
	/// helpers in this class behave the same way.
	/// </summary>
	internal unsafe static void ResetLf(crs.lf* h)
	{
	}

	internal unsafe static void ResetGw(crs.gw* h)
	{
	}

	internal unsafe static void ResetLh(crs.lh* h)
	{
	}

	internal unsafe static std.lg** ViewGzAsLgPointers(crs.gz* h)
	{
		// No memory is read here. The address of h is only retyped, so the caller can read or
		// write the pointer stored in its first eight bytes. Compare ReadGzPointer, which
		// dereferences.
		return (std.lg**)(void*)h;
	}

	internal unsafe static std.lg* ReadGzPointer(crs.gz* h)
	{
		// Unlike ViewGzAsLgPointers, this reads the first eight bytes of h and returns that stored
		// pointer, which may be null.
		return *(std.lg**)(void*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GzHasValue(crs.gz* h)
	{
		int num;
		// The whole first eight bytes are tested as a 64-bit integer. Any non-zero value counts as
		// present, whether or not it points to live memory.
		if (*(long*)(void*)h != 0L)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		// The int and byte steps only turn the comparison into a bool: 1 becomes true and 0
		// becomes false.
		return (byte)num != 0;
	}

	internal unsafe static crs.gz* ZeroGz(crs.gz* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static void ResetHb(crs.hb* h)
	{
	}

	internal unsafe static void ResetLk(crs.lk* h)
	{
	}

	internal unsafe static std.lj** ViewHeAsLjPointers(crs.he* h)
	{
		return (std.lj**)(void*)h;
	}

	internal unsafe static std.lj* ReadHePointer(crs.he* h)
	{
		return *(std.lj**)(void*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HeHasValue(crs.he* h)
	{
		int num;
		if (*(long*)(void*)h != 0L)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static crs.he* ZeroHe(crs.he* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.StoreHandle* ReadJjPointer(crs.StoreOwner* h)
	{
		return *(std.StoreHandle**)(void*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool JjHasValue(crs.StoreOwner* h)
	{
		int num;
		if (*(long*)(void*)h != 0L)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static crs.StoreOwner* ZeroJj(crs.StoreOwner* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static void ResetMs(crs.ms* h)
	{
	}

	internal unsafe static crs.ms* ZeroMs(crs.ms* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.lg** ViewGzAsLgPointerSlot(crs.gz* h)
	{
		return (std.lg**)(void*)h;
	}

	internal unsafe static void ReleaseGzBuffer(crs.gz* h)
	{
		// The slot is read once into num, and that value decides both whether teardown runs and
		// which address is torn down.
		ulong num = (ulong)(*(long*)(void*)h);
		int num2;
		// A zero slot skips the whole block, so releasing an empty or already-released slot has no
		// effect.
		if (num != 0L)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			long num3 = (long)num;
			// Teardown runs before the free because DestroyListNode is handed the block itself. After delete that
			// memory may no longer be read.
			DestroyListNode((std.mg*)num3, (mt*)num3);
			// The slot is zeroed after the free, so a second call reads 0 and returns without
			// freeing again.
			delete((void*)(*(long*)(void*)h));
			*(long*)(void*)h = 0L;
		}
	}

	internal unsafe static void ResetMgMf(std.mg* h, std.mf* _Ptr)
	{
	}

	/// <summary>
	/// This and the neighbouring Cast helpers return the same address under another pointer type.
	/// They read no memory and accept null unchanged.
	/// </summary>
	internal unsafe static std.mg* CastLiToMg(std.li* h)
	{
		return (std.mg*)(void*)h;
	}

	internal unsafe static std.mg* CastLiToMgSlot(std.li* h)
	{
		return (std.mg*)(void*)h;
	}

	internal unsafe static mt* CastLiToMt(std.li* h)
	{
		return (mt*)(void*)h;
	}

	internal unsafe static void ResetMu(crs.mu* h)
	{
	}

	internal unsafe static crs.mu* ZeroMu(crs.mu* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.lj** ViewHeAsLjSlot(crs.he* h)
	{
		return (std.lj**)(void*)h;
	}

	/// <summary>
	/// Same release order as ReleaseGzBuffer: DestroyListNode tears down, delete frees, then the slot is zeroed.
	/// </summary>
	internal unsafe static void ReleaseHeBuffer(crs.he* h)
	{
		ulong num = (ulong)(*(long*)(void*)h);
		int num2;
		if (num != 0L)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			long num3 = (long)num;
			// Teardown gets the stored address under both parameter types, as in ReleaseGzBuffer,
			// before the same address is deleted.
			DestroyListNode((std.mi*)num3, (mv*)num3);
			delete((void*)(*(long*)(void*)h));
			*(long*)(void*)h = 0L;
		}
	}

	internal unsafe static void ResetMiMh(std.mi* h, std.mh* _Ptr)
	{
	}

	internal unsafe static std.mi* CastLlToMi(std.ll* h)
	{
		return (std.mi*)(void*)h;
	}

	internal unsafe static std.mi* CastLlToMiSlot(std.ll* h)
	{
		return (std.mi*)(void*)h;
	}

	internal unsafe static mv* CastLlToMv(std.ll* h)
	{
		return (mv*)(void*)h;
	}

	internal unsafe static void ResetMz(crs.mz* h)
	{
	}

	internal unsafe static crs.mz* ZeroMz(crs.mz* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.StoreHandle** ViewJjAsLePointers(crs.StoreOwner* h)
	{
		return (std.StoreHandle**)(void*)h;
	}

	internal unsafe static std.StoreHandle** ViewJjAsLeSlot(crs.StoreOwner* h)
	{
		return (std.StoreHandle**)(void*)h;
	}

	/// <summary>
	/// Same release order as ReleaseGzBuffer, with DestroyListNode as the teardown step.
	/// </summary>
	internal unsafe static void ReleaseJjBuffer(crs.StoreOwner* h)
	{
		ulong num = (ulong)(*(long*)(void*)h);
		int num2;
		if (num != 0L)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			long num3 = (long)num;
			// This slot uses the ListRef and ok forms of DestroyListNode, matching DestroyLeNode
			// and DeleteLeNode.
			DestroyListNode((std.ListRef*)num3, (ok*)num3);
			delete((void*)(*(long*)(void*)h));
			*(long*)(void*)h = 0L;
		}
	}

	/// <summary>
	/// Only the pointer reaches delete. _Al and _Count are not used, so the count given here never
	/// affects the free.
	/// </summary>
	internal unsafe static void DeallocateLeBlock(crs.nh* _Al, std.StoreHandle* _Ptr, ulong _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void DeallocateLjBlock(crs.nj* _Al, std.lj* _Ptr, ulong _Count)
	{
		// As in DeallocateLeBlock, only _Ptr reaches delete. The allocator and the count are not
		// read.
		delete((void*)_Ptr);
	}

	internal unsafe static void DeallocateLgBlock(crs.nl* _Al, std.lg* _Ptr, ulong _Count)
	{
		// Same single-pointer free. Blocks from AllocateLgArray are released here whatever count
		// the caller passes.
		delete((void*)_Ptr);
	}

	internal unsafe static crs.nl* CastGzToNl(crs.gz* h)
	{
		// Retypes the slot's address as the allocator type that the Lg allocate, free and destroy
		// helpers take. The Lg helpers shown never read it.
		return (crs.nl*)(void*)h;
	}

	internal unsafe static mt* CastNwToMt(std.nw* h)
	{
		return (mt*)(void*)h;
	}

	internal unsafe static crs.nj* CastHeToNj(crs.he* h)
	{
		return (crs.nj*)(void*)h;
	}

	internal unsafe static mv* CastNxToMv(std.nx* h)
	{
		return (mv*)(void*)h;
	}

	internal unsafe static crs.nh* CastJjToNh(crs.StoreOwner* h)
	{
		return (crs.nh*)(void*)h;
	}

	internal unsafe static jx* ProxyEtToJx(et* h)
	{
		// Unlike the plain casts, this calls ProxyLink_get on h viewed as a ProxyLink and retypes
		// what that call returns.
		return (jx*)ProxyLink_get((ProxyLink*)h);
	}

	internal unsafe static jy* ProxyEsToJy(es* h)
	{
		return (jy*)ProxyLink_get((ProxyLink*)h);
	}

	/// <summary>
	/// h and size are not used; p goes to delete alone.
	/// </summary>
	internal unsafe static void FreeLgNode(crs.nl* h, void* p, ulong size)
	{
		delete(p);
	}

	internal unsafe static void FreeLjNode(crs.nj* h, void* p, ulong size)
	{
		// Same as FreeLgNode: p is freed on its own, and size does not change the free.
		delete(p);
	}

	internal unsafe static void FreeLeNode(crs.nh* h, void* p, ulong size)
	{
		delete(p);
	}

	internal unsafe static void ResetNuNt(std.ListRef* h, std.NodeRef* _Ptr)
	{
	}

	internal unsafe static std.ListRef* CastLsToNu(std.ls* h)
	{
		return (std.ListRef*)(void*)h;
	}

	internal unsafe static ok* CastLsToOk(std.ls* h)
	{
		return (ok*)(void*)h;
	}

	internal unsafe static ok* CastOlToOk(std.ol* h)
	{
		return (ok*)(void*)h;
	}

	/// <summary>
	/// _Al is not read. Teardown matches DestroyLgAt and DestroyLgNodeOnly, and nothing is freed.
	/// </summary>
	internal unsafe static void DestroyLgNode(crs.nl* _Al, std.lg* _Ptr)
	{
		DestroyListNode((std.mg*)_Ptr, (mt*)_Ptr);
	}

	internal unsafe static std.mg* ReturnMg(std.mg* _Val)
	{
		// Returns its argument unchanged. The Pass-through and Forward helpers below do the same
		// for their own types.
		return _Val;
	}

	internal unsafe static std.mg* PassThroughMg(std.mg* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyLjNode(crs.nj* _Al, std.lj* _Ptr)
	{
		// Tears down the Lj node in place through the mi and mv forms. Storage stays allocated.
		DestroyListNode((std.mi*)_Ptr, (mv*)_Ptr);
	}

	internal unsafe static std.mi* PassThroughMi(std.mi* _Val)
	{
		return _Val;
	}

	internal unsafe static std.mi* ForwardMi(std.mi* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyLeNode(crs.nh* _Al, std.StoreHandle* _Ptr)
	{
		// Tears down in place through the ListRef and ok forms. Freeing is left to DeleteLeNode or
		// DeallocateLeBlock.
		DestroyListNode((std.ListRef*)_Ptr, (ok*)_Ptr);
	}

	internal unsafe static std.ListRef* ForwardNu(std.ListRef* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Each element takes 16 bytes, matching the 16 passed to delete in DeleteLeNode; the two must
	/// change together. A zero count is passed to AllocateArray unchanged.
	/// </summary>
	internal unsafe static std.StoreHandle* AllocateLeArray(crs.nh* _Al, ulong _Count)
	{
		return (std.StoreHandle*)AllocateArray(_Count, 16uL, null);
	}

	internal unsafe static std.lj* AllocateLjArray(crs.nj* _Al, ulong _Count)
	{
		// Elements are 16 bytes, matching the 16 that DeleteLjNode passes to delete. For _Count 4,
		// AllocateArray receives 4 elements of 16 bytes and a null hint.
		return (std.lj*)AllocateArray(_Count, 16uL, null);
	}

	internal unsafe static std.lg* AllocateLgArray(crs.nl* _Al, ulong _Count)
	{
		// Same 16-byte element size as DeleteLgNode's sized free. The two must change together.
		return (std.lg*)AllocateArray(_Count, 16uL, null);
	}

	internal unsafe static std.pf* CastLiToPf(std.li* h)
	{
		return (std.pf*)(void*)h;
	}

	internal unsafe static std.ph* CastLlToPh(std.ll* h)
	{
		return (std.ph*)(void*)h;
	}

	internal unsafe static std.ListRef* CastLsToNuSlot(std.ls* h)
	{
		return (std.ListRef*)(void*)h;
	}

	internal unsafe static std.pj* CastLsToPj(std.ls* h)
	{
		return (std.pj*)(void*)h;
	}

	/// <summary>
	/// Uses the same 16-byte element size as AllocateLgArray, and hint is passed to AllocateArray as it is.
	/// </summary>
	internal unsafe static std.lg* AllocateLgHinted(crs.nl* h, ulong nObjects, void* hint)
	{
		return (std.lg*)AllocateArray(nObjects, 16uL, hint);
	}

	internal unsafe static std.pf* CastPpToPf(std.pp* h)
	{
		return (std.pf*)(void*)h;
	}

	internal unsafe static std.lj* AllocateLjHinted(crs.nj* h, ulong nObjects, void* hint)
	{
		// hint is forwarded to AllocateArray as it is. The element size stays 16, as in
		// AllocateLjArray.
		return (std.lj*)AllocateArray(nObjects, 16uL, hint);
	}

	internal unsafe static std.ph* CastPqToPh(std.pq* h)
	{
		return (std.ph*)(void*)h;
	}

	internal unsafe static std.StoreHandle* AllocateLeHinted(crs.nh* h, ulong nObjects, void* hint)
	{
		// Same 16-byte element size as AllocateLeArray, with the caller's hint passed through.
		return (std.StoreHandle*)AllocateArray(nObjects, 16uL, hint);
	}

	internal unsafe static std.pj* CastPrToPj(std.pr* h)
	{
		return (std.pj*)(void*)h;
	}

	internal unsafe static std.lg* ForwardLg(std.lg* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.lj* ForwardLj(std.lj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.StoreHandle* ForwardLe(std.StoreHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.mf* ExchangeMf(std.mf** _Val, std.mf** _New_val)
	{
		// The old eight-byte value is saved before the overwrite, so it can be returned. If *_Val
		// holds A and *_New_val holds B, *_Val becomes B, A is returned, and *_New_val still holds
		// B.
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.mf*)num;
	}

	internal unsafe static std.mh* ExchangeMh(std.mh** _Val, std.mh** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.mh*)num;
	}

	internal unsafe static void DestroyLgAt(crs.nl* h, std.lg* p)
	{
		// h is not read. p is retyped for both DestroyListNode parameters and torn down in place
		// without a free.
		DestroyListNode((std.mg*)p, (mt*)p);
	}

	internal unsafe static void DestroyLjAt(crs.nj* h, std.lj* p)
	{
		DestroyListNode((std.mi*)p, (mv*)p);
	}

	internal unsafe static void DestroyLeAt(crs.nh* h, std.StoreHandle* p)
	{
		DestroyListNode((std.ListRef*)p, (ok*)p);
	}

	internal unsafe static IndexPlusPick* ForwardIndexPlusPick(IndexPlusPick* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyIndexPlusPick(mt* _Al, IndexPlusPick* _Ptr)
	{
		// Runs DestructIndexPlusPick on the object in place. _Al is not read, and no memory is
		// freed.
		DestructIndexPlusPick(_Ptr);
	}

	internal unsafe static PickPlusIndex* ForwardPickPlusIndex(PickPlusIndex* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyPickPlusIndex(mv* _Al, PickPlusIndex* _Ptr)
	{
		// Runs DestructPickPlusIndex on the object in place, without freeing it. _Al is not read.
		DestructPickPlusIndex(_Ptr);
	}

	internal unsafe static std.NodeRef* ExchangeNt(std.NodeRef** _Val, std.NodeRef** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.NodeRef*)num;
	}

	internal unsafe static ElementId* ForwardElementId(ElementId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty, so an ElementId needs no teardown through this path before its storage is released.
	/// </summary>
	internal unsafe static void DestroyElementIdSlot(ok* _Al, ElementId* _Ptr)
	{
	}

	internal unsafe static std.ListRef* ForwardNuPtr(std.ListRef* _Val)
	{
		return _Val;
	}

	internal unsafe static c.__l2.el* AssignEl(c.__l2.el* h, c.__l2.el* other)
	{
		*(long*)(void*)h = *(long*)(void*)other;
		return h;
	}

	/// <summary>
	/// Teardown through DestroyListNode always runs, and bit 0 of flags also frees the 16-byte node. h is
	/// returned even after it has been freed.
	/// </summary>
	internal unsafe static void* DeleteLgNode(std.lg* h, uint flags)
	{
		DestroyListNode((std.mg*)h, (mt*)h);
		// Only bit 0 is tested. flags 0 or 2 tears down without freeing, while flags 1 or 3 also
		// frees the 16 bytes at h.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DeleteLgNode, with DestroyListNode as teardown and a 16-byte free.
	/// </summary>
	internal unsafe static void* DeleteLjNode(std.lj* h, uint flags)
	{
		DestroyListNode((std.mi*)h, (mv*)h);
		// Bit 0 alone decides the free, as in DeleteLgNode.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DeleteLgNode, with DestroyListNode as teardown and a 16-byte free.
	/// </summary>
	internal unsafe static void* DeleteLeNode(std.StoreHandle* h, uint flags)
	{
		DestroyListNode((std.ListRef*)h, (ok*)h);
		// As DeleteLgNode: bit 0 set frees 16 bytes at h after teardown.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 16uL);
		}
		return h;
	}

	internal unsafe static void DestroyLgNodeOnly(std.lg* h)
	{
		DestroyListNode((std.mg*)h, (mt*)h);
	}

	internal unsafe static void DestroyLjNodeOnly(std.lj* h)
	{
		DestroyListNode((std.mi*)h, (mv*)h);
	}

	internal unsafe static void DestroyLeNodeOnly(std.StoreHandle* h)
	{
		DestroyListNode((std.ListRef*)h, (ok*)h);
	}

	internal unsafe static void DestroyLiNode(std.li* h)
	{
		// Retypes the container pointer itself for DestroyListNode. DestroyLlNode and
		// DestroyLsNode do the same for their types.
		DestroyListNode((std.mg*)h, (mt*)h);
	}

	internal unsafe static void DestroyLlNode(std.ll* h)
	{
		DestroyListNode((std.mi*)h, (mv*)h);
	}

	internal unsafe static void DestroyLsNode(std.ls* h)
	{
		DestroyListNode((std.ListRef*)h, (ok*)h);
	}

	internal unsafe static mt* CastLiToMtSlot(std.li* h)
	{
		return (mt*)(void*)h;
	}

	internal unsafe static mv* CastLlToMvSlot(std.ll* h)
	{
		return (mv*)(void*)h;
	}

	internal unsafe static ok* CastLsToOkSlot(std.ls* h)
	{
		return (ok*)(void*)h;
	}

	internal unsafe static mt* CastNwToMtSlot(std.nw* h)
	{
		return (mt*)(void*)h;
	}

	internal unsafe static mv* CastNxToMvSlot(std.nx* h)
	{
		return (mv*)(void*)h;
	}

	internal unsafe static ok* CastOlToOkSlot(std.ol* h)
	{
		return (ok*)(void*)h;
	}

	internal unsafe static std.mf** ForwardMfPtrPtr(std.mf** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.mh** ForwardMhPtrPtr(std.mh** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.NodeRef** ForwardNtPtrPtr(std.NodeRef** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void FreeIndexPlusPick(mt* h, IndexPlusPick* p)
	{
		// Runs DestructIndexPlusPick on p in place. h is not read and p is not freed.
		DestructIndexPlusPick(p);
	}

	internal unsafe static void ClearMfPtrPtr(std.mf** _Obj)
	{
	}

	internal unsafe static void FreePickPlusIndex(mv* h, PickPlusIndex* p)
	{
		DestructPickPlusIndex(p);
	}

	internal unsafe static void ClearMhPtrPtr(std.mh** _Obj)
	{
	}

	internal unsafe static void ClearElementIdSlot(ok* h, ElementId* p)
	{
	}

	internal unsafe static void ClearNtPtrPtr(std.NodeRef** _Obj)
	{
	}

	internal unsafe static std.NodeRef* ExchangeNtFromVoid(std.NodeRef** _Val, void** _New_val)
	{
		// As ExchangeNt, except the new value is read as eight bytes from a void** slot. The old
		// pointer is returned.
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.NodeRef*)num;
	}

	internal unsafe static std.mh* ExchangeMhFromVoid(std.mh** _Val, void** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.mh*)num;
	}

	internal unsafe static std.mf* ExchangeMfFromVoid(std.mf** _Val, void** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.mf*)num;
	}

	/// <summary>
	/// Teardown through DestructIndexPlusPick always runs. Bit 0 of flags also frees the storage, and bit 2 picks the
	/// sized delete over the unsized delete. The return value is h in every case, so it must not be dereferenced
	/// when bit 0 was set.
	/// </summary>
	internal unsafe static void* DeleteIndexPlusPick(IndexPlusPick* h, uint flags)
	{
		DestructIndexPlusPick(h);
		if ((flags & 1) != 0)
		{
			// With bit 0 set, bit 2 chooses the delete form. flags 1 uses delete(h), flags 5 uses
			// delete(h, 56), and flags 4 frees nothing because bit 0 is clear.
			if ((flags & 4) == 0)
			{
				delete((void*)h);
			}
			else
			{
				delete((void*)h, 56uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Same flag rules as DeleteIndexPlusPick, with DestructPickPlusIndex for teardown and delete as the unsized free.
	/// </summary>
	internal unsafe static void* DeletePickPlusIndex(PickPlusIndex* h, uint flags)
	{
		DestructPickPlusIndex(h);
		if ((flags & 1) != 0)
		{
			// The same branches as DeleteIndexPlusPick apply, and the sized form also passes 56
			// bytes.
			if ((flags & 4) == 0)
			{
				delete((void*)h);
			}
			else
			{
				delete((void*)h, 56uL);
			}
		}
		return h;
	}

	internal unsafe static mt* PassThroughMtAlloc(mt* h, mt* _Al)
	{
		// Returns h without reading _Al or copying anything into h.
		return h;
	}

	internal unsafe static mv* PassThroughMvAlloc(mv* h, mv* _Al)
	{
		return h;
	}

	internal unsafe static ok* PassThroughOkAlloc(ok* h, ok* _Al)
	{
		return h;
	}

	internal unsafe static mt* AssignMt(mt* h, mt* other)
	{
		// Writes nothing into h, so after this call h holds what it held before. AssignMv and
		// AssignOk behave the same.
		return h;
	}

	internal unsafe static mv* AssignMv(mv* h, mv* other)
	{
		return h;
	}

	internal unsafe static ok* AssignOk(ok* h, ok* other)
	{
		return h;
	}

	internal unsafe static void CopyMfPtr(std.mf** _Obj, std.mf** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static void CopyMhPtr(std.mh** _Obj, std.mh** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static void CopyNtPtr(std.NodeRef** _Obj, std.NodeRef** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static std.pf* ReturnPf(std.li* h, std.pf* n)
	{
		// Returns n unchanged. h is not read.
		return n;
	}

	internal unsafe static std.ph* ReturnPh(std.ll* h, std.ph* n)
	{
		return n;
	}

	internal unsafe static std.pj* ReturnPj(std.ls* h, std.pj* n)
	{
		return n;
	}

	internal unsafe static std.mf** ForwardMfSlot(std.mf** _Val)
	{
		return _Val;
	}

	internal unsafe static std.mh** ForwardMhSlot(std.mh** _Val)
	{
		return _Val;
	}

	internal unsafe static std.NodeRef** ForwardNtSlot(std.NodeRef** _Val)
	{
		return _Val;
	}

	internal unsafe static mt* ForwardMt(mt* _Arg)
	{
		return _Arg;
	}

	internal unsafe static mv* ForwardMv(mv* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ok* ForwardOk(ok* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyMfValue(std.mf** _Obj, std.mf** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static void CopyMhValue(std.mh** _Obj, std.mh** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static void CopyNtValue(std.NodeRef** _Obj, std.NodeRef** h)
	{
		*(long*)(void*)_Obj = *(long*)(void*)h;
	}

	internal unsafe static std.pf* ForwardPf(std.pf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._One_then_variadic_args_t* ForwardOneThenVariadic(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ph* ForwardPh(std.ph* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.pj* ForwardPj(std.pj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.mf** ForwardMfRef(std.mf** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.mh** ForwardMhRef(std.mh** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.NodeRef** ForwardNtRef(std.NodeRef** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The first eight bytes of h are passed to CreateListNode together with the value. The Emplace form does
	/// the same.
	/// </summary>
	internal unsafe static std.mf* InsertIndexPlusPick(std.li* h, IndexPlusPick* _Val)
	{
		// The first eight bytes of h are read as a raw 64-bit value before CreateListNode gets
		// both h and that value.
		long num = *(long*)(void*)h;
		return CreateListNode((mt*)h, num, _Val);
	}

	internal unsafe static std.mh* InsertPickPlusIndex(std.ll* h, PickPlusIndex* _Val)
	{
		long num = *(long*)(void*)h;
		return CreateListNode((mv*)h, num, _Val);
	}

	internal unsafe static std.NodeRef* InsertElementId(std.ls* h, ElementId* _Val)
	{
		long num = *(long*)(void*)h;
		// ElementId form of the same call, with h retyped as ok.
		return CreateListNode((ok*)h, num, _Val);
	}

	internal unsafe static std.mf* EmplaceIndexPlusPick(std.li* h, IndexPlusPick* n)
	{
		long num = *(long*)(void*)h;
		return CreateListNode((mt*)h, num, n);
	}

	internal unsafe static std.mh* EmplacePickPlusIndex(std.ll* h, PickPlusIndex* n)
	{
		long num = *(long*)(void*)h;
		return CreateListNode((mv*)h, num, n);
	}

	internal unsafe static std.NodeRef* EmplaceElementId(std.ls* h, ElementId* n)
	{
		long num = *(long*)(void*)h;
		return CreateListNode((ok*)h, num, n);
	}

	internal unsafe static IndexPlusPick* ForwardIndexPlusPickRef(IndexPlusPick* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PickPlusIndex* ForwardPickPlusIndexRef(PickPlusIndex* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ElementId* ForwardElementIdRef(ElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MoveIndexPlusPick(mt* _Al, IndexPlusPick* _Ptr, IndexPlusPick* h)
	{
		// CopyIndexPlusPick gets _Ptr first and h second. _Al is not read.
		CopyIndexPlusPick(_Ptr, h);
	}

	internal unsafe static void MovePickPlusIndex(mv* _Al, PickPlusIndex* _Ptr, PickPlusIndex* h)
	{
		CopyPickPlusIndex(_Ptr, h);
	}

	internal unsafe static void RelocateIndexPlusPick(mt* h, IndexPlusPick* p, IndexPlusPick* n)
	{
		// Same copy call as MoveIndexPlusPick, with p first and n second. h is not read.
		CopyIndexPlusPick(p, n);
	}

	internal unsafe static void RelocatePickPlusIndex(mv* h, PickPlusIndex* p, PickPlusIndex* n)
	{
		CopyPickPlusIndex(p, n);
	}

	internal unsafe static std.qa* AssignQa(std.qa* h, std.qa* other)
	{
		// Writes nothing into h and returns it.
		return h;
	}

	internal unsafe static void IgnoreAllocation(ulong size, void* where)
	{
	}

	internal unsafe static void CopyWordBlock(void* toObj, void* fromObj, ulong count)
	{
		// count is in 4-byte units, and the same byte total is given as both the destination
		// capacity and the source length. For count 5, 20 bytes are copied. This goes through
		// CopyMemoryChecked, while MoveWordBlock uses memmove.
		ulong count2 = count * 4;
		CopyMemoryChecked(toObj, count2, fromObj, count2);
	}

	internal unsafe static std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* h, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		// Returns h without writing to it. The allocator and container arguments are not read.
		return h;
	}

	internal unsafe static void* @new(ulong _Size, void* _Where)
	{
		// Placement form: no memory is obtained. _Where comes back as given, and _Size is not
		// read.
		return _Where;
	}

	internal unsafe static void ResetFakeProxy(std._Fake_proxy_ptr_impl* h)
	{
	}

	internal unsafe static void ResetContainerBase(std._Container_base0* h)
	{
	}

	/// <summary>
	/// Empty, so pairing this placement delete with a placement new frees nothing.
	/// </summary>
	internal unsafe static void delete(void* ptr, void* where, q.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNewAa(ulong size, void* _Where, q.__clr_placement_new_t tag)
	{
		// Returns _Where unchanged, like @new. The size and tag are not read.
		return _Where;
	}

	internal unsafe static void ReleasePlaneWrapper(HandlePositions.PlaneWrapper* h)
	{
		// Retypes h as a Plane and destructs it in place. The wrapper's own storage is not freed
		// here.
		DestructPlaneWrapper((Plane*)h);
	}

	internal unsafe static void ResetAdi(crs.adi* h)
	{
	}

	internal unsafe static std.adh** ViewAchAsAdhPointers(crs.ach* h)
	{
		return (std.adh**)(void*)h;
	}

	internal unsafe static std.adh* ReadAchPointer(crs.ach* h)
	{
		// Reads the pointer stored in the first eight bytes of h. Compare ViewAchAsAdhPointers,
		// which only retypes the address.
		return *(std.adh**)(void*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AchHasValue(crs.ach* h)
	{
		int num;
		// Any non-zero first eight bytes count as present, as in GzHasValue.
		if (*(long*)(void*)h != 0L)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static crs.ach* ZeroAch(crs.ach* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static void ResetAdl(crs.adl* h)
	{
	}

	internal unsafe static std.adk** ViewAcmAsAdkPointers(crs.acm* h)
	{
		return (std.adk**)(void*)h;
	}

	internal unsafe static std.adk* ReadAcmPointer(crs.acm* h)
	{
		// Reads the stored pointer. ViewAcmAsAdkPointers returns the slot's address instead.
		return *(std.adk**)(void*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AcmHasValue(crs.acm* h)
	{
		int num;
		if (*(long*)(void*)h != 0L)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	internal unsafe static crs.acm* ZeroAcm(crs.acm* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static void ResetAdu(crs.adu* h)
	{
	}

	internal unsafe static crs.adu* ZeroAdu(crs.adu* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.adh** ViewAchAsAdhSlot(crs.ach* h)
	{
		return (std.adh**)(void*)h;
	}

	/// <summary>
	/// Same release order as ReleaseGzBuffer, with DestroyListNode as the teardown step.
	/// </summary>
	internal unsafe static void ReleaseAchBuffer(crs.ach* h)
	{
		ulong num = (ulong)(*(long*)(void*)h);
		int num2;
		if (num != 0L)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			long num3 = (long)num;
			// Teardown uses the adq and adv forms, matching DestroyAdhNode and DeleteAdhNode for
			// the same slot family.
			DestroyListNode((std.adq*)num3, (adv*)num3);
			delete((void*)(*(long*)(void*)h));
			*(long*)(void*)h = 0L;
		}
	}

	internal unsafe static void ResetAdqAdp(std.adq* h, std.adp* _Ptr)
	{
	}

	internal unsafe static std.adq* CastAdjToAdq(std.adj* h)
	{
		return (std.adq*)(void*)h;
	}

	internal unsafe static std.adq* CastAdjToAdqSlot(std.adj* h)
	{
		return (std.adq*)(void*)h;
	}

	internal unsafe static adv* CastAdjToAdv(std.adj* h)
	{
		return (adv*)(void*)h;
	}

	internal unsafe static void ResetAdw(crs.adw* h)
	{
	}

	internal unsafe static crs.adw* ZeroAdw(crs.adw* h)
	{
		*(long*)(void*)h = 0L;
		return h;
	}

	internal unsafe static std.adk** ViewAcmAsAdkSlot(crs.acm* h)
	{
		return (std.adk**)(void*)h;
	}

	/// <summary>
	/// Same release order as ReleaseGzBuffer, with DestroyListNode as the teardown step.
	/// </summary>
	internal unsafe static void ReleaseAcmBuffer(crs.acm* h)
	{
		ulong num = (ulong)(*(long*)(void*)h);
		int num2;
		if (num != 0L)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			long num3 = (long)num;
			// The Acm slot uses the ads and adx forms, matching DestroyAdkNode and DeleteAdkNode.
			DestroyListNode((std.ads*)num3, (adx*)num3);
			delete((void*)(*(long*)(void*)h));
			*(long*)(void*)h = 0L;
		}
	}

	internal unsafe static void ResetAdsAdr(std.ads* h, std.adr* _Ptr)
	{
	}

	internal unsafe static std.ads* CastAdmToAds(std.adm* h)
	{
		return (std.ads*)(void*)h;
	}

	internal unsafe static std.ads* CastAdmToAdsSlot(std.adm* h)
	{
		return (std.ads*)(void*)h;
	}

	internal unsafe static adx* CastAdmToAdx(std.adm* h)
	{
		return (adx*)(void*)h;
	}

	internal unsafe static void DeallocateAdkBlock(crs.aec* _Al, std.adk* _Ptr, ulong _Count)
	{
		// Only _Ptr reaches delete. The allocator and count are not read.
		delete((void*)_Ptr);
	}

	internal unsafe static void DeallocateAdhBlock(crs.aee* _Al, std.adh* _Ptr, ulong _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static crs.aee* CastAchToAee(crs.ach* h)
	{
		return (crs.aee*)(void*)h;
	}

	internal unsafe static adv* CastAefToAdv(std.aef* h)
	{
		return (adv*)(void*)h;
	}

	internal unsafe static crs.aec* CastAcmToAec(crs.acm* h)
	{
		return (crs.aec*)(void*)h;
	}

	internal unsafe static adx* CastAegToAdx(std.aeg* h)
	{
		return (adx*)(void*)h;
	}

	internal unsafe static void FreeAdhNode(crs.aee* h, void* p, ulong size)
	{
		delete(p);
	}

	internal unsafe static void FreeAdkNode(crs.aec* h, void* p, ulong size)
	{
		delete(p);
	}

	internal unsafe static void DestroyAdhNode(crs.aee* _Al, std.adh* _Ptr)
	{
		// Tears down in place through the adq and adv forms. Freeing is left to DeleteAdhNode or
		// DeallocateAdhBlock.
		DestroyListNode((std.adq*)_Ptr, (adv*)_Ptr);
	}

	internal unsafe static std.adq* ForwardAdq(std.adq* _Val)
	{
		return _Val;
	}

	internal unsafe static std.adq* ForwardAdqRef(std.adq* _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyAdkNode(crs.aec* _Al, std.adk* _Ptr)
	{
		DestroyListNode((std.ads*)_Ptr, (adx*)_Ptr);
	}

	internal unsafe static std.ads* ForwardAds(std.ads* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ads* ForwardAdsRef(std.ads* _Val)
	{
		return _Val;
	}

	internal unsafe static std.adk* AllocateAdkArray(crs.aec* _Al, ulong _Count)
	{
		// Elements are 16 bytes, matching the 16 freed by DeleteAdkNode. A zero _Count goes to
		// AllocateArray unchanged.
		return (std.adk*)AllocateArray(_Count, 16uL, null);
	}

	internal unsafe static std.adh* AllocateAdhArray(crs.aee* _Al, ulong _Count)
	{
		return (std.adh*)AllocateArray(_Count, 16uL, null);
	}

	internal unsafe static std.ael* CastAdjToAel(std.adj* h)
	{
		return (std.ael*)(void*)h;
	}

	internal unsafe static std.aen* CastAdmToAen(std.adm* h)
	{
		return (std.aen*)(void*)h;
	}

	internal unsafe static std.adh* AllocateAdhHinted(crs.aee* h, ulong nObjects, void* hint)
	{
		// The hint is forwarded as given, with the same 16-byte element size as AllocateAdhArray.
		return (std.adh*)AllocateArray(nObjects, 16uL, hint);
	}

	internal unsafe static std.ael* CastAepToAel(std.aep* h)
	{
		return (std.ael*)(void*)h;
	}

	internal unsafe static std.adk* AllocateAdkHinted(crs.aec* h, ulong nObjects, void* hint)
	{
		return (std.adk*)AllocateArray(nObjects, 16uL, hint);
	}

	internal unsafe static std.aen* CastAeqToAen(std.aeq* h)
	{
		return (std.aen*)(void*)h;
	}

	internal unsafe static std.adh* ForwardAdh(std.adh* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.adk* ForwardAdk(std.adk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.adp* ExchangeAdp(std.adp** _Val, std.adp** _New_val)
	{
		// Saves the old slot value, stores the new one and returns the old one. The source slot is
		// not cleared.
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.adp*)num;
	}

	internal unsafe static std.adr* ExchangeAdr(std.adr** _Val, std.adr** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.adr*)num;
	}

	internal unsafe static void DestroyAdhAt(crs.aee* h, std.adh* p)
	{
		DestroyListNode((std.adq*)p, (adv*)p);
	}

	internal unsafe static void DestroyAdkAt(crs.aec* h, std.adk* p)
	{
		DestroyListNode((std.ads*)p, (adx*)p);
	}

	internal unsafe static ElementIdPlusIndex* ForwardElementIdPlusIndex(ElementIdPlusIndex* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty, so ElementIdPlusIndex values need no teardown through this path.
	/// </summary>
	internal unsafe static void ClearElementIdPlusIndex(adv* _Al, ElementIdPlusIndex* _Ptr)
	{
	}

	internal unsafe static IndexPlusElementId* ForwardIndexPlusElementId(IndexPlusElementId* _Val)
	{
		return _Val;
	}

	internal unsafe static void ClearIndexPlusElementId(adx* _Al, IndexPlusElementId* _Ptr)
	{
	}

	/// <summary>
	/// Same as DeleteLgNode, with DestroyListNode as teardown and a 16-byte free.
	/// </summary>
	internal unsafe static void* DeleteAdhNode(std.adh* h, uint flags)
	{
		DestroyListNode((std.adq*)h, (adv*)h);
		// As DeleteLgNode, only bit 0 decides whether the 16 bytes at h are freed.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Same as DeleteLgNode, with DestroyListNode as teardown and a 16-byte free.
	/// </summary>
	internal unsafe static void* DeleteAdkNode(std.adk* h, uint flags)
	{
		DestroyListNode((std.ads*)h, (adx*)h);
		// Bit 0 set frees 16 bytes at h after the ads and adx teardown.
		if ((flags & 1) != 0)
		{
			delete((void*)h, 16uL);
		}
		return h;
	}

	internal unsafe static void DestroyAdhNodeOnly(std.adh* h)
	{
		DestroyListNode((std.adq*)h, (adv*)h);
	}

	internal unsafe static void DestroyAdkNodeOnly(std.adk* h)
	{
		DestroyListNode((std.ads*)h, (adx*)h);
	}

	internal unsafe static void DestroyAdjNode(std.adj* h)
	{
		// Retypes the container pointer for DestroyListNode. DestroyAdmNode does the same with the
		// ads and adx forms.
		DestroyListNode((std.adq*)h, (adv*)h);
	}

	internal unsafe static void DestroyAdmNode(std.adm* h)
	{
		DestroyListNode((std.ads*)h, (adx*)h);
	}

	internal unsafe static adv* CastAdjToAdvSlot(std.adj* h)
	{
		return (adv*)(void*)h;
	}

	internal unsafe static adx* CastAdmToAdxSlot(std.adm* h)
	{
		return (adx*)(void*)h;
	}

	internal unsafe static adv* CastAefToAdvSlot(std.aef* h)
	{
		return (adv*)(void*)h;
	}

	internal unsafe static adx* CastAegToAdxSlot(std.aeg* h)
	{
		return (adx*)(void*)h;
	}

	internal unsafe static std.adp** ForwardAdpPtr(std.adp** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.adr** ForwardAdrPtr(std.adr** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ClearAdvPair(adv* h, ElementIdPlusIndex* p)
	{
	}

	internal unsafe static void ClearAdpPtr(std.adp** _Obj)
	{
	}

	internal unsafe static void ClearAdxPair(adx* h, IndexPlusElementId* p)
	{
	}

	internal unsafe static void ClearAdrPtr(std.adr** _Obj)
	{
	}

	internal unsafe static std.adr* ExchangeAdrFromVoid(std.adr** _Val, void** _New_val)
	{
		// Reads the new value from a void** slot as eight bytes and returns the pointer that was
		// replaced.
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.adr*)num;
	}

	internal unsafe static std.adp* ExchangeAdpFromVoid(std.adp** _Val, void** _New_val)
	{
		long num = *(long*)(void*)_Val;
		*(long*)(void*)_Val = *(long*)(void*)_New_val;
		return (std.adp*)num;
	}

	internal unsafe static adv* PassThroughAdvAlloc(adv* h, adv* _Al)
	{
		// Returns h. _Al is not read, and nothing is copied.
		return h;
	}

	internal unsafe static adx* PassThroughAdxAlloc(adx* h, adx* _Al)
	{
		return h;
	}

	internal unsafe static adv* AssignAdv(adv* h, adv* other)
	{
		// Writes nothing into h and returns it. AssignAdx behaves the same.
		return h;
	}

	internal unsafe static adx* AssignAdx(adx* h, adx* other)
	{
		return h;
	}
}
