internal partial class Module1
{
	internal static unsafe void FreeMemory(void* p)
	{
		delete(p);
	}

	internal static unsafe void* AllocateMemory(ulong nSize)
	{
		return @new(nSize);
	}

	/// <summary>
	/// Placement form that allocates nothing. The caller-supplied _Where comes back unchanged so an
	/// object can be built in storage the caller already holds; size and placement are not read.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, d.__clr_placement_new_t placement)
	{
		return _Where;
	}

	/// <summary>
	/// Maps a Win32 error code to an HRESULT. Values that are zero or negative as int pass through
	/// unchanged, so 0 stays 0 and a value that is already a failure HRESULT is not wrapped again.
	/// Any other value keeps its low 16 bits and gains the 0x80070000 prefix: 5 becomes 0x80070005
	/// and 0x12345 becomes 0x80072345.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint h;
		// The signed cast is what sends values with the top bit set down the pass-through branch.
		if ((int)x <= 0)
		{
			h = x;
		}
		else
		{
			h = (x & 0xFFFFu) | 0x80070000u;
		}
		return (int)h;
	}

	/// <summary>
	/// Like the other PlacementNew, this returns _Where without allocating.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Every path ends in an MFC throw and no success test is made here, so a call only makes sense
	/// with a failure code.
	/// </summary>
	internal static void ThrowOnFailedHResult(int hr)
	{
		// Only this one code is routed to AfxThrowMemoryException. Every other value goes to
		// AfxThrowOleException.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	/// <summary>
	/// Does no work. The section is set up by EnterCriticalSectionOrError, which calls
	/// InitializeCriticalSectionEx.
	/// </summary>
	internal static unsafe void InitCriticalSectionHandle(ATL.CComCriticalSection* h)
	{
	}

	/// <summary>
	/// Initializes the critical section held in h (it does not enter it), passing zero spin count
	/// and zero flags. It returns 0 on success, or the last Win32 error converted to an HRESULT on
	/// failure.
	/// </summary>
	internal static unsafe int EnterCriticalSectionOrError(ATL.CComCriticalSection* h)
	{
		uint n;
		int o = 0;
		if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)h, 0u, 0u) == 0)
		{
			// Same conversion as HRESULT_FROM_WIN32, done inline: an error of 8 yields 0x80070008.
			n = GetLastError();
			uint p;
			if ((int)n <= 0)
			{
				p = n;
			}
			else
			{
				p = (n & 0xFFFFu) | 0x80070000u;
			}
			o = (int)p;
		}
		return o;
	}

	/// <summary>
	/// Deletes the section set up by EnterCriticalSectionOrError. It reports 0 every time because
	/// DeleteCriticalSection returns nothing.
	/// </summary>
	internal static unsafe int DisposeCriticalSectionHandle(ATL.CComCriticalSection* h)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
		return 0;
	}

	/// <summary>
	/// Returns a newly allocated BSTR copy of the string whose pointer sits in the first 8 bytes of
	/// h. When that pointer is zero it returns null.
	/// </summary>
	internal static unsafe char* CopyBstr(ATL.CComBSTR* h)
	{
		ulong n = *(ulong*)h;
		if ((byte)((n != 0) ? 1 : 0) == 0)
		{
			return null;
		}
		if (n != 0L)
		{
			// Copying by SysStringByteLen bytes keeps embedded null chars and odd byte counts,
			// rather than stopping at the first null.
			uint o = SysStringByteLen(n);
			return SysAllocStringByteLen(*(long*)h, o);
		}
		return SysAllocStringByteLen(0L, 0u);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsBstrNull(ATL.CComBSTR* h)
	{
		// True exactly when the stored BSTR pointer is zero. The U1 attribute marshals the bool to
		// native code as a single byte.
		return (byte)((*(long*)h == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Treats h as a raw VARIANT and hands both to VariantCopy. VariantCopy's HRESULT is returned
	/// unchanged.
	/// </summary>
	internal static unsafe int CopyVariant(ATL.CComVariant* h, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)h, pSrc);
	}

	/// <summary>
	/// Stores pMgr in the first pointer-sized slot of h, replacing any manager already recorded
	/// there.
	/// </summary>
	internal static unsafe void SetNilStringManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
	{
		*(ATL.IAtlStringMgr**)h = pMgr;
	}

	/// <summary>
	/// Assignment operator that copies the single 64-bit span value and returns h so assignments
	/// can chain.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
	{
		*(long*)h = *(long*)span;
		return h;
	}

	/// <summary>
	/// Reports success (0) without doing anything.
	/// </summary>
	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Assignment that copies nothing: dcSrc is ignored and h comes back untouched.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* h, CDumpContext* dcSrc)
	{
		return h;
	}

	/// <summary>
	/// Move-assignment. The source handle is read first, then the source is cleared, then the value
	/// is stored in n. Reading before clearing keeps self-assignment intact: with n == h holding
	/// 0x40, o gets 0x40, the slot is zeroed, then 0x40 is written back. Afterwards h no longer
	/// holds the handle.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.CHandle* MoveAssignHandle(ATL.CHandle* n, ATL.CHandle* h)
	{
		void* o = *(void**)h;
		*(long*)h = 0L;
		*(long*)n = (long)o;
		return n;
	}

	/// <summary>
	/// Overwrites the stored handle with h. The previous value is neither checked nor closed.
	/// </summary>
	internal static unsafe void SetHandleValue(ATL.CHandle* n, void* h)
	{
		*(long*)n = (long)h;
	}

	/// <summary>
	/// Hands the stored handle to the caller and leaves zero behind. For example, a slot holding
	/// 0x40 returns 0x40 and then reads 0.
	/// </summary>
	internal static unsafe void* DetachHandle(ATL.CHandle* h)
	{
		long n = *(long*)h;
		*(long*)h = 0L;
		return (void*)n;
	}

	/// <summary>
	/// Returns h unchanged.
	/// </summary>
	internal static unsafe ATL.CAtlReleaseManagedClassFactories* GetReleaseFactories(ATL.CAtlReleaseManagedClassFactories* h)
	{
		return h;
	}

	/// <summary>
	/// Registers efe with _atexit_m so that it runs at module shutdown.
	/// </summary>
	internal static unsafe void RegisterStringManagerCleanup()
	{
		_atexit_m(&efe);
	}

	internal static unsafe ATL.IAtlStringMgr* AsStringManager(ATL.CAtlStringMgr* h)
	{
		return (ATL.IAtlStringMgr*)h;
	}

	/// <summary>
	/// Runs efm and returns h, so constructing the initializer object triggers that call.
	/// EnsureStringManagerStatics makes the same call without an object.
	/// </summary>
	internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringManagerStatics(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
	{
		efm();
		return h;
	}

	internal static unsafe void* GetStaticInitializerAddress(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
	{
		return h;
	}

	internal static unsafe void EnsureStringManagerStatics()
	{
		efm();
	}

	/// <summary>
	/// Hands h to __ExceptionPtrDestroy, which releases whatever the exception_ptr refers to.
	/// </summary>
	internal static unsafe void DestroyExceptionPtr(std.exception_ptr* h)
	{
		__ExceptionPtrDestroy(h);
	}

	internal static long GetMaxLongValue()
	{
		return long.MaxValue;
	}

	internal static unsafe void* AllocateContainerBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	/// <summary>
	/// This and the neighbouring _Container_base0 and proxy members do no work beyond returning h
	/// where a result is typed.
	/// </summary>
	internal static unsafe void InitContainerBase(std._Container_base0* h)
	{
	}

	internal static unsafe void AssignContainerBase(std._Container_base0* h, std._Container_base0* right)
	{
	}

	internal static unsafe void AssignContainerAllocator(std._Container_base0* h, std._Fake_allocator* allocator)
	{
	}

	/// <summary>
	/// Copies the first 8 bytes of _Right into h and returns h.
	/// </summary>
	internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* h, std._Iterator_base12* _Right)
	{
		*(long*)h = *(long*)_Right;
		return h;
	}

	internal static unsafe std._Fake_proxy_ptr_impl* ConstructFakeProxyPtr(std._Fake_proxy_ptr_impl* h, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return h;
	}

	internal static unsafe void DestroyFakeProxyPtr(std._Fake_proxy_ptr_impl* h)
	{
	}

	/// <summary>
	/// Assignment that copies nothing from right; h is returned unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.NativeValueHolder* AssignSharedReference(std.NativeValueHolder* h, std.NativeValueHolder* right)
	{
		return h;
	}

	/// <summary>
	/// Assigning a count sets it to zero instead of copying right's value, so the target does not
	/// inherit the source's count. ResetPrivateReferenceCount and ResetThreadSafeReferenceCount
	/// follow the same rule.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* h, ReferenceCount* right)
	{
		*(int*)h = 0;
		return h;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe PrivateReferenceCount* ResetPrivateReferenceCount(PrivateReferenceCount* h, PrivateReferenceCount* right)
	{
		*(int*)h = 0;
		return h;
	}

	/// <summary>
	/// Constructor form: the count starts at zero.
	/// </summary>
	internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* h)
	{
		*(int*)h = 0;
		return h;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ThreadSafeReferenceCount* ResetThreadSafeReferenceCount(ThreadSafeReferenceCount* h, ThreadSafeReferenceCount* right)
	{
		*(int*)h = 0;
		return h;
	}

	/// <summary>
	/// Sets the held pointer to null and returns h.
	/// </summary>
	internal static unsafe ReferenceableClass.ProxyHolder* ClearProxyHolder(ReferenceableClass.ProxyHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Stores ptr in the first slot of h. tag only selects this overload and is never read.
	/// </summary>
	internal static unsafe void SetProxyTarget(ProxyObject* h, ba tag, ReferenceableClass* ptr)
	{
		*(long*)h = (long)ptr;
	}

	internal static unsafe void InitFieldLocation(FieldLocation* h)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFieldLocationValid(FieldLocation* h)
	{
		return true;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe gx* AssignGxReference(gx* h, gx* right)
	{
		return h;
	}

	internal static unsafe ulong GetGwSize(gw* h)
	{
		return 16uL;
	}

	internal static unsafe ulong GetGwAlignment(gw* h)
	{
		return 8uL;
	}

	internal static unsafe void DestroyLaBuffer(std.la* h)
	{
	}

	internal static unsafe void DestroyLbBuffer(std.lb* h)
	{
	}

	internal static unsafe void DestroyLeBuffer(std.le* h)
	{
	}

	internal static unsafe void DestroyLfBuffer(std.lf* h)
	{
	}

	/// <summary>
	/// This and the Convert* methods that follow reinterpret the pointer: the same address comes
	/// back under another struct type, and nothing is copied.
	/// </summary>
	internal static unsafe std.lo* ConvertGlToLo(std.gl* h)
	{
		return (std.lo*)h;
	}

	internal static unsafe void DestroyLeBxty(std.le._Bxty* h)
	{
	}

	internal static unsafe std.lq* ConvertGkToLq(std.gk* h)
	{
		return (std.lq*)h;
	}

	internal static unsafe std.lq* ConvertGkToLqAlt(std.gk* h)
	{
		return (std.lq*)h;
	}

	internal static unsafe void DestroyLfBxty(std.lf._Bxty* h)
	{
	}

	internal static unsafe std.lq* ConstructLqWithAllocator(std.lq* h, std.lq* allocator)
	{
		return h;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.lq* AssignLq(std.lq* h, std.lq* right)
	{
		return h;
	}

	internal static unsafe std.lo* ConvertLaToLo(std.la* h)
	{
		return (std.lo*)h;
	}

	internal static unsafe std.lo* ConvertGlToLoAlt(std.gl* h)
	{
		return (std.lo*)h;
	}

	internal static unsafe void AssignGl(std.gl* h, std.gl* _Right)
	{
	}

	internal static unsafe void DestroyLe(std.le* h)
	{
	}

	internal static unsafe std.lo* ConstructLoWithAllocator(std.lo* h, std.lo* allocator)
	{
		return h;
	}

	internal static unsafe std.lq* ConvertLbToLq(std.lb* h)
	{
		return (std.lq*)h;
	}

	internal static unsafe std.lq* ConvertLbToLqAlt(std.lb* h)
	{
		return (std.lq*)h;
	}

	internal static unsafe void AssignGk(std.gk* h, std.gk* _Right)
	{
	}

	internal static unsafe void DestroyLf(std.lf* h)
	{
	}

	/// <summary>
	/// Copies a single byte from _Right to _Left.
	/// </summary>
	internal static unsafe void CopySByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Copies one 16-bit char unit through ushort, so no conversion is applied.
	/// </summary>
	internal static unsafe void CopyChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.lo* AssignLo(std.lo* h, std.lo* right)
	{
		return h;
	}

	/// <summary>
	/// Returns the pointer whose target holds the larger value. On a tie _Left wins: 7 vs 7 gives
	/// _Left, and 3 vs 9 gives _Right.
	/// </summary>
	internal static unsafe ulong* MaxULongPointer(ulong* _Left, ulong* _Right)
	{
		ulong* h;
		if (*_Left >= *_Right)
		{
			h = _Left;
		}
		else
		{
			h = _Right;
		}
		return h;
	}

	internal static unsafe std.lo* ConvertLaToLoAlt(std.la* h)
	{
		return (std.lo*)h;
	}

	/// <summary>
	/// Delegates destruction of h to ejm.
	/// </summary>
	internal static unsafe void DestroyKp(ATL.kp* h)
	{
		ejm(h);
	}

	/// <summary>
	/// Rounds n up to a multiple of nAlign, which must be a power of two for the mask to work. With
	/// n=13 and nAlign=8, 20 &amp; -8 gives 16; with n=16, 23 &amp; -8 stays 16.
	/// </summary>
	internal static int AlignUp(int n, uint nAlign)
	{
		return n + (int)nAlign - 1 & -(int)nAlign;
	}

	/// <summary>
	/// Returns the pointer whose target holds the smaller value. Because the test is *_Right &gt;=
	/// *_Left, a tie also returns _Left.
	/// </summary>
	internal static unsafe ulong* MinULongPointer(ulong* _Left, ulong* _Right)
	{
		ulong* h;
		if (*_Right >= *_Left)
		{
			h = _Left;
		}
		else
		{
			h = _Right;
		}
		return h;
	}

	/// <summary>
	/// This and the other Forward and Return helpers hand back their argument unchanged.
	/// </summary>
	internal static unsafe std.lo* ForwardLo(std.lo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.lq* ForwardLq(std.lq* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Does nothing. The slot gets its value later through AssignCharPointer.
	/// </summary>
	internal static unsafe void InitCharPointer(char** _Obj)
	{
	}

	/// <summary>
	/// Copies the pointer value as 64 bits; neither _Obj nor _Val may be null.
	/// </summary>
	internal static unsafe void AssignCharPointer(char** _Obj, char** _Val)
	{
		*(long*)_Obj = *(long*)_Val;
	}

	internal static unsafe char* ReturnCharPointer(char* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void InitSBytePointer(sbyte** _Obj)
	{
	}

	internal static unsafe void AssignSBytePointer(sbyte** _Obj, sbyte** _Val)
	{
		*(long*)_Obj = *(long*)_Val;
	}

	internal static unsafe sbyte* ReturnSBytePointer(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe std.le* ForwardLeConst(std.le* _Val)
	{
		return _Val;
	}

	internal static unsafe std.le* ForwardLe(std.le* _Val)
	{
		return _Val;
	}

	internal static unsafe std.lf* ForwardLfConst(std.lf* _Val)
	{
		return _Val;
	}

	internal static unsafe std.lf* ForwardLf(std.lf* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Fixed limits that never read the argument. The gl limit is one below long.MaxValue, while lq
	/// allows the full ulong range.
	/// </summary>
	internal static unsafe ulong GetGlMaxSize(std.gl* h)
	{
		return 9223372036854775806uL;
	}

	internal static unsafe ulong GetGkMaxSize(std.gk* h)
	{
		return 9223372036854775807uL;
	}

	internal static unsafe ulong GetLoMaxSize(std.lo* allocator)
	{
		return 9223372036854775807uL;
	}

	internal static unsafe ulong GetLqMaxSize(std.lq* allocator)
	{
		return ulong.MaxValue;
	}

	internal static unsafe std.lo* ForwardLoAlt(std.lo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates one char beyond *_Capacity. The capacity is raised by one, used as the count, then
	/// lowered again: capacity 15 makes AllocateCharArray allocate 16 chars (32 bytes), and the
	/// caller sees 15 afterwards. If AllocateCharArray throws, the capacity stays raised.
	/// </summary>
	internal static unsafe char* AllocateCharBuffer(std.lo* _Al, ulong* _Capacity)
	{
		ulong* ptr = _Capacity;
		*(long*)ptr = *(long*)ptr + 1;
		ulong h = *(ulong*)_Capacity;
		char* result = AllocateCharArray(_Al, h);
		_Capacity[0] = (ulong)(*(long*)_Capacity + -1);
		return result;
	}

	internal static unsafe void AssignCharBufferPointer(char** _Obj, char** _Val)
	{
		*(long*)_Obj = *(long*)_Val;
	}

	internal static unsafe std.lq* ForwardLqAlt(std.lq* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same one-extra scheme for bytes, so capacity 15 allocates 16 bytes. A capacity of
	/// ulong.MaxValue wraps to 0 and yields null, and the capacity is then restored to
	/// ulong.MaxValue.
	/// </summary>
	internal static unsafe sbyte* AllocateSByteBuffer(std.lq* _Al, ulong* _Capacity)
	{
		ulong* ptr = _Capacity;
		*(long*)ptr = *(long*)ptr + 1;
		ulong h = *(ulong*)_Capacity;
		void* n;
		// Both size branches call @new in the same way. Only zero differs, giving null with no
		// allocation.
		if (h >= 4096)
		{
			n = @new(h);
		}
		else if (h != 0)
		{
			n = @new(h);
		}
		else
		{
			n = null;
		}
		_Capacity[0] = (ulong)(*(long*)_Capacity + -1);
		return (sbyte*)n;
	}

	internal static unsafe void AssignSByteBufferPointer(sbyte** _Obj, sbyte** _Val)
	{
		*(long*)_Obj = *(long*)_Val;
	}

	internal static unsafe char** ReturnCharPointerRef(char** _Val)
	{
		return _Val;
	}

	internal static unsafe char** ForwardCharPointerRef(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte** ReturnSBytePointerRef(sbyte** _Val)
	{
		return _Val;
	}

	internal static unsafe sbyte** ForwardSBytePointerRef(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the count through the pointer and forwards it to AllocateCharArray, where the length
	/// check and the doubling to bytes happen.
	/// </summary>
	internal static unsafe char* AllocateCharFromCount(std.lo* _Al, ulong* _Count)
	{
		ulong* obj = _Count;
		std.lo* _Al2 = _Al;
		ulong count = *(ulong*)obj;
		return AllocateCharArray(_Al2, count);
	}

	internal static unsafe char** ForwardCharPointerArg(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates *_Count bytes without an overflow check, since a byte count needs no scaling. Zero
	/// yields null, and _Al is not read.
	/// </summary>
	internal static unsafe sbyte* AllocateSByteFromCount(std.lq* _Al, ulong* _Count)
	{
		ulong* ptr = _Count;
		std.lq* ptr2 = _Al;
		ulong h = *(ulong*)ptr;
		void* n;
		if (h >= 4096)
		{
			n = @new(h);
		}
		else if (h != 0)
		{
			n = @new(h);
		}
		else
		{
			n = null;
		}
		return (sbyte*)n;
	}

	internal static unsafe sbyte** ForwardSBytePointerArg(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates _Count chars at two bytes each; a count of zero yields null.
	/// </summary>
	internal static unsafe char* AllocateCharArray(std.lo* h, ulong _Count)
	{
		// Counts above long.MaxValue would overflow when doubled to a byte size, so ThrowLengthError is called
		// before the multiply.
		if (_Count > long.MaxValue)
		{
			ThrowLengthError();
		}
		// For example, _Count 10 gives 20 bytes. The check above keeps the product in range,
		// because long.MaxValue * 2 still fits in a ulong.
		ulong n = _Count * 2;
		void* o;
		if (n >= 4096)
		{
			o = @new(n);
		}
		else if (n != 0)
		{
			o = @new(n);
		}
		else
		{
			o = null;
		}
		return (char*)o;
	}

	/// <summary>
	/// The byte count equals _Count, so no length check is needed; zero gives null.
	/// </summary>
	internal static unsafe sbyte* AllocateSByteArray(std.lq* h, ulong _Count)
	{
		void* n;
		if (_Count >= 4096)
		{
			n = @new(_Count);
		}
		else if (_Count != 0)
		{
			n = @new(_Count);
		}
		else
		{
			n = null;
		}
		return (sbyte*)n;
	}

	internal static unsafe void* AllocateRawBytes(ulong _Bytes)
	{
		if (_Bytes >= 4096)
		{
			return @new(_Bytes);
		}
		if (_Bytes != 0)
		{
			return @new(_Bytes);
		}
		return null;
	}

	/// <summary>
	/// Computes the byte size for _Count chars without allocating: 3 gives 6. Counts above
	/// long.MaxValue reach ThrowLengthError first.
	/// </summary>
	internal static ulong GetCharArrayBytes(ulong _Count)
	{
		if (_Count > long.MaxValue)
		{
			ThrowLengthError();
		}
		return _Count * 2;
	}

	internal static ulong GetCountIdentity(ulong _Count)
	{
		return _Count;
	}

	/// <summary>
	/// Writes type into the first 4 bytes of h and returns h.
	/// </summary>
	internal static unsafe EoaType* SetEoaType(EoaType* h, int type)
	{
		*(int*)h = type;
		return h;
	}

	internal static unsafe NativeIntList* ClearNullablePointer(NativeIntList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Delegates to CopyColorEntryToManaged, passing managedObj by ref so that call can replace the
	/// caller's reference.
	/// </summary>
	internal static unsafe void ConvertColorEntryToManaged(AnalysisDisplayColorEntry* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy managedObj)
	{
		CopyColorEntryToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Managed-to-native conversion for a proxy; a non-null proxy supplies its native pointer. For
	/// a null proxy, a null convParam returns with *nativeObj untouched. Under AllowNull a null
	/// pointer is written, and any other option throws an argument-null proxy exception naming
	/// convParam.ArgName.
	/// </summary>
	internal static unsafe void ConvertColorEntryToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayColorEntryProxyTypeConverter.h", 67, "APIAnalysisDisplayColorEntryProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColorEntry();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for color settings.
	/// </summary>
	internal static unsafe void ConvertColorSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorSettingsProxy managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayColorSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayColorSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColorSettings();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for colored-surface settings.
	/// </summary>
	internal static unsafe void ConvertColoredSurfaceSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColoredSurfaceSettingsProxy managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayColoredSurfaceSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayColoredSurfaceSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColoredSurfaceSettings();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for deformed-shape settings.
	/// </summary>
	internal static unsafe void ConvertDeformedShapeSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDeformedShapeSettingsProxy managedObj, AnalysisDisplayDeformedShapeSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayDeformedShapeSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayDeformedShapeSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayDeformedShapeSettings();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for diagram settings.
	/// </summary>
	internal static unsafe void ConvertDiagramSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDiagramSettingsProxy managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayDiagramSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayDiagramSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayDiagramSettings();
	}

	/// <summary>
	/// Factory that wraps pNativeObj in a new legend proxy. owned is passed through unchanged, and
	/// the bool is marshaled as one byte.
	/// </summary>
	internal static unsafe object AnalysisDisplayLegendProxy_AnalysisDisplayLegend_Creator(AnalysisDisplayLegend* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Releases the box by passing it, viewed as afv, to FreeAfvGCHandle.
	/// </summary>
	internal static unsafe void DestroyUnmanagedBox(APIUnmanagedBoxes.aax* h)
	{
		FreeAfvGCHandle((afv*)h);
	}

	/// <summary>
	/// Assignment that delegates to ewh with both boxes viewed as afv, then returns h for chaining.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.aax* AssignUnmanagedBox(APIUnmanagedBoxes.aax* h, APIUnmanagedBoxes.aax* right)
	{
		ewh((afv*)h, (afv*)right);
		return h;
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for legend settings.
	/// </summary>
	internal static unsafe void ConvertLegendSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendSettingsProxy managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayLegendSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayLegendSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayLegendSettings();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for markers-and-text settings.
	/// </summary>
	internal static unsafe void ConvertMarkersAndTextSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayMarkersAndTextSettingsProxy managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayMarkersAndTextSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayMarkersAndTextSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayMarkersAndTextSettings();
	}

	/// <summary>
	/// Builds a new color proxy from the 32-bit native value, replacing whatever managedObj
	/// referred to.
	/// </summary>
	internal static unsafe void ConvertColorToManaged(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
	}

	/// <summary>
	/// Writes the proxy's color as a 32-bit value. Unlike the pointer converters, a null proxy
	/// under AllowNull leaves *nativeObj as it was. convParam is read without a null test, so it
	/// must be non-null whenever managedObj is null.
	/// </summary>
	internal static unsafe void ConvertColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*(int*)nativeObj = (int)managedObj.getAColor();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative; the result is the proxy's native
	/// document pointer.
	/// </summary>
	internal static unsafe void ConvertDocumentToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsADocument();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for the display style.
	/// </summary>
	internal static unsafe void ConvertDisplayStyleToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleProxy managedObj, AnalysisDisplayStyle** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayStyleProxyTypeConverter.h", 76, "APIAnalysisDisplayStyleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayStyle();
	}

	/// <summary>
	/// Uses the same null rules as ConvertColorEntryToNative, for vector settings.
	/// </summary>
	internal static unsafe void ConvertVectorSettingsToNative(Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayVectorSettingsProxy managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisDisplayVectorSettingsProxyTypeConverter.h", 67, "APIAnalysisDisplayVectorSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisDisplayVectorSettings();
	}

	/// <summary>
	/// Copies the chars at the pointer guh returns for nativeObj into a new managed string,
	/// stopping at the first null char.
	/// </summary>
	internal static unsafe void ConvertAStringToManaged(AString* nativeObj, ref string managedObj)
	{
		managedObj = new string(guh(nativeObj));
	}

	/// <summary>
	/// Takes the same document proxy as ConvertDocumentToNative but asks it for its controlled
	/// const access pointer, with the same null rules.
	/// </summary>
	internal static unsafe void ConvertConstDocAccessToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
	}

	/// <summary>
	/// Copies the ElementId value into a new proxy.
	/// </summary>
	internal static unsafe void ConvertElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Records cs in h before entering it so LeaveCriticalBlock can find the same section. Every
	/// EnterCriticalBlock needs a matching LeaveCriticalBlock on the same h, or the section stays
	/// held.
	/// </summary>
	internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs)
	{
		*(_RTL_CRITICAL_SECTION**)h = cs;
		EnterCriticalSection(cs);
		return h;
	}

	/// <summary>
	/// Leaves the section that EnterCriticalBlock saved in h.
	/// </summary>
	internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
	{
		LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
	}

	internal static unsafe void NoOpVoidPointer(void* pointer)
	{
	}

	/// <summary>
	/// Reads the 64-bit value stored at the start of h.
	/// </summary>
	internal static unsafe long GetInt64Value(Int64Wrapper* h)
	{
		return *(long*)h;
	}

	/// <summary>
	/// The entry is always destructed first. Bit 1 of flags then frees the memory, and bit 4
	/// chooses the sized delete with 16 bytes. flags 0 only destructs, 1 calls plain delete, and 5
	/// calls delete(h, 16). h is returned in every case, even after it was freed.
	/// </summary>
	internal static unsafe void* DeleteColorEntry(AnalysisDisplayColorEntry* h, uint flags)
	{
		DestructColorEntry(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete((void*)h, (ulong)16uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same flag rules as DeleteColorEntry; the sized delete uses 16 bytes.
	/// </summary>
	internal static unsafe void* DeleteColorSettings(AnalysisDisplayColorSettings* h, uint flags)
	{
		DestructColorSettings(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete((void*)h, (ulong)16uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Nulls the held pointer and returns h.
	/// </summary>
	internal static unsafe NativeColorEntryList* ClearPointerHolder(NativeColorEntryList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Uses the same flag rules as DeleteColorEntry; the sized delete uses 48 bytes.
	/// </summary>
	internal static unsafe void* DeleteLegendSettings(AnalysisDisplayLegendSettings* h, uint flags)
	{
		DestructLegendSettings(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete((void*)h, (ulong)48uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same flag rules as DeleteColorEntry; the sized delete uses 16 bytes.
	/// </summary>
	internal static unsafe void* DeleteColoredSurfaceSettings(AnalysisDisplayColoredSurfaceSettings* h, uint flags)
	{
		DestructColoredSurfaceSettings(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete((void*)h, (ulong)16uL);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same flag rules as DeleteColorEntry; the sized delete uses 40 bytes.
	/// </summary>
	internal static unsafe void* DeleteMarkersAndTextSettings(AnalysisDisplayMarkersAndTextSettings* h, uint flags)
	{
		DestructMarkersAndTextSettings(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete((void*)h, (ulong)40uL);
			}
		}
		return (void*)h;
	}
}
