internal partial class Module1 {
    /// <summary>
    /// Declared as an import from the RevitNative library using the Cdecl convention. SetLastError
    /// is on, so the native error code is captured after each call and can be read with
    /// Marshal.GetLastWin32Error. SuppressUnmanagedCodeSecurity skips the per-call security stack
    /// walk. FreeNativeBlock forwards its block pointer here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("RevitNative",
                               SetLastError = true,
                               CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void snm(void* p0);

    /// <summary>
    /// Imported from RevitNative with the same settings as snm. The three element-copy helpers
    /// below pass destination, source and a byte count in that order, and ignore the returned
    /// pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("RevitNative",
                               SetLastError = true,
                               CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Turns an element count into a byte count by multiplying by 8 and hands it to memmove with
    /// the destination first. For example, count 5 copies 40 bytes from fromObj to toObj. A count
    /// of 0 passes a length of 0.
    /// </summary>
    internal static unsafe void CopyEightByteElements(void* toObj, void* fromObj, ulong count, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool unusedFlag) {
        Module1.memmove(toObj, fromObj, count * 8);
    }

    /// <summary>
    /// Same shape as CopyEightByteElements but with 4-byte elements. For example, count 5 becomes
    /// 20 bytes and count 0 becomes a length of 0.
    /// </summary>
    internal static unsafe void CopyFourByteElements(void* toObj, void* fromObj, ulong count, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool unusedFlag) {
        Module1.memmove(toObj, fromObj, count * 4);
    }

    /// <summary>
    /// The byte count is worked out once, as count times 8. For example, count 2 gives 16.
    /// </summary>
    internal static unsafe void CopyEightByteBlock(void* toObj, void* fromObj, ulong count) {
        ulong byteCount = count * 8;
        // skq receives the destination, the byte count, the source and the byte count again, so
        // both size arguments always hold the same value.
        skq(toObj, byteCount, fromObj, byteCount);
    }

