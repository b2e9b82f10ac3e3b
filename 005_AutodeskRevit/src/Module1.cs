/*
 * Connects managed proxy objects to the native objects they wrap. Creator methods wrap a native
 * pointer in a new proxy and pass an ownership flag through. ToManaged converters build proxies
 * from native pointers or values, and ToNative converters write a proxy's native pointer into a
 * caller-supplied slot. Delete methods run a destructor step and then free the memory, depending
 * on flag bits. Allocation helpers share one size rule: a null result for zero bytes, @new below
 * 4096 bytes, and the vector-aligned allocator at 4096 bytes or more.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the 8-byte value at source over the 8 bytes at _Obj, so _Obj ends up holding the same
    /// pointer as source. The long casts fix the width at 8 bytes, which matches a pointer only in
    /// a 64-bit process.
    /// </summary>
    internal static unsafe void CopyPointerValue(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    /// <summary>
    /// Returns the same address it was given; nothing is dereferenced or copied. The pointer
    /// pass-through helpers below behave the same way.
    /// </summary>
    internal static unsafe char** ReturnCharPointer(char** _Val) => _Val;

    internal static unsafe char** EchoCharPointer(char** _Arg) => _Arg;

    internal static unsafe sbyte** ReturnSBytePointer(sbyte** _Val) => _Val;

    internal static unsafe sbyte** EchoSBytePointer(sbyte** _Arg) => _Arg;

    /// <summary>
    /// Reads the element count through _Count and hands it to AllocateWideCharBuffer, so the count
    /// is in characters, not bytes. For example, *_Count = 3000 becomes 6000 bytes and takes the
    /// aligned path. _Count is dereferenced without a check, so it must point to a readable value.
    /// </summary>
    internal static unsafe char* AllocateCharBufferFromPointer(std.agf* _Al, ulong* _Count)
    {
        ulong count = *_Count;
        return AllocateWideCharBuffer(_Al, count);
    }

    internal static unsafe char** ForwardCharPointer(char** _Arg) => _Arg;

    /// <summary>
    /// Byte-sized variant of the same rule: the count read through _Count is used directly as the
    /// byte size, and it is dereferenced without a null check.
    /// </summary>
    internal static unsafe sbyte* AllocateByteBufferFromPointer(std.ma* _Al, ulong* _Count)
    {
        ulong count = *_Count;
        void* buffer;
        // A count of 4096 takes the aligned allocator, 4095 goes to @new, and 0 skips allocation
        // and returns null. Callers must therefore accept null for an empty request.
        if (count >= 4096uL)
        {
            buffer = AllocateManuallyVectorAligned(count);
        }
        else if (count != 0L)
        {
            buffer = @new(count);
        }
        else
        {
            buffer = null;
        }
        return (sbyte*)buffer;
    }

    internal static unsafe sbyte** ForwardSBytePointer(sbyte** _Arg) => _Arg;

    internal static unsafe char* AllocateWideCharBuffer(std.agf* allocator, ulong _Count)
    {
        // Counts above long.MaxValue reach ThrowBadArrayNewLength() before doubling. Any count at or below that limit
        // doubles without wrapping, because 2 * long.MaxValue still fits in a ulong.
        if (_Count > long.MaxValue)
        {
            ThrowBadArrayNewLength();
        }
        ulong byteCount = _Count * 2;
        void* buffer;
        // The threshold is compared against bytes, not characters, which is why the doubling has
        // to come first.
        if (byteCount >= 4096uL)
        {
            buffer = AllocateManuallyVectorAligned(byteCount);
        }
        else if (byteCount != 0L)
        {
            buffer = @new(byteCount);
        }
        else
        {
            buffer = null;
        }
        return (char*)buffer;
    }

    /// <summary>
    /// Byte buffers need no scaling: the element count is the byte count, so the thresholds apply
    /// to _Count directly and 0 returns null.
    /// </summary>
    internal static unsafe sbyte* AllocateByteBuffer(std.ma* allocator, ulong _Count)
    {
        void* buffer;
        if (_Count >= 4096uL)
        {
            buffer = AllocateManuallyVectorAligned(_Count);
        }
        else if (_Count != 0L)
        {
            buffer = @new(_Count);
        }
        else
        {
            buffer = null;
        }
        return (sbyte*)buffer;
    }

    /// <summary>
    /// The same three-way rule without a typed result. Zero bytes give null rather than a
    /// zero-length block, so a null return is not an allocation failure.
    /// </summary>
    internal static unsafe void* AllocateRawBuffer(ulong _Bytes)
    {
        if (_Bytes >= 4096L)
        {
            return AllocateManuallyVectorAligned(_Bytes);
        }
        if (_Bytes != 0L)
        {
            return @new(_Bytes);
        }
        return null;
    }

    /// <summary>
    /// Performs the same limit check and doubling as AllocateWideCharBuffer but allocates nothing.
    /// For example, 10 returns 20, and anything above long.MaxValue reaches ThrowBadArrayNewLength
    /// first.
    /// </summary>
    internal static ulong ComputeWideCharByteSize(ulong _Count)
    {
        if (_Count > long.MaxValue)
        {
            ThrowBadArrayNewLength();
        }
        return _Count * 2L;
    }

    internal static ulong IdentityCount(ulong _Count) => _Count;

    /// <summary>
    /// Writes 8 zero bytes at the start of slot and returns the same pointer, so a caller can clear
    /// a slot and use it in one expression.
    /// </summary>
    internal static unsafe NativeIntCollection* ZeroHandleSlot(NativeIntCollection* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Passes owned through unchanged to the new proxy. The creator methods below differ only in
    /// the native and proxy types they pair.
    /// </summary>
    internal static unsafe object MEPCurveTypeProxy_AbsCurveType_Creator(AbsCurveType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new MEPCurveTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Treats the BoxHandle memory as a GcHandleBos and hands it to FreeBosGcHandle, so both views
    /// must describe the same storage.
    /// </summary>
    internal static unsafe void ReleaseBoxHandle(APIUnmanagedBoxes.BoxHandle* handle)
    {
        FreeBosGcHandle((GcHandleBos*)handle);
    }

    /// <summary>
    /// Copies source's handle into handle and returns the destination, like an assignment operator,
    /// which lets calls be chained.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.BoxHandle* AssignBoxHandle(APIUnmanagedBoxes.BoxHandle* handle, APIUnmanagedBoxes.BoxHandle* source)
    {
        CopyBosHandle((GcHandleBos*)handle, (GcHandleBos*)source);
        return handle;
    }

    /// <summary>
    /// The body is empty, so calling it leaves the handle as it was.
    /// </summary>
    internal static unsafe void ReleaseEmptyHandle(std.ayx* handle)
    {
    }

    internal static unsafe object DuctTypeProxy_AbsDuctType_Creator(AbsDuctType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DuctTypeProxy(pNativeObj, owned);
    }

    internal static unsafe object FlexDuctTypeProxy_AbsFlexDuctType_Creator(AbsFlexDuctType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FlexDuctTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Dereferences nativeObj and passes the ElementId value to the proxy constructor. Unlike the
    /// pointer converters, it has no null check, so nativeObj must be valid.
    /// </summary>
    internal static unsafe void ConvertElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj)
    {
        managedObj = new ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Stores cs in the first field of block before entering the section, because
    /// LeaveCriticalBlock reads the section back from that field. The two calls must be paired on
    /// the same block, or the section stays held.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)block = cs;
        EnterCriticalSection(cs);
        return block;
    }

    /// <summary>
    /// Uses the pointer saved by EnterCriticalBlock. Calling this on a block that was never entered
    /// would read whatever that field holds.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)block);
    }

    /// <summary>
    /// The body is empty, so the handle is not touched.
    /// </summary>
    internal static unsafe void ReleaseVoidHandle(void* handle)
    {
    }

    /// <summary>
    /// Returns the first 8 bytes of the wrapper read as a long.
    /// </summary>
    internal static unsafe long ReadInt64Wrapper(Int64Wrapper* wrapper) => *(long*)wrapper;

    /// <summary>
    /// Runs the destructor step first, then frees only when bit 1 of flags is set. With bit 4 also
    /// set the memory goes through a sized delete of 80 bytes; otherwise AirLoopData_Delete releases it. The
    /// pointer is returned in every case, including when nothing is freed.
    /// </summary>
    internal static unsafe void* DeleteAirLoopData(AirLoopData* obj, uint flags)
    {
        // The destructor step runs for every flags value. For example, flags 0 or 4 destruct only,
        // flags 1 ends in AirLoopData_Delete, and flags 5 ends in the sized delete.
        AirLoopData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                AirLoopData_Delete(obj);
            }
            else
            {
                delete(obj, 80uL);
            }
        }
        return obj;
    }

    internal static unsafe object AirSystemDataProxy_AirLoopData_Creator(AirLoopData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AirSystemDataProxy(pNativeObj, owned);
    }

    internal static unsafe object AnalyticalBusDataProxy_AnalyticalBusData_Creator(AnalyticalBusData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalBusDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a new managed string from the characters returned by AString_GetChars.
    /// </summary>
    internal static unsafe void ConvertNativeStringToManaged(AString* nativeObj, ref string managedObj)
    {
        // The string(char*) constructor reads up to the first null character and copies the
        // characters into managed memory, so later changes to the native buffer do not reach
        // managedObj.
        managedObj = new string(AString_GetChars(nativeObj));
    }

    /// <summary>
    /// Only the mask-1 bit is tested here, and it always leads to the 80-byte sized delete; there
    /// is no second delete path, so flags 1 and 5 behave the same.
    /// </summary>
    internal static unsafe void* DeleteCurrentCalculationData(AnalyticalCurrentCalculationData* obj, uint flags)
    {
        AnalyticalCurrentCalculationData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 80uL);
        }
        return obj;
    }

    /// <summary>
    /// A null pointer yields a null proxy. Any other pointer is wrapped with owned set to false, so
    /// the proxy borrows an object whose lifetime stays with the native side.
    /// </summary>
    internal static unsafe void ConvertCurrentCalculationDataToManaged(AnalyticalCurrentCalculationData* nativeObj, ref AnalyticalCurrentCalculationDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new AnalyticalCurrentCalculationDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Writes the proxy's native pointer into *nativeObj. For a null proxy, the AllowNull option
    /// writes a null pointer, any other option throws ArgumentNullExceptionProxy carrying
    /// convParam.ArgName, and a null convParam leaves *nativeObj unchanged. The other ToNative
    /// converters here follow this pattern.
    /// </summary>
    internal static unsafe void ConvertCurrentCalculationDataToNative(AnalyticalCurrentCalculationDataProxy managedObj, AnalyticalCurrentCalculationData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIAnalyticalCurrentCalculationDataProxyTypeConverter.h", 72, "APIAnalyticalCurrentCalculationDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsAnalyticalCurrentCalculationData();
        }
    }

    /// <summary>
    /// Takes the pointer held in the first field of the record rather than the record itself. If
    /// that pointer is null, managedObj becomes null and the record is left as it was.
    /// </summary>
    internal static unsafe void ConvertDemandLoadDetailsToManaged(SizedRecord019* nativeObj, ref AnalyticalDemandLoadCalculationDetailsDataProxy managedObj)
    {
        AnalyticalDemandLoadCalculationDetailsData* nativePtr = *(AnalyticalDemandLoadCalculationDetailsData**)nativeObj;
        if (nativePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            // The slot was cleared just before this proxy is built with owned set to true, so the
            // proxy becomes the only holder of the pointer.
            managedObj = new AnalyticalDemandLoadCalculationDetailsDataProxy(nativePtr, true);
        }
    }

    internal static unsafe object AnalyticalDistributionNodePropertyDataProxy_AnalyticalDistributionNodePropertyData_Creator(AnalyticalDistributionNodePropertyData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalDistributionNodePropertyDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same null handling as ConvertCurrentCalculationDataToNative; otherwise stores the document's
    /// native pointer.
    /// </summary>
    internal static unsafe void ConvertDocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsADocument();
        }
    }

    internal static unsafe object AnalyticalLoadScenarioProxy_AnalyticalLoadCase_Creator(AnalyticalLoadCase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalLoadScenarioProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Hands the whole conversion to mxn, passing managedObj by reference so mxn can assign it.
    /// </summary>
    internal static unsafe void ConvertDemandFactorValueToManaged(ElectricalDemandFactorValue* nativeObj, ref ElectricalDemandFactorValueProxy managedObj)
    {
        mxn(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same pattern: for a null proxy, AllowNull writes null, any other option throws, and a null
    /// convParam leaves the slot as it was.
    /// </summary>
    internal static unsafe void ConvertDemandFactorValueToNative(ElectricalDemandFactorValueProxy managedObj, ElectricalDemandFactorValue** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIElectricalDemandFactorValueProxyTypeConverter.h", 80, "APIElectricalDemandFactorValueProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsElectricalDemandFactorValue();
        }
    }

    /// <summary>
    /// Tests only the mask-1 bit, which leads to a 96-byte sized delete; with any flags the
    /// destructor step still runs first.
    /// </summary>
    internal static unsafe void* DeleteDemandLoadDetailsData(AnalyticalDemandLoadCalculationDetailsData* obj, uint flags)
    {
        AnalyticalDemandLoadCalculationDetailsData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 96uL);
        }
        return obj;
    }

    /// <summary>
    /// Clears the first 8 bytes at slot and returns slot, like ZeroHandleSlot.
    /// </summary>
    internal static unsafe azi* ZeroPointerSlot(azi* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Same flag scheme as DeleteAirLoopData: bit 1 asks for the memory to be freed, and bit 4
    /// picks the sized delete of 48 bytes over AnalyticalLoadClassificationData_Delete. Without bit 1 only the destructor step AnalyticalLoadClassificationData_Destruct runs
    /// and the object memory stays allocated.
    /// </summary>
    internal static unsafe void* DeleteLoadClassificationData(AnalyticalLoadClassificationData* obj, uint flags)
    {
        // For example, flags 1 ends in AnalyticalLoadClassificationData_Delete, flags 5 ends in
        // the 48-byte sized delete, and flags 0 only destructs.
        AnalyticalLoadClassificationData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                AnalyticalLoadClassificationData_Delete(obj);
            }
            else
            {
                delete(obj, 48uL);
            }
        }
        return obj;
    }

    internal static unsafe object AnalyticalLoadClassificationDataProxy_AnalyticalLoadClassificationData_Creator(AnalyticalLoadClassificationData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalLoadClassificationDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same flag scheme: bit 1 frees and bit 4 picks the sized 40-byte delete over AnalyticalLoadCombinationData_Delete. The object
    /// pointer is returned whether or not it was freed.
    /// </summary>
    internal static unsafe void* DeleteLoadCombinationData(AnalyticalLoadCombinationData* obj, uint flags)
    {
        // For example, flags 5 frees through the 40-byte sized delete, while flags 4 alone frees
        // nothing.
        AnalyticalLoadCombinationData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                AnalyticalLoadCombinationData_Delete(obj);
            }
            else
            {
                delete(obj, 40uL);
            }
        }
        return obj;
    }

    internal static unsafe object AnalyticalLoadScenariosDataProxy_AnalyticalLoadCombinationData_Creator(AnalyticalLoadCombinationData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalLoadScenariosDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same flag scheme: bit 1 frees and bit 4 picks the sized 104-byte delete over ElectricalPerPhaseData_Delete.
    /// </summary>
    internal static unsafe void* DeletePerPhaseData(ElectricalPerPhaseData* obj, uint flags)
    {
        // The destructor step runs before any free. With flags 1 the object ends in
        // ElectricalPerPhaseData_Delete, and with 5 it ends in the 104-byte sized delete.
        ElectricalPerPhaseData_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                ElectricalPerPhaseData_Delete(obj);
            }
            else
            {
                delete(obj, 104uL);
            }
        }
        return obj;
    }

    internal static unsafe object AnalyticalPowerDistributableNodeDataProxy_AnalyticalPowerDistributableNodeData_Creator(AnalyticalPowerDistributableNodeData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalPowerDistributableNodeDataProxy(pNativeObj, owned);
    }

    internal static unsafe object AnalyticalPowerSourceDataProxy_AnalyticalPowerSourceData_Creator(AnalyticalPowerSourceData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalPowerSourceDataProxy(pNativeObj, owned);
    }

    internal static unsafe object AnalyticalTransferSwitchDataProxy_AnalyticalTransferSwitchData_Creator(AnalyticalTransferSwitchData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalTransferSwitchDataProxy(pNativeObj, owned);
    }

    internal static unsafe object AnalyticalTransformerDataProxy_AnalyticalTransformerData_Creator(AnalyticalTransformerData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AnalyticalTransformerDataProxy(pNativeObj, owned);
    }

    internal static unsafe object AreaBasedLoadDataProxy_AreaBasedLoadData_Creator(AreaBasedLoadData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AreaBasedLoadDataProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTrayConduitBaseProxy_CableTrayConduitBase_Creator(CableTrayConduitBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTrayConduitBaseProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTrayConduitRunBaseProxy_CableTrayConduitRunBase_Creator(CableTrayConduitRunBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTrayConduitRunBaseProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTrayProxy_CableTray_Creator(CableTray* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTrayProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTrayRunProxy_CableTrayRun_Creator(CableTrayRun* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTrayRunProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTraySettingsProxy_CableTraySettingsElem_Creator(CableTraySettingsElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTraySettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Hands the conversion to mzm, which assigns managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void ConvertRbsSizeToManaged(RbsSize* nativeObj, ref MEPSizeProxy managedObj)
    {
        mzm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null handling as the other ToNative converters; otherwise stores the native size
    /// pointer from the proxy.
    /// </summary>
    internal static unsafe void ConvertRbsSizeToNative(MEPSizeProxy managedObj, RbsSize** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsSizeProxyTypeConverter.h", 80, "APIRbsSizeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsRbsSize();
        }
    }

    /// <summary>
    /// Iterator deletes test only the mask-1 bit and use a fixed 32-byte sized delete; the
    /// destructor step always runs first.
    /// </summary>
    internal static unsafe void* DeleteCableTraySizeIterator(CableTraySizeIterator* obj, uint flags)
    {
        CableTraySizeIterator_Destruct(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 32uL);
        }
        return obj;
    }

    internal static unsafe object CableTraySizesProxy_CableTraySizesElem_Creator(CableTraySizesElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTraySizesProxy(pNativeObj, owned);
    }

    internal static unsafe object CableTrayTypeProxy_CableTrayType_Creator(CableTrayType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CableTrayTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Hands the conversion to mzv, which assigns managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void ConvertTableCellDataToManaged(TableCellCombinedParameterData* nativeObj, ref TableCellCombinedParameterDataProxy managedObj)
    {
        mzv(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null handling as the other ToNative converters; otherwise stores the proxy's table-cell
    /// data pointer.
    /// </summary>
    internal static unsafe void ConvertTableCellDataToNative(TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APITableCellCombinedParameterDataProxyTypeConverter.h", 80, "APITableCellCombinedParameterDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsTableCellCombinedParameterData();
        }
    }

    /// <summary>
    /// Clears the first 8 bytes of the record and returns the same pointer.
    /// </summary>
    internal static unsafe NativeTableCellCombinedParameterData* ZeroRecordSlot(NativeTableCellCombinedParameterData* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    internal static unsafe object CircuitNamingSchemeProxy_CircuitNamingScheme_Creator(CircuitNamingScheme* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CircuitNamingSchemeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Takes a DocumentProxy but stores the pointer that getNativeObjectAsControlledConstDocAccess
    /// returns, not the one ConvertDocumentToNative would store. A null proxy is handled like the
    /// other ToNative converters.
    /// </summary>
    internal static unsafe void ConvertConstDocAccessToNative(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
        }
    }

    internal static unsafe object CircuitNamingSchemeSettingsProxy_CircuitNamingSchemeSettings_Creator(CircuitNamingSchemeSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CircuitNamingSchemeSettingsProxy(pNativeObj, owned);
    }

    internal static unsafe object ConduitProxy_Conduit_Creator(Conduit* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConduitProxy(pNativeObj, owned);
    }

    internal static unsafe object ConduitRunProxy_ConduitRun_Creator(ConduitRun* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConduitRunProxy(pNativeObj, owned);
    }

    internal static unsafe object ConduitSettingsProxy_ConduitSettingsElem_Creator(ConduitSettingsElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConduitSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same pattern: for a null proxy, AllowNull writes null, other options throw, and a null
    /// convParam writes nothing.
    /// </summary>
    internal static unsafe void ConvertConduitSizeToNative(ConduitSizeProxy managedObj, ConduitSize** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIConduitSizeProxyTypeConverter.h", 80, "APIConduitSizeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConduitSize();
        }
    }

    /// <summary>
    /// Wraps a non-null set with owned set to false, so deleting the set stays with whoever owns
    /// the native object.
    /// </summary>
    internal static unsafe void ConvertConduitSizesToManaged(ConduitSizeSet* nativeObj, ref ConduitSizesProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ConduitSizesProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Tests only the mask-1 bit; when set, frees through a 32-byte sized delete after the
    /// destructor step.
    /// </summary>
    internal static unsafe void* DeleteConduitSizeSettingIterator(ConduitSizeSettingIterator* obj, uint flags)
    {
        ConduitSizeSettingIterator_Destruct(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 32uL);
        }
        return obj;
    }

    internal static unsafe object ConduitSizeSettingsProxy_ConduitSizesElem_Creator(ConduitSizesElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConduitSizeSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same flag scheme: bit 1 frees and bit 4 picks the sized 40-byte delete over ConduitSize_Delete.
    /// </summary>
    internal static unsafe void* DeleteConduitSize(ConduitSize* obj, uint flags)
    {
        // For example, flags 1 frees through ConduitSize_Delete and flags 5 through the 40-byte
        // sized delete.
        ConduitSize_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                ConduitSize_Delete(obj);
            }
            else
            {
                delete(obj, 40uL);
            }
        }
        return obj;
    }

    /// <summary>
    /// Same single-bit scheme as the other iterator deletes, freeing 32 bytes when mask 1 is set.
    /// </summary>
    internal static unsafe void* DeleteConduitSizeIterator(ConduitSizeIterator* obj, uint flags)
    {
        ConduitSizeIterator_Destruct(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 32uL);
        }
        return obj;
    }

    /// <summary>
    /// Same flag scheme: bit 1 frees and bit 4 picks the sized 32-byte delete over ConduitSizeSet_Delete.
    /// </summary>
    internal static unsafe void* DeleteConduitSizeSet(ConduitSizeSet* obj, uint flags)
    {
        // For example, flags 4 alone destructs without freeing, and flags 5 frees through the
        // 32-byte sized delete.
        ConduitSizeSet_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                ConduitSizeSet_Delete(obj);
            }
            else
            {
                delete(obj, 32uL);
            }
        }
        return obj;
    }

    internal static unsafe object ConduitTypeProxy_ConduitType_Creator(ConduitType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConduitTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Writes 8 zero bytes at slot and returns slot so the call can be used in an expression.
    /// </summary>
    internal static unsafe lt* ZeroLinkSlot(lt* slot)
    {
        *(long*)slot = 0L;
        return slot;
    }

    /// <summary>
    /// Runs the Plane destructor on the wrapper's memory and frees nothing, so the storage itself
    /// stays with the caller.
    /// </summary>
    internal static unsafe void ReleasePlaneWrapper(HandlePositions.PlaneWrapper* wrapper)
    {
        Plane_Destruct((Plane*)wrapper);
    }

    /// <summary>
    /// Takes ownership in the same way as ConvertDemandLoadDetailsToManaged: it reads the pointer
    /// from the record, clears the record's slot, and wraps the pointer with owned set to true. A
    /// null pointer gives a null proxy and leaves the record untouched.
    /// </summary>
    internal static unsafe void TakeConfigurationReloadInfo(SizedRecord054* nativeObj, ref ConfigurationReloadInfoProxy managedObj)
    {
        ConfigurationReloadInfo* nativePtr = *(ConfigurationReloadInfo**)nativeObj;
        if (nativePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new ConfigurationReloadInfoProxy(nativePtr, true);
        }
    }

    /// <summary>
    /// The owning route to a ConnectionValidationInfoProxy: the record's slot is zeroed and the
    /// proxy gets owned set to true. ConvertConnectionValidationInfoToManaged is the borrowing
    /// route for the same proxy type.
    /// </summary>
    internal static unsafe void TakeConnectionValidationInfo(SizedRecord055* nativeObj, ref ConnectionValidationInfoProxy managedObj)
    {
        ConnectionValidationInfo* nativePtr = *(ConnectionValidationInfo**)nativeObj;
        if (nativePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new ConnectionValidationInfoProxy(nativePtr, true);
        }
    }

    /// <summary>
    /// The borrowing route: the pointer is wrapped with owned set to false and nothing is cleared,
    /// so the caller keeps its responsibility for the object.
    /// </summary>
    internal static unsafe void ConvertConnectionValidationInfoToManaged(ConnectionValidationInfo* nativeObj, ref ConnectionValidationInfoProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ConnectionValidationInfoProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Same null handling as the other ToNative converters; otherwise stores the proxy's
    /// validation-info pointer.
    /// </summary>
    internal static unsafe void ConvertConnectionValidationInfoToNative(ConnectionValidationInfoProxy managedObj, ConnectionValidationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIConnectionValidationInfoProxyTypeConverter.h", 72, "APIConnectionValidationInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConnectionValidationInfo();
        }
    }

    /// <summary>
    /// Wraps a non-null warning pointer with owned set to false; a null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertConnectionValidationWarningToManaged(ConnectionValidationWarning* nativeObj, ref ConnectionValidationWarningProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ConnectionValidationWarningProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Same flag scheme: bit 1 frees and bit 4 picks the sized 24-byte delete over NetworkSegmentId_Delete.
    /// </summary>
    internal static unsafe void* DeleteNetworkSegmentId(NetworkSegmentId* obj, uint flags)
    {
        // For example, flags 1 ends in NetworkSegmentId_Delete, flags 5 in the 24-byte sized
        // delete, and flags 0 only destructs.
        NetworkSegmentId_Destruct(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                NetworkSegmentId_Delete(obj);
            }
            else
            {
                delete(obj, 24uL);
            }
        }
        return obj;
    }

    /// <summary>
    /// Hands the conversion to nbs, passing managedObj by reference so nbs can assign it.
    /// </summary>
    internal static unsafe void ConvertNetworkSegmentIdToManaged(NetworkSegmentId* nativeObj, ref MEPNetworkSegmentIdProxy managedObj)
    {
        nbs(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same pattern: for a null proxy, AllowNull writes null, other options throw with the argument
    /// name, and a null convParam leaves *nativeObj unchanged.
    /// </summary>
    internal static unsafe void ConvertNetworkSegmentIdToNative(MEPNetworkSegmentIdProxy managedObj, NetworkSegmentId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APINetworkSegmentIdProxyTypeConverter.h", 80, "APINetworkSegmentIdProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsNetworkSegmentId();
        }
    }
}
