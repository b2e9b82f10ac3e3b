/*
 * Provides low-level helpers for moving data between native memory and managed proxies. It
 * releases and deletes native objects held through a handle whose first 8 bytes store a pointer,
 * zero-initialises such handles, and reinterprets one pointer type as another without touching
 * memory. It also frees raw blocks through snm, relocates element ranges with memmove, and moves
 * ownership of parameter values from one pointer slot to another. It converts enums, scalars,
 * strings, ElementIds and container types between native values and managed proxies. The class
 * holds no state here; each method works only on its arguments, and handles that a release method
 * has emptied stay zero, so repeating that release does nothing.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using CoreSupport;

internal static partial class Module1
{
	/// <summary>
	/// Releases the object whose address sits in the first 8 bytes of h. A non-zero stored value is
	/// passed to rjy as both arguments and then to snm, and the slot is reset to zero. A zero slot
	/// is left untouched. Because the slot is cleared after each real release, a second call on the
	/// same handle does nothing.
	/// </summary>
	internal static unsafe void ReleaseBrrHandle(CoreSupport.brr* h)
	{
		// The slot is read as a signed 64-bit value and reinterpreted as unsigned; only the zero
		// test depends on it, so the sign change has no effect.
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rjy(lVal, lVal);
			// snm re-reads the slot rather than using obj; nothing in this method writes the slot
			// between the first read and this call.
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Destroys and frees the 32-byte FabricationVersionInfo held through the first pointer field
	/// of h. Unlike the Release*Handle methods, the slot is zeroed even when it was already null,
	/// so an empty handle simply stays empty.
	/// </summary>
	internal static unsafe void DeleteFabricationVersionInfo(SizedRecord115* h)
	{
		FabricationVersionInfo* obj = (FabricationVersionInfo*)(*(nint*)h);
		if (obj != null)
		{
			// destroyFabricationVersionInfo runs before the 32-byte sized delete so the object is torn down while its memory
			// is still valid.
			destroyFabricationVersionInfo(obj);
			delete((void*)obj, 32uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Does nothing: any object the bvf slot points to is not released by this method.
	/// </summary>
	internal static unsafe void NoOpBvfDestructor(CoreSupport.bvf* h)
	{
	}

	/// <summary>
	/// Writes zero to the first 8 bytes of the handle and returns the same pointer, so the call can
	/// be used where the address is expected back. Bytes beyond the first 8 keep their old
	/// contents.
	/// </summary>
	internal static unsafe CoreSupport.bvf* ZeroBvfPointer(CoreSupport.bvf* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rjz as the teardown call: a non-zero slot p
	/// leads to rjz(p, p), then snm(p), then a zeroed slot.
	/// </summary>
	internal static unsafe void ReleaseBsaHandle(CoreSupport.bsa* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rjz(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpBvgDestructor(CoreSupport.bvg* h)
	{
	}

	internal static unsafe CoreSupport.bvg* ZeroBvgPointer(CoreSupport.bvg* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rka as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBscHandle(CoreSupport.bsc* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rka(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpBvhDestructor(CoreSupport.bvh* h)
	{
	}

	internal static unsafe CoreSupport.bvh* ZeroBvhPointer(CoreSupport.bvh* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkb as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBseHandle(CoreSupport.bse* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkb(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Reinterprets the BitVector address as std.bsg. No bytes are read or written, so the result
	/// aliases h and is only usable as long as h is.
	/// </summary>
	internal static unsafe std.bsg* CastToBsgPointer(std.BitVector* h)
	{
		return (std.bsg*)h;
	}

	/// <summary>
	/// Identical to CastToBsgPointer: h comes back unchanged under the std.bsg type.
	/// </summary>
	internal static unsafe std.bsg* CastBviToBsg(std.BitVector* h)
	{
		return (std.bsg*)h;
	}

	/// <summary>
	/// Returns 2^61 − 1, which is ulong.MaxValue / 8. For any count at or below it, count × 8 still
	/// fits in a ulong: (2^61 − 1) × 8 = 2^64 − 8. The argument is never read.
	/// </summary>
	internal static unsafe ulong MaxElementCount(std.bjm* h)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe void NoOpBvjDestructor(CoreSupport.bvj* h)
	{
	}

	internal static unsafe CoreSupport.bvj* ZeroBvjPointer(CoreSupport.bvj* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Unlike the two-argument releases above, this one passes the stored pointer once, to qtj,
	/// before snm frees it and the slot is cleared.
	/// </summary>
	internal static unsafe void ReleaseBsiHandle(CoreSupport.bsi* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			qtj(lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Reads the first pointer-sized field of the view handle and returns it as a SizedRecord102
	/// pointer. A zero field yields null, which the caller has to check before use.
	/// </summary>
	internal static unsafe SizedRecord102* ReadPointerBki(ViewHandle* h)
	{
		return (SizedRecord102*)(*(nint*)h);
	}

	internal static unsafe void NoOpBvkDestructor(CoreSupport.bvk* h)
	{
	}

	internal static unsafe CoreSupport.bvk* ZeroBvkPointer(CoreSupport.bvk* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the bsn handle's own address typed as a pointer to its first element pointer. The
	/// handle's first field is thus read through the result, and nothing is copied.
	/// </summary>
	internal static unsafe std.bso** AsBsoPointerArray(CoreSupport.bsn* h)
	{
		return (std.bso**)h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkj as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBsnHandle(CoreSupport.bsn* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkj(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Same pattern as DeleteFabricationVersionInfo for a 208-byte
	/// DuctFittingAndAccessoryConnectorData. DestroyDuctConnectorData runs first, then the sized
	/// delete, and the slot is cleared even if it was already null.
	/// </summary>
	internal static unsafe void DeleteDuctFittingConnectorData(SizedRecord074* h)
	{
		DuctFittingAndAccessoryConnectorData* obj = (DuctFittingAndAccessoryConnectorData*)(*(nint*)h);
		if (obj != null)
		{
			DestroyDuctConnectorData(obj);
			delete((void*)obj, 208uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Stores _Pnode in the first 8 bytes of the iterator block and returns the block. _Plist is
	/// accepted but never stored, so the iterator keeps only the node address.
	/// </summary>
	internal static unsafe std.LayoutBlock061* SetIteratorNode(std.LayoutBlock061* h, std.gm* _Pnode, std.LayoutBlock088* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe void NoOpBvsDestructor(CoreSupport.bvs* h)
	{
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkk as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBthHandle(CoreSupport.bth* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkk(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpBvuDestructor(CoreSupport.bvu* h)
	{
	}

	internal static unsafe CoreSupport.bvu* ZeroBvuPointer(CoreSupport.bvu* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.btk** AsBtkPointerArray(CoreSupport.btj* h)
	{
		return (std.btk**)h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkl as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBtjHandle(CoreSupport.btj* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkl(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpBvvDestructor(CoreSupport.bvv* h)
	{
	}

	internal static unsafe CoreSupport.bvv* ZeroBvvPointer(CoreSupport.bvv* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkm as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBtlHandle(CoreSupport.btl* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkm(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpBvwDestructor(CoreSupport.bvw* h)
	{
	}

	internal static unsafe CoreSupport.bvw* ZeroBvwPointer(CoreSupport.bvw* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkn as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBtnHandle(CoreSupport.btn* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkn(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Returns the btv address unchanged, typed as LayoutBlock109.
	/// </summary>
	internal static unsafe std.LayoutBlock109* CastToBumPointer(std.btv* h)
	{
		return (std.LayoutBlock109*)h;
	}

	internal static unsafe void NoOpGsDestructor(CoreSupport.gs* h)
	{
	}

	internal static unsafe CoreSupport.gs* ZeroGsPointer(CoreSupport.gs* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rks as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseDeHandle(CoreSupport.de* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rks(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// CastToGnPointer and CastGaToGn have the same body: each returns the ga address unchanged,
	/// typed as LayoutBlock088.
	/// </summary>
	internal static unsafe std.LayoutBlock088* CastToGnPointer(std.ga* h)
	{
		return (std.LayoutBlock088*)h;
	}

	internal static unsafe std.LayoutBlock088* CastGaToGn(std.ga* h)
	{
		return (std.LayoutBlock088*)h;
	}

	internal static unsafe void NoOpBvzDestructor(CoreSupport.bvz* h)
	{
	}

	internal static unsafe CoreSupport.bvz* ZeroBvzPointer(CoreSupport.bvz* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.btx** AsBtxPointerArray(CoreSupport.btw* h)
	{
		return (std.btx**)h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rkt as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseBtwHandle(CoreSupport.btw* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rkt(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void NoOpGtDestructor(CoreSupport.gt* h)
	{
	}

	internal static unsafe CoreSupport.gt* ZeroGtPointer(CoreSupport.gt* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// AsHcPointerArray and AsHcPointerView have the same body, and both alias the gc handle's
	/// first field.
	/// </summary>
	internal static unsafe std.hc** AsHcPointerArray(CoreSupport.gc* h)
	{
		return (std.hc**)h;
	}

	internal static unsafe std.hc** AsHcPointerView(CoreSupport.gc* h)
	{
		return (std.hc**)h;
	}

	/// <summary>
	/// Same release sequence as ReleaseBrrHandle, with rku as the teardown call.
	/// </summary>
	internal static unsafe void ReleaseGcHandle(CoreSupport.gc* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			rku(lVal, lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Neither h nor _Ptr is touched, so the block keeps whatever it held before the call.
	/// </summary>
	internal static unsafe void NoOpHuInit(std.LayoutBlock079* h, std.ij* _Ptr)
	{
	}

	internal static unsafe std.LayoutBlock079* CastToHuPointer(std.ho* h)
	{
		return (std.LayoutBlock079*)h;
	}

	/// <summary>
	/// Returns the ho address unchanged, typed as a NativeElementIdNode.
	/// </summary>
	internal unsafe static NativeElementIdNode* CastToHvPointer(std.ho* h)
	{
		return (NativeElementIdNode*)h;
	}

	/// <summary>
	/// Only _Ptr reaches snm. The allocator argument and _Count are ignored, so the element count
	/// plays no part in freeing and no per-element teardown runs first. The other Deallocate*Array
	/// methods below follow the same shape.
	/// </summary>
	internal unsafe static void DeallocateHcArray(CoreSupport.hb* _Al, std.hc* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBtxArray(CoreSupport.bwc* _Al, std.btx* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateFwArray(CoreSupport.he* _Al, std.fw* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	/// <summary>
	/// Moves count records of 48 bytes each with memmove, so overlapping source and destination
	/// ranges are copied correctly. For example, count 3 moves 144 bytes. The bool argument is not
	/// used.
	/// </summary>
	internal unsafe static void MoveRecords48Bytes(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 48);
	}

	internal unsafe static void DeallocateBtoArray(CoreSupport.bwj* _Al, std.bto* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBtmArray(CoreSupport.bwl* _Al, std.btm* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBtkArray(CoreSupport.bwn* _Al, std.btk* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBwtArray(CoreSupport.bws* _Al, std.bwt* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBsoArray(CoreSupport.bxq* _Al, std.bso* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	/// <summary>
	/// Same as MoveRecords48Bytes with 8-byte elements: count 5 moves 40 bytes, and the bool
	/// argument is again ignored.
	/// </summary>
	internal unsafe static void MovePointerSizedElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal unsafe static void DeallocateBxuArray(CoreSupport.bxt* _Al, std.bxu* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBsfArray(CoreSupport.bxw* _Al, std.bsf* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBsdArray(CoreSupport.bxy* _Al, std.bsd* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBsbArray(CoreSupport.bya* _Al, std.bsb* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBylArray(CoreSupport.byk* _Al, std.byl* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBroArray(CoreSupport.byn* _Al, std.bro* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	internal unsafe static void DeallocateBrlArray(CoreSupport.byp* _Al, std.brl* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	/// <summary>
	/// Returns the bhl address unchanged, typed as byp. DeallocateBypBlock later accepts that type.
	/// </summary>
	internal unsafe static CoreSupport.byp* CastToBypPointer(CoreSupport.bhl* h)
	{
		return (CoreSupport.byp*)h;
	}

	internal unsafe static NativeElementIdPlusIndexNode* CastToButPointer(std.byv* h)
	{
		return (NativeElementIdPlusIndexNode*)h;
	}

	internal unsafe static CoreSupport.byn* CastToBynPointer(CoreSupport.bhq* h)
	{
		return (CoreSupport.byn*)h;
	}

	internal unsafe static NativeIndexPlusElementIdNode* CastToBuvPointer(std.byw* h)
	{
		return (NativeIndexPlusElementIdNode*)h;
	}

	internal unsafe static CoreSupport.byk* CastToBykPointer(CoreSupport.brr* h)
	{
		return (CoreSupport.byk*)h;
	}

	internal unsafe static std.byl** AsBylPointerArray(CoreSupport.brr* h)
	{
		return (std.byl**)h;
	}

	/// <summary>
	/// True when the handle's first pointer field is non-zero, which is exactly the case in which
	/// ReleaseBrrHandle does any work.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBrrNonNull(CoreSupport.brr* h)
	{
		return *(nint*)h != 0;
	}

	internal unsafe static CoreSupport.bya* CastToByaPointer(CoreSupport.bsa* h)
	{
		return (CoreSupport.bya*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBsaNonNull(CoreSupport.bsa* h)
	{
		return *(nint*)h != 0;
	}

	internal unsafe static CoreSupport.bxy* CastToBxyPointer(CoreSupport.bsc* h)
	{
		return (CoreSupport.bxy*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBscNonNull(CoreSupport.bsc* h)
	{
		return *(nint*)h != 0;
	}

	internal unsafe static CoreSupport.bxw* CastToBxwPointer(CoreSupport.bse* h)
	{
		return (CoreSupport.bxw*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBseNonNull(CoreSupport.bse* h)
	{
		return *(nint*)h != 0;
	}

	/// <summary>
	/// Returns the same constant as MaxElementCount. The argument is never read.
	/// </summary>
	internal unsafe static ulong MaxElementCountBsg(std.bsg* A_0)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Returns the bsi handle's address typed as bxt; DeallocateBxtBlock accepts that type.
	/// </summary>
	internal unsafe static CoreSupport.bxt* CastToBxtPointer(CoreSupport.bsi* h)
	{
		return (CoreSupport.bxt*)h;
	}

	internal unsafe static std.bxu** AsBxuPointerArray(CoreSupport.bsi* h)
	{
		return (std.bxu**)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBsiNonNull(CoreSupport.bsi* h)
	{
		return *(nint*)h != 0;
	}

	internal unsafe static CoreSupport.bxq* CastToBxqPointer(CoreSupport.bsn* h)
	{
		return (CoreSupport.bxq*)h;
	}

	internal unsafe static std.bso** AsBsoPointerArrayView(CoreSupport.bsn* h)
	{
		return (std.bso**)h;
	}

	internal unsafe static CoreSupport.bws* CastToBwsPointer(CoreSupport.bth* h)
	{
		return (CoreSupport.bws*)h;
	}

	internal unsafe static std.bwt** AsBwtPointerArray(CoreSupport.bth* h)
	{
		return (std.bwt**)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBthNonNull(CoreSupport.bth* h)
	{
		return *(nint*)h != 0;
	}

	internal unsafe static CoreSupport.bwn* CastToBwnPointer(CoreSupport.btj* h)
	{
		return (CoreSupport.bwn*)h;
	}

	internal unsafe static std.btk** AsBtkPointerArrayView(CoreSupport.btj* h)
	{
		return (std.btk**)h;
	}

	/// <summary>
	/// Returns the btl address unchanged, typed as bwl.
	/// </summary>
	internal unsafe static CoreSupport.bwl* CastToBwlPointer(CoreSupport.btl* A_0)
	{
		return (CoreSupport.bwl*)A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBtlNonNull(CoreSupport.btl* A_0)
	{
		return *(nint*)A_0 != 0;
	}

	internal unsafe static CoreSupport.bwj* CastToBwjPointer(CoreSupport.btn* h)
	{
		return (CoreSupport.bwj*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBtnNonNull(CoreSupport.btn* h)
	{
		return *(nint*)h != 0;
	}

	/// <summary>
	/// Clears the first 8 bytes of the boo handle and returns it. A handle cleared this way makes
	/// ReleaseBooHandle do nothing.
	/// </summary>
	internal unsafe static CoreSupport.boo* ZeroBooPointer(CoreSupport.boo* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal unsafe static CoreSupport.he* CastToHePointer(CoreSupport.de* h)
	{
		return (CoreSupport.he*)h;
	}

	internal unsafe static CoreSupport.bwc* CastToBwcPointer(CoreSupport.btw* h)
	{
		return (CoreSupport.bwc*)h;
	}

	internal unsafe static std.btx** AsBtxPointerArrayView(CoreSupport.btw* h)
	{
		return (std.btx**)h;
	}

	internal unsafe static CoreSupport.hb* CastToHbPointer(CoreSupport.gc* h)
	{
		return (CoreSupport.hb*)h;
	}

	internal unsafe static NativeElementIdNode* CastToHvPointerFromIe(std.ie* h)
	{
		return (NativeElementIdNode*)h;
	}

	/// <summary>
	/// This follows the C++ deleting-destructor convention. NamedParam_Destruct always destroys the object. Bit 1
	/// of _Flags asks for the memory to be freed as well.
	/// </summary>
	internal unsafe static void* DestroyNamedParam(NamedParam* h, uint _Flags)
	{
		// NamedParam_Destruct runs before either free path, so the object is torn down while its
		// memory is still valid.
		NamedParam_Destruct(h);
		// Worked cases: _Flags 0 or 4 only destruct; _Flags 1 destructs and then calls
		// NamedParam_Delete; _Flags 5 destructs and then does the 48-byte sized delete.
		if ((_Flags & 1) != 0)
		{
			// When bit 4 is clear, NamedParam_Delete frees the memory. When bit 4 is set, a sized delete of 48
			// bytes frees it instead.
			if ((_Flags & 4) == 0)
			{
				NamedParam_Delete(h);
			}
			else
			{
				delete((void*)h, 48uL);
			}
		}
		// The same address comes back whatever the flags. When the value-1 bit was set, the memory
		// behind it has already been released, so the returned pointer may then only be compared,
		// not dereferenced.
		return h;
	}

	/// <summary>
	/// Only p reaches snm. The handle h and the count are ignored, and the other Deallocate*Block
	/// methods have the same shape.
	/// </summary>
	internal unsafe static void DeallocateBypBlock(CoreSupport.byp* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateBynBlock(CoreSupport.byn* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.byl** AsBylPointerArrayView(CoreSupport.brr* h)
	{
		return (std.byl**)h;
	}

	internal unsafe static void DeallocateBykBlock(CoreSupport.byk* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	/// <summary>
	/// Returns the bsa handle's address viewed as a pointer to its first bsb pointer.
	/// </summary>
	internal unsafe static std.bsb** AsBsbPointerArray(CoreSupport.bsa* h)
	{
		return (std.bsb**)h;
	}

	internal unsafe static void DeallocateByaBlock(CoreSupport.bya* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.bsd** AsBsdPointerArray(CoreSupport.bsc* h)
	{
		return (std.bsd**)h;
	}

	internal unsafe static void DeallocateBxyBlock(CoreSupport.bxy* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.bsf** AsBsfPointerArray(CoreSupport.bse* h)
	{
		return (std.bsf**)h;
	}

	internal unsafe static void DeallocateBxwBlock(CoreSupport.bxw* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.bxu** AsBxuPointerArrayView(CoreSupport.bsi* h)
	{
		return (std.bxu**)h;
	}

	internal unsafe static void DeallocateBxtBlock(CoreSupport.bxt* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateBxqBlock(CoreSupport.bxq* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.bwt** AsBwtPointerArrayView(CoreSupport.bth* h)
	{
		return (std.bwt**)h;
	}

	internal unsafe static void DeallocateBwsBlock(CoreSupport.bws* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateBwnBlock(CoreSupport.bwn* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.btm** AsBtmPointerArray(CoreSupport.btl* h)
	{
		return (std.btm**)h;
	}

	internal unsafe static void DeallocateBwlBlock(CoreSupport.bwl* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static std.bto** AsBtoPointerArray(CoreSupport.btn* h)
	{
		return (std.bto**)h;
	}

	internal unsafe static void DeallocateBwjBlock(CoreSupport.bwj* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void NoOpByzDestructor(CoreSupport.byz* h)
	{
	}

	internal unsafe static CoreSupport.byz* ZeroByzPointer(CoreSupport.byz* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Like ReleaseBsiHandle, this passes the stored pointer once, here to qvu, before snm and the
	/// clearing of the slot.
	/// </summary>
	internal unsafe static void ReleaseBooHandle(CoreSupport.boo* h)
	{
		ulong obj = (ulong)(*(long*)h);
		int num = ((obj != 0) ? 1 : 0);
		if ((byte)num != 0)
		{
			long lVal = (long)obj;
			qvu(lVal);
			snm((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal unsafe static void DeallocateHeBlock(CoreSupport.he* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateBwcBlock(CoreSupport.bwc* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateHbBlock(CoreSupport.hb* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	internal unsafe static void DeallocateBttArray(CoreSupport.bzb* _Al, std.btt* _Ptr, ulong _Count)
	{
		snm((void*)_Ptr);
	}

	/// <summary>
	/// Returns the boo address unchanged, typed as bzb, so the block can be handed to
	/// DeallocateBzbBlock.
	/// </summary>
	internal unsafe static CoreSupport.bzb* CastToBzbPointer(CoreSupport.boo* h)
	{
		return (CoreSupport.bzb*)h;
	}

	internal unsafe static std.btt** AsBttPointerArray(CoreSupport.boo* h)
	{
		return (std.btt**)h;
	}

	internal unsafe static void DeallocateBzbBlock(CoreSupport.bzb* h, void* p, ulong unusedCount)
	{
		snm(p);
	}

	/// <summary>
	/// Transfers ownership of the DoubleParameterValue pointer from _Value to result and leaves
	/// _Value null, so only result's holder frees it. The third argument is ignored.
	/// </summary>
	internal unsafe static NativeQword075* MoveDoubleParameterValue(NativeQword075* result, SizedRecord073* _Value, void* unused)
	{
		// The pointer is captured before the source is cleared. If result and _Value are the same
		// slot, the clear runs first and the final write puts the pointer back, so it survives.
		// Reversing the order would lose it.
		DoubleParameterValue* obj = (DoubleParameterValue*)(*(nint*)_Value);
		*(long*)_Value = 0L;
		*(nint*)result = (nint)obj;
		return result;
	}

	/// <summary>
	/// Same ownership move as MoveDoubleParameterValue, for a SpecialParameterValue pointer.
	/// </summary>
	internal unsafe static NativeQword075* MoveSpecialParameterValue(NativeQword075* result, NativeDialBlock* _Value, void* unused)
	{
		SpecialParameterValue* obj = (SpecialParameterValue*)(*(nint*)_Value);
		*(long*)_Value = 0L;
		*(nint*)result = (nint)obj;
		return result;
	}

	/// <summary>
	/// Reads the native enum as a 4-byte int and casts it. There is no range check, so a value with
	/// no named proxy member passes through unchanged.
	/// </summary>
	internal unsafe static void ConvertAirHeatExchangerTypeToManaged(AirHeatExchangerType.Enum* nativeObj, ref AirHeatExchangerTypeProxy managedObj)
	{
		managedObj = (AirHeatExchangerTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reverse of the conversion above: writes the proxy's integer value into 4 bytes. convParam is
	/// not used.
	/// </summary>
	internal unsafe static void ConvertAirHeatExchangerTypeToNative(ref AirHeatExchangerTypeProxy managedObj, AirHeatExchangerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertAirHeatingCoilTypeToManaged(AirHeatingCoilType.Enum* nativeObj, ref AirHeatingCoilTypeProxy managedObj)
	{
		managedObj = (AirHeatingCoilTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertAirHeatingCoilTypeToNative(ref AirHeatingCoilTypeProxy managedObj, AirHeatingCoilType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertElementIdToManaged2(ElementId* nativeObj, ref ElementIdProxy managedObj)
	{
		// The native ElementId is dereferenced and handed by value to the ElementIdProxy
		// constructor, so the proxy does not keep nativeObj.
		managedObj = new ElementIdProxy(*nativeObj);
	}

	internal unsafe static void ConvertElementIdToNative(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Forwards to mwk with all three arguments; the write into nativeObj happens there.
		mwk(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertAirCoolingCoilTypeToManaged(AirCoolingCoilType.Enum* nativeObj, ref AirCoolingCoilTypeProxy managedObj)
	{
		managedObj = (AirCoolingCoilTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertAirCoolingCoilTypeToNative(ref AirCoolingCoilTypeProxy managedObj, AirCoolingCoilType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertAirFanTypeToManaged(AirFanType.Enum* nativeObj, ref AirFanTypeProxy managedObj)
	{
		managedObj = (AirFanTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertAirFanTypeToNative(ref AirFanTypeProxy managedObj, AirFanType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertDoubleToManaged(double* nativeObj, ref double managedObj)
	{
		// A plain 8-byte copy; no unit or range conversion takes place.
		managedObj = *(double*)nativeObj;
	}

	internal unsafe static void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(double*)nativeObj = managedObj;
	}

	internal unsafe static void ConvertIntToManaged(int* nativeObj, ref int managedObj)
	{
		managedObj = *(int*)nativeObj;
	}

	internal unsafe static void ConvertStringToManaged(AString* nativeObj, ref string managedObj)
	{
		// new string copies characters up to the first terminating zero, so the managed string
		// does not depend on the native buffer after this call. Text after an embedded zero is not
		// copied.
		managedObj = new string(AString_GetChars(nativeObj));
	}

	internal unsafe static void ConvertStringToNative(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Forwards the write into the native AString to StringToNative along with convParam.
		StringToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// True when the first pointer-sized field of x is zero. The second argument is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAzgNull(SizedRecord019* x, void* unused)
	{
		return *(nint*)x == 0;
	}

	internal unsafe static void ConvertBoolToManaged(bool* nativeObj, ref bool managedObj)
	{
		// Any non-zero byte counts as true, so a native byte of 2 becomes true, the same as 1.
		managedObj = *(byte*)nativeObj != 0;
	}

	internal unsafe static void ConvertBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void ConvertElectricalConnectedPhasesToManaged(ElectricalConnectedPhases.Enum* nativeObj, ref ElectricalConnectedPhasesProxy managedObj)
	{
		managedObj = (ElectricalConnectedPhasesProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertDocumentToNative(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The argument carries no ref modifier, so this call goes to the overload that takes the
		// proxy by value, not back into this method.
		ConvertDocumentToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertAnalyticalLoadCaseToManaged(AnalyticalLoadCase* nativeObj, ref AnalyticalLoadScenarioProxy managedObj)
	{
		// The native load case is wrapped into an AnalyticalLoadScenarioProxy by
		// WrapNativeAnalyticalLoadScenario, which fills managedObj.
		WrapNativeAnalyticalLoadScenario(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDemandFactorListToManaged(azi* nativeObj, ref IList<ElectricalDemandFactorValueProxy> managedObj)
	{
		// A default tag value is passed as the last argument; among the container converters here,
		// only its type (list, dictionary, set or owner) differs.
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		qbi(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ConvertElementIdDoubleMapToManaged(CoreSupport.azj* nativeObj, ref IDictionary<ElementIdProxy, double> managedObj)
	{
		_api_proxytype_tag_map h = default(_api_proxytype_tag_map);
		qbj(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ConvertElementIdSetToManaged(crs_impl.EventMarker* nativeObj, ref ISet<ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_set h = default(_api_proxytype_tag_set);
		qbk(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ConvertDemandLoadDetailsToManaged2(SizedRecord019* nativeObj, ref AnalyticalDemandLoadCalculationDetailsDataProxy managedObj)
	{
		_api_proxytype_tag_owner h = default(_api_proxytype_tag_owner);
		// Uses the owner-kind tag, unlike the list, map and set converters around it.
		MarshalOwnedAnalyticalDemandLoadDetailsFromNative(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ConvertPerPhaseDataToManaged(ElectricalPerPhaseData* nativeObj, ref ElectricalPerPhaseDataProxy managedObj)
	{
		WrapNativeElectricalPerPhaseData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes the proxy's integer value into 4 bytes without a range check. convParam is ignored.
	/// </summary>
	internal unsafe static void ConvertElectricalConnectedPhasesToNative(ref ElectricalConnectedPhasesProxy managedObj, ElectricalConnectedPhases.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertConnectedPhasesListToManaged(azk* nativeObj, ref IList<ElectricalConnectedPhasesProxy> managedObj)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		MarshalElectricalConnectedPhasesListFromNative(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ConvertElementIdListToManaged(lt* nativeObj, ref IList<ElementIdProxy> managedObj)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		// Same pattern as the other list converters: the default list tag goes to owt with the
		// native list and the managed target.
		owt(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// A plain 4-byte copy; convParam is not used.
	/// </summary>
	internal unsafe static void ConvertIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = managedObj;
	}

	/// <summary>
	/// Reads the native enum as a 4-byte int and casts it, with no range check.
	/// </summary>
	internal unsafe static void ConvertPowerFactorStateTypeToManaged(PowerFactorStateType.Enum* nativeObj, ref PowerFactorStateTypeProxy managedObj)
	{
		managedObj = (PowerFactorStateTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertElectricalLoadTypeToManaged(ElectricalLoadType.Enum* nativeObj, ref ElectricalLoadTypeProxy managedObj)
	{
		managedObj = (ElectricalLoadTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertLoadScenariosDataToManaged(AnalyticalLoadCombinationData* nativeObj, ref AnalyticalLoadScenariosDataProxy managedObj)
	{
		myb(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertXYZToNative(ref XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// XYZToNative does the write into the native XYZ; this method only forwards.
		XYZToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertCableTrayToManaged(CableTray* nativeObj, ref CableTrayProxy managedObj)
	{
		WrapNativeCableTray(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCableTrayShapeToManaged(CableTrayShape.Enum* nativeObj, ref CableTrayShapeProxy managedObj)
	{
		// Reads the native enum as a 4-byte int and casts it, with no range check.
		managedObj = (CableTrayShapeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertCableTraySettingsToManaged(CableTraySettingsElem* nativeObj, ref CableTraySettingsProxy managedObj)
	{
		WrapNativeCableTraySettings(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertRbsSizeToManaged2(RbsSize* nativeObj, ref MEPSizeProxy managedObj)
	{
		mzm(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCableTraySizesToManaged(CableTraySizesElem* nativeObj, ref CableTraySizesProxy managedObj)
	{
		mzl(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertMEPSizeToNative(ref MEPSizeProxy managedObj, RbsSize** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The destination is an RbsSize double pointer, so ConvertRbsSizeToNative receives the
		// slot to fill, not an existing object.
		ConvertRbsSizeToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertCableTraySizeIteratorToManaged(CableTraySizeIterator* nativeObj, ref CableTraySizeIteratorProxy managedObj)
	{
		mzj(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertTableCellParametersToNative(ref IList<TableCellCombinedParameterDataProxy> managedObj, NativeTableCellCombinedParameterData* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		// The reverse direction of the list converters: the managed list is read, and the native
		// table-cell data is written by qbt with the list tag.
		qbt(ref managedObj, nativeObj, convParam, h);
	}

	internal unsafe static void ConvertCircuitNamingSchemeToManaged(CircuitNamingScheme* nativeObj, ref CircuitNamingSchemeProxy managedObj)
	{
		// Forwards to mzu, which fills managedObj from the native naming scheme.
		mzu(nativeObj, ref managedObj);
	}
}