    /// <summary>
    /// The body matches CopyEightByteElements exactly. Both go through memmove with count times 8
    /// bytes.
    /// </summary>
    internal static unsafe void MoveEightByteElements(void* toObj, void* fromObj, ulong count, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool unusedFlag) {
        Module1.memmove(toObj, fromObj, count * 8);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsXyzHandleEqual(NativeInterop.NativeSlotRecord* h, NativeInterop.NativeSlotRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Writes the address of _Ptr into the first 8 bytes of the record. The XYZ it points to is not
    /// read or copied. A null _Ptr stores 0.
    /// </summary>
    internal static unsafe NativeInterop.NativeSlotRecord* SetXyzHandle(NativeInterop.NativeSlotRecord* h, XYZUtils.XYZ* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        // Returns the same record pointer it was given, so a set can be chained into a comparison
        // or another call.
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPipeFittingHandleEqual(NativeInterop.NativeRefRecord* h, NativeInterop.NativeRefRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// _Ptr is a pointer to a pointer. The record therefore keeps the address of that pointer slot,
    /// not the address of the pressure-drop item the slot refers to.
    /// </summary>
    internal static unsafe NativeInterop.NativeRefRecord* SetPipeFittingHandle(NativeInterop.NativeRefRecord* h, PipeFittingAndAccessoryPressureDropItem** _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBdoHandleEqual(NativeInterop.NativeStampRecord* h, NativeInterop.NativeStampRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the NativeQword082 address in the record's first field. IsBdoHandleEqual compares
    /// that same field.
    /// </summary>
    internal static unsafe NativeInterop.NativeStampRecord* SetBdoHandle(NativeInterop.NativeStampRecord* h, NativeQword082* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCia(CoreSupport.ChunkArea* h) {
    }

    internal static unsafe void ReleaseCfw(CoreSupport.ConfigWindow* h) {
    }

    /// <summary>
    /// Reinterprets the axr as a LayoutBlock059 and passes it to ree. The pointer is returned
    /// unchanged, so the caller still holds the same address afterwards.
    /// </summary>
    internal static unsafe std.axr* DestroyAxr(std.axr* h) {
        ree(((std.LayoutBlock059*)(h)));
        return h;
    }

    internal static unsafe RbsElectricalSystem** GetAxrElementsPointer(std.axr* h) {
        // Reads the 64-bit address held in the record's first field and adds 32 bytes to it. The
        // addition is done on a long, so it moves 32 bytes, not 32 elements; for example, a stored
        // 0x1000 gives 0x1020. A stored 0 gives 32, not null.
        return (RbsElectricalSystem**)((*((long*)h)) + 32);
    }

    /// <summary>
    /// Overwrites only the first 8 bytes with 0 and leaves any later bytes as they were. The
    /// three-argument overload further down writes a node address into the same field instead.
    /// </summary>
    internal static unsafe std.LayoutBlock059* ResetCib(std.LayoutBlock059* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBaxHandleEqual(NativeInterop.NativeSizeRecord* h, NativeInterop.NativeSizeRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the SizedRecord097 address in the first field. Paired with IsBaxHandleEqual, which
    /// compares that field.
    /// </summary>
    internal static unsafe NativeInterop.NativeSizeRecord* SetBaxHandle(NativeInterop.NativeSizeRecord* h, SizedRecord097* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFabricationDimHandleEqual(NativeInterop.NativeTimestampRecord* h, NativeInterop.NativeTimestampRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Like the pipe-fitting setter, this takes a pointer to a pointer. It stores the address of
    /// the FabricationDim* slot itself.
    /// </summary>
    internal static unsafe NativeInterop.NativeTimestampRecord* SetFabricationDimHandle(NativeInterop.NativeTimestampRecord* h, FabricationDim** _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBckHandleEqual(NativeInterop.NativeStateRecord* h, NativeInterop.NativeStateRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeStateRecord* SetBckHandle(NativeInterop.NativeStateRecord* h, SizedRecord115* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCic(CoreSupport.ChunkIndex* h) {
    }

    internal static unsafe void ReleaseCfy(CoreSupport.ConfigFlow* h) {
    }

    /// <summary>
    /// Same pattern as DestroyAxr, but the axs is handed to rej as a LayoutBlock055. Its element
    /// pointer comes from GetAxsElementsPointer, and ResetCid clears it.
    /// </summary>
    internal static unsafe std.axs* DestroyAxs(std.axs* h) {
        rej(((std.LayoutBlock055*)(h)));
        return h;
    }

    internal static unsafe FabricationPartSizeMap* GetAxsElementsPointer(std.axs* h) {
        // Returns the stored address plus 32 bytes, typed as FabricationPartSizeMap*. The same
        // offset is used by the other …ElementsPointer methods in this class.
        return (FabricationPartSizeMap*)((*((long*)h)) + 32);
    }

    /// <summary>
    /// Clears the first field to 0. The overload taking _Pnode sets that same field to a node
    /// address.
    /// </summary>
    internal static unsafe std.LayoutBlock055* ResetCid(std.LayoutBlock055* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFabricationItemFileHandleEqual(NativeInterop.NativePointerRecord* h, NativeInterop.NativePointerRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the address of a FabricationItemFile* slot, not the file itself. SetBazItemFile, by
    /// contrast, stores a file address directly into a SizedRecord102.
    /// </summary>
    internal static unsafe NativeInterop.NativePointerRecord* SetFabricationItemFileHandle(NativeInterop.NativePointerRecord* h, FabricationItemFile** _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFabricationItemFolderHandleEqual(NativeInterop.NativeCounterRecord* h, NativeInterop.NativeCounterRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeCounterRecord* SetFabricationItemFolderHandle(NativeInterop.NativeCounterRecord* h, FabricationItemFolder** _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBbcHandleEqual(NativeInterop.NativeLengthRecord* h, NativeInterop.NativeLengthRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeLengthRecord* SetBbcHandle(NativeInterop.NativeLengthRecord* h, SizedRecord103* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIntHandleEqual(NativeInterop.NativeValueRecord* h, NativeInterop.NativeValueRecord* _Right) {
        // Compares where the two records point, not the int values at those places. For example,
        // two records pointing at different ints that both hold 7 compare unequal.
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Keeps only the address of the int. Later changes to that int are seen through the record,
    /// and nothing is copied here.
    /// </summary>
    internal static unsafe NativeInterop.NativeValueRecord* SetIntHandle(NativeInterop.NativeValueRecord* h, int* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBazHandleEqual(NativeInterop.NativeKeyRecord* h, NativeInterop.NativeKeyRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeKeyRecord* SetBazHandle(NativeInterop.NativeKeyRecord* h, SizedRecord102* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBbsHandleEqual(NativeInterop.NativeMaskRecord* h, NativeInterop.NativeMaskRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeMaskRecord* SetBbsHandle(NativeInterop.NativeMaskRecord* h, SizedRecord112* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBayHandleEqual(NativeInterop.NativeIndexRecord* h, NativeInterop.NativeIndexRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the SizedRecord099 address in the first field. IsBayHandleEqual compares that field.
    /// </summary>
    internal static unsafe NativeInterop.NativeIndexRecord* SetBayHandle(NativeInterop.NativeIndexRecord* h, SizedRecord099* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAStringHandleEqual(NativeInterop.cei* h, NativeInterop.cei* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the AString address in the first field of the cei record. The string contents are not
    /// touched.
    /// </summary>
    internal static unsafe NativeInterop.cei* SetAStringHandle(NativeInterop.cei* h, AString* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDoubleHandleEqual(NativeInterop.NativeCodeRecord* h, NativeInterop.NativeCodeRecord* _Right) {
        // Like IsIntHandleEqual, this compares addresses only. Two distinct doubles holding the
        // same number make the records unequal.
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeCodeRecord* SetDoubleHandle(NativeInterop.NativeCodeRecord* h, double* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCie(CoreSupport.CipherEdge* h) {
    }

    internal static unsafe void ReleaseCga(CoreSupport.CachedAddress* h) {
    }

    /// <summary>
    /// Hands the axt to ren as a LayoutBlock051 and returns the same pointer. GetAxtElementsPointer
    /// and ResetCif work on the same first field.
    /// </summary>
    internal static unsafe std.axt* DestroyAxt(std.axt* h) {
        ren(((std.LayoutBlock051*)(h)));
        return h;
    }

    internal static unsafe ElectricalDemandFactorValue* GetAxtElementsPointer(std.axt* h) {
        // Adds 32 bytes to the stored address and types the result as
        // ElectricalDemandFactorValue*. The same value type is wrapped later by
        // WrapElectricalDemandFactorValue.
        return (ElectricalDemandFactorValue*)((*((long*)h)) + 32);
    }

    internal static unsafe std.LayoutBlock051* ResetCif(std.LayoutBlock051* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDuctFittingHandleEqual(NativeInterop.cee* h, NativeInterop.cee* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the address of the DuctFittingAndAccessoryPressureDropItem* slot in the first field
    /// of the cee record.
    /// </summary>
    internal static unsafe NativeInterop.cee* SetDuctFittingHandle(NativeInterop.cee* h, DuctFittingAndAccessoryPressureDropItem** _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBaoHandleEqual(NativeInterop.NativeOffsetRecord* h, NativeInterop.NativeOffsetRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeOffsetRecord* SetBaoHandle(NativeInterop.NativeOffsetRecord* h, SizedRecord074* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCig(CoreSupport.CopyGuard* h) {
    }

    internal static unsafe void ReleaseCgc(CoreSupport.CommandCell* h) {
    }

    /// <summary>
    /// Passes the axy to rfz as a LayoutBlock068. DestroyAxu takes the same path, so axy and axu
    /// share their destroy routine.
    /// </summary>
    internal static unsafe std.axy* DestroyAxy(std.axy* h) {
        rfz(((std.LayoutBlock068*)(h)));
        return h;
    }

    /// <summary>
    /// Zeroes the first field of the LayoutBlock068. The overload with _Pnode writes a
    /// LayoutBlock008 node address there instead.
    /// </summary>
    internal static unsafe std.LayoutBlock068* ResetCih(std.LayoutBlock068* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    internal static unsafe void ReleaseCii(CoreSupport.CursorIndex* h) {
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPartialFailureResultsHandleEqual(NativeInterop.NativeWordRecord* h, NativeInterop.NativeWordRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// The record keeps the address of the enum value. ConvertPartialFailureResultsEnum reads that
    /// value back as an int.
    /// </summary>
    internal static unsafe NativeInterop.NativeWordRecord* SetPartialFailureResultsHandle(NativeInterop.NativeWordRecord* h, PartialFailureResults.Enum* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCgf(CoreSupport.ChainFrame* h) {
    }

    internal static unsafe std.axz* DestroyAxz(std.axz* h) {
        // Routes the axz to rgb as a LayoutBlock065. DestroyAxv uses the same call, so both types
        // share this destroy step.
        rgb(((std.LayoutBlock065*)(h)));
        return h;
    }

    internal static unsafe std.LayoutBlock065* ResetCij(std.LayoutBlock065* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNetworkSegmentIdHandleEqual(NativeInterop.NativeFlagRecord* h, NativeInterop.NativeFlagRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the NetworkSegmentId address. WrapNetworkSegmentId later accepts a NetworkSegmentId
    /// pointer of the same type.
    /// </summary>
    internal static unsafe NativeInterop.NativeFlagRecord* SetNetworkSegmentIdHandle(NativeInterop.NativeFlagRecord* h, NetworkSegmentId* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTableCellHandleEqual(NativeInterop.NativeLinkRecord* h, NativeInterop.NativeLinkRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeInterop.NativeLinkRecord* SetTableCellHandle(NativeInterop.NativeLinkRecord* h, TableCellCombinedParameterData* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsElementIdHandleEqual(NativeInterop.NativeHandleRecord* h, NativeInterop.NativeHandleRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores the ElementId address in the first field. ToElementIdPointer returns such a pointer
    /// unchanged.
    /// </summary>
    internal static unsafe NativeInterop.NativeHandleRecord* SetElementIdHandle(NativeInterop.NativeHandleRecord* h, ElementId* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsElectricalConnectedPhasesHandleEqual(NativeInterop.NativeCookieRecord* h, NativeInterop.NativeCookieRecord* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Keeps the address of the ElectricalConnectedPhases enum value. The compare method next to it
    /// checks only that address.
    /// </summary>
    internal static unsafe NativeInterop.NativeCookieRecord* SetElectricalConnectedPhasesHandle(NativeInterop.NativeCookieRecord* h, ElectricalConnectedPhases.Enum* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe void ReleaseCik(CoreSupport.CountKey* h) {
    }

    internal static unsafe void ReleaseCgi(CoreSupport.CacheIndex* h) {
    }

    internal static unsafe std.axx* DestroyAxx(std.axx* h) {
        // Sends the axx to rgd as a LayoutBlock069. DestroyAxw makes the same call for axw.
        rgd(((std.LayoutBlock069*)(h)));
        return h;
    }

    internal static unsafe std.LayoutBlock069* ResetCil(std.LayoutBlock069* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsElectricalDemandFactorHandleEqual(NativeInterop.cdt* h, NativeInterop.cdt* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Stores an ElectricalDemandFactorValue address into a cdt record. This is the same element
    /// type that GetAxtElementsPointer yields, so its result can be placed here.
    /// </summary>
    internal static unsafe NativeInterop.cdt* SetElectricalDemandFactorHandle(NativeInterop.cdt* h, ElectricalDemandFactorValue* _Ptr) {
        *((long*)h) = ((long)_Ptr);
        return h;
    }

    internal static unsafe std.cdb** CastCczToCdbArray(CoreSupport.ccz* h) {
        // Only the pointer type changes. No memory is read or written, and the same address comes
        // back.
        return ((std.cdb**)(h));
    }

    internal static unsafe void FreeNativeBlock(CoreSupport.cff* h, void* p, ulong unusedCount) {
        // Passes only the block address p to snm. It is the release counterpart of
        // AllocateNativeBlock below, and both take a cff*.
        Module1.snm(p);
    }

    internal static unsafe std.cdb* AllocateNativeBlock(CoreSupport.cff* h, ulong nObjects, void* hint) {
        // Calls snn with the requested object count, the constant 16 and the hint. It then
        // reinterprets the returned address as a cdb*, and FreeNativeBlock later takes that
        // address.
        return ((std.cdb*)(Module1.snn(nObjects, 16, hint)));
    }

    internal static unsafe NativeNodeAllocator* CastCimToCgm(std.cim* h) {
        // A pure reinterpretation from cim to NativeNodeAllocator. ExtractCimToCgm has the same
        // body.
        return ((NativeNodeAllocator*)(h));
    }

    internal static unsafe std.byl* LoadBrrPointer(CoreSupport.brr* h) {
        // Unlike the Cast… helpers, this dereferences h. It reads the address stored in the first
        // 8 bytes and returns it as a byl*, so h must point at readable memory.
        return ((std.byl*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock086* CastCgqToCiq(std.cgq* h) {
        return ((std.LayoutBlock086*)(h));
    }

    internal static unsafe cir* CastCgqToCir(std.cgq* h) {
        return ((cir*)(h));
    }

    internal static unsafe std.axr* CopyCgqToAxr(std.cgq* h, std.axr* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.LayoutBlock119* CastCgtToCix(std.cgt* h) {
        return ((std.LayoutBlock119*)(h));
    }

    internal static unsafe ciy* CastCgtToCiy(std.cgt* h) {
        return ((ciy*)(h));
    }

    internal static unsafe std.LayoutBlock117* CastCguToCiz(std.cgu* h) {
        return ((std.LayoutBlock117*)(h));
    }

    internal static unsafe cja* CastCguToCja(std.cgu* h) {
        return ((cja*)(h));
    }

    internal static unsafe std.LayoutBlock095* CastCgvToCjb(std.cgv* h) {
        return ((std.LayoutBlock095*)(h));
    }

    internal static unsafe cjc* CastCgvToCjc(std.cgv* h) {
        return ((cjc*)(h));
    }

    internal static unsafe std.bxu* LoadBsiPointer(CoreSupport.bsi* h) {
        // Dereferences h and returns the address held in its first field, typed as bxu*.
        return ((std.bxu*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock081* CastCgwToCjd(std.cgw* h) {
        return ((std.LayoutBlock081*)(h));
    }

    internal static unsafe cje* CastCgwToCje(std.cgw* h) {
        return ((cje*)(h));
    }

    internal static unsafe std.axs* CopyCgwToAxs(std.cgw* h, std.axs* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe SizedRecord102* SetBazItemFile(SizedRecord102* h, FabricationItemFile* p) {
        *((long*)h) = ((long)p);
        return h;
    }

    internal static unsafe std.bso* LoadBsnPointer(CoreSupport.bsn* h) {
        return ((std.bso*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock078* CastCgyToCjg(std.cgy* h) {
        return ((std.LayoutBlock078*)(h));
    }

    internal static unsafe NativeNodeHandleA* CastCgyToCjh(std.cgy* h) {
        return ((NativeNodeHandleA*)(h));
    }

    /// <summary>
    /// Copies the cgy's first field into the axt. ExtractCgyToAxt has the same body.
    /// </summary>
    internal static unsafe std.axt* CopyCgyToAxt(std.cgy* h, std.axt* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.CjHandle* DestroyCj(std.CjHandle* h) {
        // Passes the handle to DestructLayoutBlock061, reinterpreted as a LayoutBlock061. The
        // handle pointer itself is returned unchanged.
        DestructLayoutBlock061(((std.LayoutBlock061*)(h)));
        return h;
    }

    internal static unsafe RbsSize* GetCjElementsPointer(std.CjHandle* h) {
        // Reads the handle's stored address and offsets it by 32 bytes to reach the RbsSize data.
        // As with the other element pointers, a zero stored value gives 32.
        return (RbsSize*)((*((long*)h)) + 32);
    }

    internal static unsafe std.bwt* LoadBthPointer2(CoreSupport.bth* h) {
        // LoadBthPointer2 and LoadBthPointer have identical bodies. Each reads the first field of
        // the bth and types it as bwt*.
        return ((std.bwt*)(*((long*)h)));
    }

    internal static unsafe std.bwt* LoadBthPointer(CoreSupport.bth* h) {
        return ((std.bwt*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock105* CastChgToCjw(std.chg* h) {
        return ((std.LayoutBlock105*)(h));
    }

    internal static unsafe cjx* CastChgToCjx(std.chg* h) {
        return ((cjx*)(h));
    }

    internal static unsafe std.axx* CopyChgToAxx(std.chg* h, std.axx* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.btk* LoadBtjPointer(CoreSupport.btj* h) {
        // Dereferences the btj and returns the address in its first 8 bytes as a btk*.
        return ((std.btk*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock104* CastChiToCka(std.chi* h) {
        return ((std.LayoutBlock104*)(h));
    }

    internal static unsafe NativeNodeHandleB* CastChiToCkb(std.chi* h) {
        return ((NativeNodeHandleB*)(h));
    }

    internal static unsafe std.axy* CopyChiToAxy(std.chi* h, std.axy* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.LayoutBlock108* CastChjToCkc(std.chj* h) {
        return ((std.LayoutBlock108*)(h));
    }

    internal static unsafe ckd* CastChjToCkd(std.chj* h) {
        return ((ckd*)(h));
    }

    internal static unsafe std.LayoutBlock106* CastChkToCke(std.chk* h) {
        return ((std.LayoutBlock106*)(h));
    }

    internal static unsafe ckf* CastChkToCkf(std.chk* h) {
        return ((ckf*)(h));
    }

    internal static unsafe std.wf* DestroyWf(std.wf* h) {
        // Passes the wf to DestructLayoutBlock053. ResetYc and GetWfElementsPointer act on the
        // same first field.
        DestructLayoutBlock053(((std.LayoutBlock053*)(h)));
        return h;
    }

    internal static unsafe ElementId* GetWfElementsPointer(std.wf* h) {
        // Offsets the stored address by 32 bytes and types the result as ElementId*.
        return (ElementId*)((*((long*)h)) + 32);
    }

    /// <summary>
    /// Clears the LayoutBlock053's first field to 0 and leaves the remaining bytes unchanged.
    /// </summary>
    internal static unsafe std.LayoutBlock053* ResetYc(std.LayoutBlock053* h) {
        *((long*)h) = ((long)0);
        return h;
    }

    internal static unsafe std.LayoutBlock109* CastBtvToBum(std.btv* h) {
        return ((std.LayoutBlock109*)(h));
    }

    internal static unsafe NativeNodeHandleC* CastBtvToCkh(std.btv* h) {
        return ((NativeNodeHandleC*)(h));
    }

    internal static unsafe ht* CastGaToHt(std.ga* h) {
        return ((ht*)(h));
    }

    internal static unsafe std.btx* LoadBtwPointer(CoreSupport.btw* h) {
        // Reads the address stored in the btw and returns it as a btx*.
        return ((std.btx*)(*((long*)h)));
    }

    internal static unsafe std.LayoutBlock100* CastChmToCki(std.chm* h) {
        return ((std.LayoutBlock100*)(h));
    }

    internal static unsafe NativeNodeHandleD* CastChmToCkj(std.chm* h) {
        return ((NativeNodeHandleD*)(h));
    }

    internal static unsafe std.axz* CopyChmToAxz(std.chm* h, std.axz* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.wf* CopyHoToWf(std.ho* h, std.wf* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.axr* InitAxr(std.axr* h, std.ckk* node, std.LayoutBlock086* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axs* InitAxs(std.axs* h, std.ckl* node, std.LayoutBlock081* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axt* InitAxt(std.axt* h, std.ckm* node, std.LayoutBlock078* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axx* InitAxx(std.axx* h, std.LayoutBlock009* node, std.LayoutBlock105* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axy* InitAxy(std.axy* h, std.LayoutBlock008* node, std.LayoutBlock104* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axz* InitAxz(std.axz* h, std.LayoutBlock005* node, std.LayoutBlock100* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axw* InitAxw(std.axw* h, std.LayoutBlock009* node, std.LayoutBlock105* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axu* InitAxu(std.axu* h, std.LayoutBlock008* node, std.LayoutBlock104* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    internal static unsafe std.axv* InitAxv(std.axv* h, std.LayoutBlock005* node, std.LayoutBlock100* list) {
        *((long*)h) = ((long)node);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxrEqual(std.axr* h, std.axr* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe std.LayoutBlock059* ResetCib(std.LayoutBlock059* h, std.ckk* _Pnode, std.LayoutBlock086* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxsEqual(std.axs* h, std.axs* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe std.LayoutBlock055* ResetCid(std.LayoutBlock055* h, std.ckl* _Pnode, std.LayoutBlock081* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxtEqual(std.axt* h, std.axt* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe std.LayoutBlock051* ResetCif(std.LayoutBlock051* h, std.ckm* _Pnode, std.LayoutBlock078* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    internal static unsafe std.cgd* GetAxyElementsPointer(std.axy* h) {
        // Offsets the axy's stored address by 32 bytes to give a cgd*. GetAxuElementsPointer
        // returns the same type from an axu.
        return (std.cgd*)((*((long*)h)) + 32);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxuEqual(std.axu* h, std.axu* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    /// <summary>
    /// Uses rfz, the same call as DestroyAxy, with the axu viewed as a LayoutBlock068.
    /// </summary>
    internal static unsafe std.axu* DestroyAxu(std.axu* h) {
        rfz(((std.LayoutBlock068*)(h)));
        return h;
    }

    internal static unsafe std.LayoutBlock068* ResetCih(std.LayoutBlock068* h, std.LayoutBlock008* _Pnode, std.LayoutBlock104* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    internal static unsafe std.cgg* GetAxzElementsPointer(std.axz* h) {
        return (std.cgg*)((*((long*)h)) + 32);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxvEqual(std.axv* h, std.axv* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe std.axv* DestroyAxv(std.axv* h) {
        // Calls rgb just as DestroyAxz does, so axv and axz are torn down the same way.
        rgb(((std.LayoutBlock065*)(h)));
        return h;
    }

    internal static unsafe std.LayoutBlock065* ResetCij(std.LayoutBlock065* h, std.LayoutBlock005* _Pnode, std.LayoutBlock100* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    internal static unsafe std.cgj* GetAxxElementsPointer(std.axx* h) {
        return (std.cgj*)((*((long*)h)) + 32);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAxwEqual(std.axw* h, std.axw* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe std.axw* DestroyAxw(std.axw* h) {
        // Calls rgd just as DestroyAxx does, with the axw viewed as a LayoutBlock069.
        rgd(((std.LayoutBlock069*)(h)));
        return h;
    }

    internal static unsafe std.LayoutBlock069* ResetCil(std.LayoutBlock069* h, std.LayoutBlock009* _Pnode, std.LayoutBlock105* _Plist) {
        *((long*)h) = ((long)_Pnode);
        return h;
    }

    internal static unsafe NativeNodeAllocator* CastCglToCgm(std.cgl* h) {
        return ((NativeNodeAllocator*)(h));
    }

    internal static unsafe NativeElementIdPlusIndexNode* CastBrnToBut(std.brn* h) {
        return ((NativeElementIdPlusIndexNode*)(h));
    }

    internal static unsafe NativeIndexPlusElementIdNode* CastBrqToBuv(std.brq* h) {
        return ((NativeIndexPlusElementIdNode*)(h));
    }

    internal static unsafe cir* CastCktToCir(std.ckt* h) {
        return ((cir*)(h));
    }

    internal static unsafe std.axr* ExtractCgqToAxr(std.cgq* h, std.axr* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe ciy* CastCkxToCiy(std.ckx* h) {
        return ((ciy*)(h));
    }

    internal static unsafe cja* CastCkyToCja(std.cky* h) {
        return ((cja*)(h));
    }

    internal static unsafe cjc* CastCkzToCjc(std.ckz* h) {
        return ((cjc*)(h));
    }

    internal static unsafe cje* CastClaToCje(std.cla* h) {
        return ((cje*)(h));
    }

    internal static unsafe std.axs* ExtractCgwToAxs(std.cgw* h, std.axs* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe NativeNodeHandleA* CastClcToCjh(std.clc* h) {
        return ((NativeNodeHandleA*)(h));
    }

    internal static unsafe std.LayoutBlock078* ExtractCgyToCjg(std.cgy* h) {
        return ((std.LayoutBlock078*)(h));
    }

    internal static unsafe std.axt* ExtractCgyToAxt(std.cgy* h, std.axt* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreCjEqual(std.CjHandle* h, std.CjHandle* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe cjx* CastClkToCjx(std.clk* h) {
        return ((cjx*)(h));
    }

    internal static unsafe std.LayoutBlock105* ExtractChgToCjw(std.chg* h) {
        return ((std.LayoutBlock105*)(h));
    }

    internal static unsafe std.axw* CopyChgToAxx(std.chg* h, std.axw* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe NativeNodeHandleB* CastClmToCkb(std.clm* h) {
        return ((NativeNodeHandleB*)(h));
    }

    internal static unsafe std.LayoutBlock104* ExtractChiToCka(std.chi* h) {
        return ((std.LayoutBlock104*)(h));
    }

    internal static unsafe std.axu* CopyChiToAxy(std.chi* h, std.axu* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe ckd* CastClnToCkd(std.cln* h) {
        return ((ckd*)(h));
    }

    internal static unsafe ckf* CastCloToCkf(std.clo* h) {
        return ((ckf*)(h));
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreWfEqual(std.wf* h, std.wf* _Right) {
        return (*((long*)h) == *((long*)_Right));
    }

    internal static unsafe NativeNodeHandleC* CastClqToCkh(std.clq* h) {
        return ((NativeNodeHandleC*)(h));
    }

    internal static unsafe ht* CastIcToHt(std.ic* h) {
        return ((ht*)(h));
    }

    internal static unsafe NativeNodeHandleD* CastClrToCkj(std.clr* h) {
        return ((NativeNodeHandleD*)(h));
    }

    internal static unsafe std.LayoutBlock100* ExtractChmToCki(std.chm* h) {
        return ((std.LayoutBlock100*)(h));
    }

    internal static unsafe std.axv* CopyChmToAxz(std.chm* h, std.axv* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.LayoutBlock079* CastHoToHu(std.ho* h) {
        return ((std.LayoutBlock079*)(h));
    }

    internal static unsafe NativeElementIdNode* CastHoToHv(std.ho* h) {
        return ((NativeElementIdNode*)(h));
    }

    internal static unsafe std.wf* ExtractHoToWf(std.ho* h, std.wf* target) {
        *((long*)target) = *((long*)h);
        return target;
    }

    internal static unsafe std.cgd* GetAxuElementsPointer(std.axu* h) {
        return (std.cgd*)((*((long*)h)) + 32);
    }

    internal static unsafe std.cgg* GetAxvElementsPointer(std.axv* h) {
        return (std.cgg*)((*((long*)h)) + 32);
    }

    internal static unsafe std.cgj* GetAxwElementsPointer(std.axw* h) {
        return (std.cgj*)((*((long*)h)) + 32);
    }

    internal static unsafe NativeNodeAllocator* ExtractCimToCgm(std.cim* h) {
        return ((NativeNodeAllocator*)(h));
    }

    internal static unsafe NativeElementIdPlusIndexNode* CastByvToBut(std.byv* h) {
        return ((NativeElementIdPlusIndexNode*)(h));
    }

    internal static unsafe NativeIndexPlusElementIdNode* CastBywToBuv(std.byw* h) {
        return ((NativeIndexPlusElementIdNode*)(h));
    }

    internal static unsafe std.LayoutBlock086* ExtractCgqToCiq(std.cgq* h) {
        return ((std.LayoutBlock086*)(h));
    }

    internal static unsafe std.LayoutBlock081* ExtractCgwToCjd(std.cgw* h) {
        return ((std.LayoutBlock081*)(h));
    }

    internal static unsafe SizedRecord102* SetBazItemFile(SizedRecord102* h, SizedRecord102* source) {
        // The address is read from source before source is cleared; reversing these steps would
        // lose it. After the call h holds the file address and source holds 0. If h and source are
        // the same record, the final write puts the address back, so it survives.
        FabricationItemFile* file = ((FabricationItemFile*)(*((long*)source)));
        *((long*)source) = ((long)0);
        *((long*)h) = ((long)file);
        return h;
    }

    internal static unsafe NativeElementIdNode* CastIeToHv(std.ie* h) {
        return ((NativeElementIdNode*)(h));
    }

    internal static unsafe void WrapElectricalDemandFactorValue(ElectricalDemandFactorValue* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj, _api_proxytype_tag_refclass tag) {
        // Forwards the native pointer and the managed reference to mxn, which may assign
        // managedObj. ProxyElectricalDemandFactorValue has the same body.
        mxn(nativeObj, ref managedObj);
    }

    internal static unsafe void ProxyElectricalDemandFactorValue(ElectricalDemandFactorValue* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj, _api_proxytype_tag_refclass tag) {
        mxn(nativeObj, ref managedObj);
    }

    internal static unsafe void WrapAnalyticalDemandLoadCalculationDetailsData(SizedRecord019* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDemandLoadCalculationDetailsDataProxy managedObj, _api_proxytype_tag_refclass tag) {
        // Reads the native address from the first field of the SizedRecord019.
        long address = *((long*)nativeObj);
        // A zero address produces a null proxy, and the native record is left as it is.
        if (address == 0) {
            managedObj = null;
        } else {
            AnalyticalDemandLoadCalculationDetailsData* detailsData = ((AnalyticalDemandLoadCalculationDetailsData*)(address));
            *((long*)nativeObj) = ((long)0);
            // The new proxy receives the detached pointer and true as its second constructor
            // argument.
            managedObj = new Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDemandLoadCalculationDetailsDataProxy(detailsData, true);
        }
    }

    internal static unsafe void MarshalTableCellCombinedParameterDataToNative(ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        // Forwards the managed proxy, the output slot and the conversion parameter to
        // ConvertTableCellDataToNative. Any writes to nativeObj happen there.
        ConvertTableCellDataToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe TableCellCombinedParameterData* ToTableCellCombinedParameterDataPointer(TableCellCombinedParameterData* t) {
        // Returns the pointer it is given, with no read or conversion.
        return t;
    }

    internal static unsafe void WrapTableCellCombinedParameterData(TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, _api_proxytype_tag_refclass tag) {
        // Hands the native data and the managed reference to mzv, which may set managedObj.
        mzv(nativeObj, ref managedObj);
    }

    internal static unsafe void WrapNetworkSegmentId(NetworkSegmentId* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj, _api_proxytype_tag_refclass tag) {
        // Forwards to nbs, which receives the MEPNetworkSegmentIdProxy by reference and may set
        // it.
        nbs(nativeObj, ref managedObj);
    }

    internal static unsafe ElementId* ToElementIdPointer(ElementId* t) {
        return t;
    }

    internal static unsafe void ConvertPartialFailureResultsEnum(PartialFailureResults.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Fabrication.PartialFailureResultsProxy managedObj, _api_proxytype_tag_enum tag) {
        // Reads 4 bytes from nativeObj as an int and casts it to the proxy enum. For example, a
        // native 2 becomes proxy value 2. C# enum casts do no range check, so a value with no
        // named member still passes through.
        managedObj = ((Autodesk.Revit.Proxy.DB.Fabrication.PartialFailureResultsProxy)(*((int*)nativeObj)));
    }

}
