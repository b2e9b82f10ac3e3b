/*
 * Helper routines over native holders whose first 8 bytes store a pointer. Typed Get/Set pairs sit
 * on top of GetLinkedObject and SetLinkedObject: a setter takes a reference through
 * AcquireReference for any non-null object before linking it, and a getter casts whatever the link
 * holds back to the expected type. Read, Has and Reset helpers load, test or zero that raw 8-byte
 * slot. Dispose helpers tear down the object a holder owns or drop its link, then use bit 0 of a
 * flags word to decide whether the holder's own block is deleted as well. Release helpers drop the
 * link and leave the holder's memory to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Points the item-folder link at ptr. A non-null folder goes through AcquireReference, and the
    /// value it returns is what SetLinkedObject stores. A null ptr is passed on as null and no
    /// reference is taken. The method returns h so calls can be chained.
    /// </summary>
    internal static unsafe ItemFolderLinkHandle* SetItemFolderLink(ItemFolderLinkHandle* h, FabricationItemFolder* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            // The cast to ReferenceableClass lets one AcquireReference routine serve every linked
            // type set in this file.
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Reads the object the link currently names and reinterprets it as a FabricationService.
    /// Nothing checks the object's real type, so this must only be called on handles filled by
    /// SetFabricationServiceLink.
    /// </summary>
    internal static unsafe FabricationService* GetFabricationServiceLink(FabricationServiceLinkHandle* h) {
        return (FabricationService*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-link sequence as the item-folder setter, for a FabricationService. Passing
    /// null stores null in the link.
    /// </summary>
    internal static unsafe FabricationServiceLinkHandle* SetFabricationServiceLink(FabricationServiceLinkHandle* h, FabricationService* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    internal static unsafe void ReleaseCallbackOne(ulong count, void* buffer) {
    }
    internal static unsafe void ReleaseCallbackTwo(ulong count, void* buffer) {
    }
    internal static unsafe void ReleaseCallbackThree(ulong count, void* buffer) {
    }
    /// <summary>
    /// Typed read of the network change service link. The result is only as valid as the object
    /// last stored by SetNetworkChangeServiceLink.
    /// </summary>
    internal static unsafe FabricationNetworkChangeService* GetNetworkChangeServiceLink(NetworkChangeServiceLinkHandle* h) {
        return (FabricationNetworkChangeService*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links a network change service, taking a reference first when ptr is non-null.
    /// </summary>
    internal static unsafe NetworkChangeServiceLinkHandle* SetNetworkChangeServiceLink(NetworkChangeServiceLinkHandle* h, FabricationNetworkChangeService* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Typed read of the service button link.
    /// </summary>
    internal static unsafe FabricationServiceButton* GetServiceButtonLink(ServiceButtonLinkHandle* h) {
        return (FabricationServiceButton*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links a service button, taking a reference only for a non-null pointer.
    /// </summary>
    internal static unsafe ServiceButtonLinkHandle* SetServiceButtonLink(ServiceButtonLinkHandle* h, FabricationServiceButton* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    internal static unsafe void ReleaseButtonCallback(ulong count, void* buffer) {
    }
    internal static unsafe void ReleaseBufferCallback(ulong count, void* buffer) {
    }
    /// <summary>
    /// Typed read of the pressure-drop item link.
    /// </summary>
    internal static unsafe PipeFittingAndAccessoryPressureDropItem* GetPressureDropItemLink(PressureDropItemLinkHandle* h) {
        return (PipeFittingAndAccessoryPressureDropItem*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links a pressure-drop item. A null item clears the link without acquiring anything.
    /// </summary>
    internal static unsafe PressureDropItemLinkHandle* SetPressureDropItemLink(PressureDropItemLinkHandle* h, PipeFittingAndAccessoryPressureDropItem* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Typed read of the pressure-drop data link.
    /// </summary>
    internal static unsafe PipeFittingAndAccessoryPressureDropData* GetPressureDropDataLink(PressureDropDataLinkHandle* h) {
        return (PipeFittingAndAccessoryPressureDropData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links pressure-drop data through the same null-aware acquire step.
    /// </summary>
    internal static unsafe PressureDropDataLinkHandle* SetPressureDropDataLink(PressureDropDataLinkHandle* h, PipeFittingAndAccessoryPressureDropData* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Typed read of the fixture flow data link.
    /// </summary>
    internal static unsafe PipePlumbingFixtureFlowData* GetFixtureFlowDataLink(FixtureFlowDataLinkHandle* h) {
        return (PipePlumbingFixtureFlowData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links fixture flow data, acquiring a reference first for a non-null pointer.
    /// </summary>
    internal static unsafe FixtureFlowDataLinkHandle* SetFixtureFlowDataLink(FixtureFlowDataLinkHandle* h, PipePlumbingFixtureFlowData* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Typed read of the pipe pressure-drop link.
    /// </summary>
    internal static unsafe PipePressureDropData* GetPipePressureDropLink(PipePressureDropLinkHandle* h) {
        return (PipePressureDropData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links pipe pressure-drop data. Returning h keeps the setter usable in a chained expression.
    /// </summary>
    internal static unsafe PipePressureDropLinkHandle* SetPipePressureDropLink(PipePressureDropLinkHandle* h, PipePressureDropData* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    internal static unsafe void ReleasePressureCallback(ulong count, void* buffer) {
    }
    /// <summary>
    /// Reads the iterator link. Here the handle type is NativeMEPNetworkIterator rather than a
    /// dedicated link-handle struct, but it is still treated as a ProxyLink.
    /// </summary>
    internal static unsafe MEPNetworkIterator* GetNetworkIteratorLink(NativeMEPNetworkIterator* h) {
        return (MEPNetworkIterator*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links an MEPNetworkIterator into its native handle, acquiring a reference for a non-null
    /// iterator.
    /// </summary>
    internal static unsafe NativeMEPNetworkIterator* SetNetworkIteratorLink(NativeMEPNetworkIterator* h, MEPNetworkIterator* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Moves count records of 48 bytes each from fromObj to toObj. For example, count = 3 moves 3 *
    /// 48 = 144 bytes. memmove is used, so the two ranges may overlap. The product is computed in
    /// ulong, so a count above ulong.MaxValue / 48 would wrap.
    /// </summary>
    internal static unsafe void MoveRecords(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 48ul);
    }
    /// <summary>
    /// Typed read of the pipe fitting connector data link.
    /// </summary>
    internal static unsafe PipeFittingAndAccessoryConnectorData* GetConnectorDataLink(NativePipeFittingConnectorData* h) {
        return (PipeFittingAndAccessoryConnectorData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links connector data, acquiring a reference for a non-null pointer before SetLinkedObject.
    /// </summary>
    internal static unsafe NativePipeFittingConnectorData* SetConnectorDataLink(NativePipeFittingConnectorData* h, PipeFittingAndAccessoryConnectorData* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    /// <summary>
    /// Typed read of the pipe fitting and accessory data link.
    /// </summary>
    internal static unsafe PipeFittingAndAccessoryData* GetAccessoryDataLink(NativePipeFittingAndAccessoryData* h) {
        return (PipeFittingAndAccessoryData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Links accessory data using the same acquire-then-set order.
    /// </summary>
    internal static unsafe NativePipeFittingAndAccessoryData* SetAccessoryDataLink(NativePipeFittingAndAccessoryData* h, PipeFittingAndAccessoryData* ptr) {
        ReferenceableClass* n;
        if (ptr != null) {
            n = AcquireReference((ReferenceableClass*)ptr);
        } else {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }
    internal static unsafe void ReleaseAccessoryCallback(ulong count, void* buffer) {
    }
    internal static unsafe void ReleaseBigQuota(CoreSupport.BigQuota* h) {
    }
    internal static unsafe void ReleaseBranchMark(CoreSupport.BranchMark* h) {
    }
    /// <summary>
    /// Reinterprets the holder as the address of its stored pointer, so a caller can write a new
    /// range pointer straight into the first 8 bytes.
    /// </summary>
    internal static unsafe std.RangeStorage** AsHandlePointer(CoreSupport.RangeHandle* h) {
        return (std.RangeStorage**)h;
    }
    /// <summary>
    /// Loads the holder's first 8 bytes as a pointer. A zero slot yields null.
    /// </summary>
    internal static unsafe std.RangeStorage* ReadHandleValue(CoreSupport.RangeHandle* h) {
        return (std.RangeStorage*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandleValue(CoreSupport.RangeHandle* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Writes zero into the slot without freeing what it pointed at. Any storage it owned must
    /// first be released, for example by FreeHandleBuffer, or handed elsewhere.
    /// </summary>
    internal static unsafe CoreSupport.RangeHandle* ResetHandleValue(CoreSupport.RangeHandle* h) {
        *(long*)h = 0L;
        return h;
    }
    internal static unsafe void ReleaseBranchPoint(CoreSupport.BranchPoint* h) {
    }
    /// <summary>
    /// Second-range counterpart of AsHandlePointer: gives the address of the stored pointer.
    /// </summary>
    internal static unsafe std.SecondRangeStorage** AsSecondHandlePointer(CoreSupport.SecondRangeHandle* h) {
        return (std.SecondRangeStorage**)h;
    }
    /// <summary>
    /// Loads the second-range pointer from the holder's first 8 bytes.
    /// </summary>
    internal static unsafe std.SecondRangeStorage* ReadSecondHandleValue(CoreSupport.SecondRangeHandle* h) {
        return (std.SecondRangeStorage*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSecondHandleValue(CoreSupport.SecondRangeHandle* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Clears the second-range slot without freeing its target.
    /// </summary>
    internal static unsafe CoreSupport.SecondRangeHandle* ResetSecondHandleValue(CoreSupport.SecondRangeHandle* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Exposes the owner's slot as a pointer-to-pointer so the owned object's address can be read
    /// or replaced in place.
    /// </summary>
    internal static unsafe std.ThirdOwned** AsThirdHandlePointer(CoreSupport.ThirdOwner* h) {
        return (std.ThirdOwned**)h;
    }
    /// <summary>
    /// Zeroes the slot. The owned object is neither destroyed nor freed here.
    /// </summary>
    internal static unsafe CoreSupport.ThirdOwner* ResetThirdHandleValue(CoreSupport.ThirdOwner* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Same in-place view as AsThirdHandlePointer, for the fourth owner type.
    /// </summary>
    internal static unsafe std.FourthOwned** AsFourthHandlePointer(CoreSupport.FourthOwner* h) {
        return (std.FourthOwned**)h;
    }
    /// <summary>
    /// Empties the fourth owner's slot without releasing its target.
    /// </summary>
    internal static unsafe CoreSupport.FourthOwner* ResetFourthHandleValue(CoreSupport.FourthOwner* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// In-place pointer view for the fifth owner type.
    /// </summary>
    internal static unsafe std.FifthOwned** AsFifthHandlePointer(CoreSupport.FifthOwner* h) {
        return (std.FifthOwned**)h;
    }
    /// <summary>
    /// Empties the fifth owner's slot. Ownership of the old target is not handled here.
    /// </summary>
    internal static unsafe CoreSupport.FifthOwner* ResetFifthHandleValue(CoreSupport.FifthOwner* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Reinterprets the source memory as a StringView in place. No characters are copied, so the
    /// view is valid only while the source memory is.
    /// </summary>
    internal static unsafe std.StringView* AsStringView(std.StringViewSource* h) {
        return (std.StringView*)h;
    }
    internal static unsafe std.StringView* AsStringViewAlias(std.StringViewSource* h) {
        return (std.StringView*)h;
    }
    internal static unsafe std.StringView* AssignStringView(std.StringView* h, std.StringView* _Al) {
        return h;
    }
    /// <summary>
    /// Typed read of a FabricationPattern through the generic link handle.
    /// </summary>
    internal static unsafe FabricationPattern* GetFabricationPatternLink(FabricationLinkHandle* h) {
        return (FabricationPattern*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Zeroes the pointer holder's slot.
    /// </summary>
    internal static unsafe CoreSupport.PointerHolder* ResetPointerHandle(CoreSupport.PointerHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    internal static unsafe void ReleaseSlotHandle(CoreSupport.BlockKey* h) {
    }
    /// <summary>
    /// Treats the holder's first 8 bytes as the base of an array of 8-byte entries and returns the
    /// address of entry n. For example, a base of 0x1000 with n = 3 gives 0x1000 + 24 = 0x1018. The
    /// multiply is done in long, so a large n cannot overflow int. n is not range-checked, so the
    /// caller must keep it inside the array.
    /// </summary>
    internal static unsafe SizedRecord102* GetIndexedSlot(ViewHandle* h, int n) {
        return (SizedRecord102*)(n * 8L + *(long*)h);
    }
    /// <summary>
    /// Loads the slot holder's pointer. An empty holder gives null.
    /// </summary>
    internal static unsafe std.SlotValue* ReadSlotValue(CoreSupport.SlotHolder* h) {
        return (std.SlotValue*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasSlotValue(CoreSupport.SlotHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Empties the slot holder without touching its target.
    /// </summary>
    internal static unsafe CoreSupport.SlotHolder* ResetSlotValue(CoreSupport.SlotHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    internal static unsafe void ReleaseFxHandle(CoreSupport.FlexTag* h) {
    }
    internal static unsafe void ReleaseFyHandle(CoreSupport.FlyTag* h) {
    }
    /// <summary>
    /// Zeroes the first 8 bytes of the layout block and returns it.
    /// </summary>
    internal static unsafe std.LayoutBlock061* ResetFzValue(std.LayoutBlock061* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Hands the stored FailureMessage pointer to the caller and leaves the holder empty, so the
    /// caller now owns the message. The value is copied into n before the slot is cleared, which is
    /// what allows it to be returned. A second call on the same holder returns null.
    /// </summary>
    internal static unsafe FailureMessage* TakeFailureMessage(FailureMessagePtr* h) {
        long n = *(long*)h;
        *(long*)h = 0L;
        return (FailureMessage*)n;
    }
    /// <summary>
    /// Loads the unique holder's stored pointer.
    /// </summary>
    internal static unsafe std.UniqueTarget* ReadBtjValue(CoreSupport.UniqueHolder* h) {
        return (std.UniqueTarget*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBtjValue(CoreSupport.UniqueHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Clears the unique holder without freeing its target, so the previous target must already be
    /// owned elsewhere.
    /// </summary>
    internal static unsafe CoreSupport.UniqueHolder* ResetBtjValue(CoreSupport.UniqueHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// In-place pointer view of the second unique holder's slot.
    /// </summary>
    internal static unsafe std.SecondUniqueTarget** AsBtlPointer(CoreSupport.SecondUniqueHolder* h) {
        return (std.SecondUniqueTarget**)h;
    }
    /// <summary>
    /// Zeroes the second unique holder's slot.
    /// </summary>
    internal static unsafe CoreSupport.SecondUniqueHolder* ResetBtlValue(CoreSupport.SecondUniqueHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// In-place pointer view of the third unique holder's slot.
    /// </summary>
    internal static unsafe std.ThirdUniqueTarget** AsBtnPointer(CoreSupport.ThirdUniqueHolder* h) {
        return (std.ThirdUniqueTarget**)h;
    }
    /// <summary>
    /// Zeroes the third unique holder's slot.
    /// </summary>
    internal static unsafe CoreSupport.ThirdUniqueHolder* ResetBtnValue(CoreSupport.ThirdUniqueHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    internal static unsafe void ReleaseBtpHandle(CoreSupport.BlockPointer* h) {
    }
    internal static unsafe void ReleaseBtrHandle(CoreSupport.BitRoute* h) {
    }
    /// <summary>
    /// In-place pointer view of the shared holder's slot.
    /// </summary>
    internal static unsafe std.SharedTarget** AsBooPointer(CoreSupport.SharedHolder* h) {
        return (std.SharedTarget**)h;
    }
    /// <summary>
    /// Loads the shared holder's stored pointer.
    /// </summary>
    internal static unsafe std.SharedTarget* ReadBooValue(CoreSupport.SharedHolder* h) {
        return (std.SharedTarget*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBooValue(CoreSupport.SharedHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// In-place pointer view of the node holder's slot. The alias below returns the same address.
    /// </summary>
    internal static unsafe std.NodeTarget** AsDePointer(CoreSupport.NodeHolder* h) {
        return (std.NodeTarget**)h;
    }
    internal static unsafe std.NodeTarget** AsDePointerAlias(CoreSupport.NodeHolder* h) {
        return (std.NodeTarget**)h;
    }
    /// <summary>
    /// Loads the node holder's pointer. ReadDeValueAlias performs the identical read.
    /// </summary>
    internal static unsafe std.NodeTarget* ReadDeValue(CoreSupport.NodeHolder* h) {
        return (std.NodeTarget*)(*(long*)h);
    }
    internal static unsafe std.NodeTarget* ReadDeValueAlias(CoreSupport.NodeHolder* h) {
        return (std.NodeTarget*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDeValue(CoreSupport.NodeHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Empties the node holder without releasing the node it named.
    /// </summary>
    internal static unsafe CoreSupport.NodeHolder* ResetDeValue(CoreSupport.NodeHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Copies the 8-byte value from the source into the destination handle and returns the
    /// destination. The source keeps its value, so afterwards both refer to the same target.
    /// </summary>
    internal static unsafe std.CjHandle* CopyGaToCj(std.IteratorSource* h, std.CjHandle* n) {
        *(long*)n = *(long*)h;
        return n;
    }
    /// <summary>
    /// Identical 8-byte copy under a second name.
    /// </summary>
    internal static unsafe std.CjHandle* CopyGaToCjAlias(std.IteratorSource* h, std.CjHandle* n) {
        *(long*)n = *(long*)h;
        return n;
    }
    /// <summary>
    /// Allocates a normal GCHandle for t, which keeps the Type reachable by the garbage collector
    /// until the handle is freed, and stores the handle's IntPtr in h's first 8 bytes. To let t be
    /// collected, the handle must later be recovered with GCHandle.FromIntPtr and freed.
    /// </summary>
    internal static unsafe GcHandleBos* AllocateTypeHandle(GcHandleBos* h, Type t) {
        IntPtr n = (nint)GCHandle.Alloc(t);
        *(long*)h = (long)n.ToPointer();
        return h;
    }
    /// <summary>
    /// Loads the fourth unique holder's pointer.
    /// </summary>
    internal static unsafe std.FourthUniqueTarget* ReadBtwValue(CoreSupport.FourthUniqueHolder* h) {
        return (std.FourthUniqueTarget*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBtwValue(CoreSupport.FourthUniqueHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Zeroes the fourth unique holder's slot.
    /// </summary>
    internal static unsafe CoreSupport.FourthUniqueHolder* ResetBtwValue(CoreSupport.FourthUniqueHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Loads the group holder's pointer. ReadGcValueAlias performs the same read.
    /// </summary>
    internal static unsafe std.GroupTarget* ReadGcValue(CoreSupport.GroupHolder* h) {
        return (std.GroupTarget*)(*(long*)h);
    }
    internal static unsafe std.GroupTarget* ReadGcValueAlias(CoreSupport.GroupHolder* h) {
        return (std.GroupTarget*)(*(long*)h);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasGcValue(CoreSupport.GroupHolder* h) {
        int n;
        if (*(long*)h == 0L) {
            n = 0;
        } else {
            n = 1;
        }
        return (byte)n != 0;
    }
    /// <summary>
    /// Empties the group holder without releasing its target.
    /// </summary>
    internal static unsafe CoreSupport.GroupHolder* ResetGcValue(CoreSupport.GroupHolder* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Destroys the owned duct connector data, then optionally the holder itself. If a target is
    /// present, DestroyDuctConnectorData runs and the target's 208-byte block is deleted. The slot
    /// is zeroed in either case. Bit 0 of flags then decides whether the holder's own 8 bytes are
    /// deleted: with flags = 1 both blocks go, and with flags = 0 the holder stays and reads as
    /// empty.
    /// </summary>
    internal static unsafe void* DisposeConnectorData(SizedRecord074* h, uint flags) {
        DuctFittingAndAccessoryConnectorData* n = (DuctFittingAndAccessoryConnectorData*)(*(long*)h);
        // A null slot skips both the destroy call and the delete, so disposing an empty holder is
        // allowed.
        if (n != null) {
            DestroyDuctConnectorData(n);
            delete((void*)n, 208ul);
        }
        *(long*)h = 0L;
        // Only bit 0 is tested, so other flag bits have no effect.
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        // The returned address is h even when h was just deleted, so callers that passed bit 0
        // must not dereference it.
        return (void*)h;
    }
    /// <summary>
    /// Same dispose sequence for FabricationVersionInfo, whose block is deleted as 32 bytes after
    /// DestroyVersionInfo runs.
    /// </summary>
    internal static unsafe void* DisposeVersionInfo(SizedRecord115* h, uint flags) {
        FabricationVersionInfo* n = (FabricationVersionInfo*)(*(long*)h);
        if (n != null) {
            DestroyVersionInfo(n);
            delete((void*)n, 32ul);
        }
        *(long*)h = 0L;
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Same dispose sequence for FabricationAncillaryUsage, with a 56-byte block.
    /// </summary>
    internal static unsafe void* DisposeAncillaryUsage(SizedRecord097* h, uint flags) {
        FabricationAncillaryUsage* n = (FabricationAncillaryUsage*)(*(long*)h);
        if (n != null) {
            DestroyAncillaryUsage(n);
            delete((void*)n, 56ul);
        }
        *(long*)h = 0L;
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Disposes FabricationConfigurationInfo. After its destroy call the block is released through
    /// FreeBlock rather than a sized delete, and the holder is then handled by flag bit 0 as above.
    /// </summary>
    internal static unsafe void* DisposeConfigurationInfo(SizedRecord099* h, uint flags) {
        FabricationConfigurationInfo* n = (FabricationConfigurationInfo*)(*(long*)h);
        if (n != null) {
            DestroyConfigurationInfo(n);
            FreeBlock((void*)n);
        }
        *(long*)h = 0L;
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Disposes owned pipe connector data (a 208-byte block). ReleaseConnectorHolder repeats the
    /// same steps without the flags check.
    /// </summary>
    internal static unsafe void* DisposeConnectorHolder(NativeQword082* h, uint flags) {
        PipeFittingAndAccessoryConnectorData* n = (PipeFittingAndAccessoryConnectorData*)(*(long*)h);
        if (n != null) {
            DestroyPipeConnectorData(n);
            delete((void*)n, 208ul);
        }
        *(long*)h = 0L;
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Destroys the rep holder in place rather than through a stored pointer. When bit 0 of flags
    /// is set, it then deletes the holder's 48-byte block.
    /// </summary>
    internal static unsafe void* DisposeRepHolder(GRepHolder* h, uint flags) {
        DestroyRepHolder(h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 48ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Drops the link in the holder through ReleaseLink, then deletes the 8-byte holder when bit 0
    /// of flags is set. Each WithFree method below runs this same two-step sequence and differs
    /// only in the pointer type it accepts.
    /// </summary>
    internal static unsafe void* DisposeAwuWithFree(ProxyLinkSlotA* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwtWithFree(NativeWeakPointer* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwsWithFree(NativeObjectHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwrWithFree(NativeRoutingPreferenceManager* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// The accessory data handle is released here as a link. SetAccessoryDataLink is the matching
    /// setter for this handle type.
    /// </summary>
    internal static unsafe void* DisposeAwqWithFree(NativePipeFittingAndAccessoryData* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwpWithFree(NativePipeFittingConnectorData* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the iterator link that SetNetworkIteratorLink filled.
    /// </summary>
    internal static unsafe void* DisposeAwiWithFree(NativeMEPNetworkIterator* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwhWithFree(ProxyLinkSlotB* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwgWithFree(ProxyLinkSlotC* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwfWithFree(ProxyLinkSlotD* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAweWithFree(ProxyLinkSlotE* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAwdWithFree(ProxyLinkSlotF* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the pipe pressure-drop link. The holder survives when flags is 0.
    /// </summary>
    internal static unsafe void* DisposeAwaWithFree(PipePressureDropLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAvvWithFree(FixtureFlowDataLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAvpWithFree(PressureDropDataLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAvoWithFree(PressureDropItemLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the service button link set by SetServiceButtonLink.
    /// </summary>
    internal static unsafe void* DisposeAuuWithFree(ServiceButtonLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAutWithFree(ProxyLinkSlotG* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    [SpecialName]
    internal static unsafe std.StringView* AssignStringViewOperator(std.StringView* h, std.StringView* other) {
        return h;
    }
    /// <summary>
    /// Releases the network change service link. With flags = 1, the 8-byte holder is deleted too.
    /// </summary>
    internal static unsafe void* DisposeAusWithFree(NetworkChangeServiceLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAurWithFree(ProxyLinkSlotH* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAuqWithFree(ProxyLinkSlotI* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the fabrication service link that SetFabricationServiceLink filled.
    /// </summary>
    internal static unsafe void* DisposeAupWithFree(FabricationServiceLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the item-folder link that SetItemFolderLink filled.
    /// </summary>
    internal static unsafe void* DisposeAumWithFree(ItemFolderLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAulWithFree(ItemFileLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAukWithFree(DuctPressureLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAujWithFree(PressureDataLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAuiWithFree(PressureItemLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAufWithFree(DataLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAueWithFree(ConnectorLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAudWithFree(ConverterLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAucWithFree(CollectorLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the configuration reload info link and optionally deletes its holder.
    /// </summary>
    internal static unsafe void* DisposeAubWithFree(ConfigurationReloadInfoLink* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAuaWithFree(ReloadSwapOutInfoLink* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtzWithFree(FabricationVersionInfoLink* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtyWithFree(ConnectionValidationInfoLink* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Weak-pointer holders such as this one go through the same ReleaseLink call as strong link
    /// handles.
    /// </summary>
    internal static unsafe void* DisposeAtxWithFree(NativeConnectionValidationWarningWeakPointer* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtwWithFree(NativeFabricationConfigurationWeakPointer* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtvWithFree(ConduitSizeSetLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtuWithFree(ProxyLinkSlotJ* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAttWithFree(WeakPointerTargetC* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the demand-load link, then applies the usual bit 0 rule to the holder.
    /// </summary>
    internal static unsafe void* DisposeAtsWithFree(DemandLoadLinkHandle* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtrWithFree(CurrentCalculationWeakTarget* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    internal static unsafe void* DisposeAtqWithFree(WeakPointerTargetB* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Releases the link for the first weak-pointer target type, with the same optional 8-byte
    /// holder delete.
    /// </summary>
    internal static unsafe void* DisposeAtpWithFree(WeakPointerTargetA* h, uint flags) {
        ReleaseLink((ProxyLink*)h);
        if ((flags & 1u) != 0u) {
            delete((void*)h, 8ul);
        }
        return (void*)h;
    }
    /// <summary>
    /// Stores the address of first into the handle's 8 bytes and returns the handle.
    /// </summary>
    internal static unsafe std.CjHandle* InitializeFromPair(std.CjHandle* h, std.PairFirst* first, std.LayoutBlock088* second) {
        *(long*)h = (long)first;
        return h;
    }
    /// <summary>
    /// Drops the link through ReleaseLink but leaves the holder's memory with the caller. This
    /// matches DisposeAwuWithFree called with flags = 0.
    /// </summary>
    internal static unsafe void ReleaseAwuHandle(ProxyLinkSlotA* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwtHandle(NativeWeakPointer* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwsHandle(NativeObjectHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwrHandle(NativeRoutingPreferenceManager* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the accessory data handle.
    /// </summary>
    internal static unsafe void ReleaseAwqHandle(NativePipeFittingAndAccessoryData* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwpHandle(NativePipeFittingConnectorData* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the iterator handle.
    /// </summary>
    internal static unsafe void ReleaseAwiHandle(NativeMEPNetworkIterator* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwhHandle(ProxyLinkSlotB* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwgHandle(ProxyLinkSlotC* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwfHandle(ProxyLinkSlotD* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAweHandle(ProxyLinkSlotE* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwdHandle(ProxyLinkSlotF* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAwaHandle(PipePressureDropLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAvvHandle(FixtureFlowDataLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAvpHandle(PressureDropDataLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAvoHandle(PressureDropItemLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the service button handle.
    /// </summary>
    internal static unsafe void ReleaseAuuHandle(ServiceButtonLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAutHandle(ProxyLinkSlotG* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the network change service handle.
    /// </summary>
    internal static unsafe void ReleaseAusHandle(NetworkChangeServiceLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAurHandle(ProxyLinkSlotH* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAuqHandle(ProxyLinkSlotI* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAupHandle(FabricationServiceLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the item-folder handle.
    /// </summary>
    internal static unsafe void ReleaseAumHandle(ItemFolderLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAulHandle(ItemFileLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAukHandle(DuctPressureLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAujHandle(PressureDataLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAuiHandle(PressureItemLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAufHandle(DataLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAueHandle(ConnectorLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAudHandle(ConverterLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAucHandle(CollectorLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the configuration reload info handle.
    /// </summary>
    internal static unsafe void ReleaseAubHandle(ConfigurationReloadInfoLink* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAuaHandle(ReloadSwapOutInfoLink* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtzHandle(FabricationVersionInfoLink* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtyHandle(ConnectionValidationInfoLink* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the connection validation warning weak pointer.
    /// </summary>
    internal static unsafe void ReleaseAtxHandle(NativeConnectionValidationWarningWeakPointer* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtwHandle(NativeFabricationConfigurationWeakPointer* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtvHandle(ConduitSizeSetLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtuHandle(ProxyLinkSlotJ* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAttHandle(WeakPointerTargetC* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the demand-load handle.
    /// </summary>
    internal static unsafe void ReleaseAtsHandle(DemandLoadLinkHandle* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtrHandle(CurrentCalculationWeakTarget* h) {
        ReleaseLink((ProxyLink*)h);
    }
    internal static unsafe void ReleaseAtqHandle(WeakPointerTargetB* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Link-only release for the first weak-pointer target type. The holder itself is not freed.
    /// </summary>
    internal static unsafe void ReleaseAtpHandle(WeakPointerTargetA* h) {
        ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Same teardown as DisposeConnectorHolder with flags = 0. It destroys the pipe connector data
    /// if present, deletes its 208-byte block and zeroes the slot. The holder itself is kept.
    /// </summary>
    internal static unsafe void ReleaseConnectorHolder(NativeQword082* h) {
        PipeFittingAndAccessoryConnectorData* n = (PipeFittingAndAccessoryConnectorData*)(*(long*)h);
        if (n != null) {
            DestroyPipeConnectorData(n);
            delete((void*)n, 208ul);
        }
        *(long*)h = 0L;
    }
    internal static unsafe void ReleaseBusHandle(CoreSupport.BufferOwner* h) {
    }
    /// <summary>
    /// Zeroes the buffer owner's slot without freeing what it held.
    /// </summary>
    internal static unsafe CoreSupport.BufferOwner* ResetBusHandle(CoreSupport.BufferOwner* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Pointer-to-pointer view of the range slot, the same address that AsHandlePointer gives.
    /// </summary>
    internal static unsafe std.RangeStorage** AsHandleArrayPointer(CoreSupport.RangeHandle* h) {
        return (std.RangeStorage**)h;
    }
    /// <summary>
    /// Tears down the range the holder owns. When the stored pointer is nonzero, it passes that
    /// pointer as both arguments to DestroyRange, frees the allocation and zeroes the slot. An
    /// empty holder is left untouched, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void FreeHandleBuffer(CoreSupport.RangeHandle* h) {
        ulong n = (ulong)(*(long*)h);
        int p;
        if (n == 0ul) {
            p = 0;
        } else {
            p = 1;
        }
        if ((byte)p != 0) {
            long o = (long)n;
            DestroyRange(o, o);
            // The allocation is freed through the value still in the slot, which is why the slot
            // is cleared only after this call.
            FreeAllocation(*(long*)h);
            *(long*)h = 0L;
        }
    }
    internal static unsafe void ReleaseBucPointer(std.LayoutBlock080* h, std.LayoutBlockPointer* _Ptr) {
    }
    /// <summary>
    /// Reinterprets the tree storage as its layout block in place. The alias below does the same.
    /// </summary>
    internal static unsafe std.LayoutBlock080* AsBucPointer(std.TreeStorage* h) {
        return (std.LayoutBlock080*)h;
    }
    internal static unsafe std.LayoutBlock080* AsBucPointerAlias(std.TreeStorage* h) {
        return (std.LayoutBlock080*)h;
    }
    /// <summary>
    /// Views the same tree storage as a NativeElementIdPlusIndexNode pointer without copying.
    /// </summary>
    internal static unsafe NativeElementIdPlusIndexNode* AsButPointer(std.TreeStorage* h) {
        return (NativeElementIdPlusIndexNode*)h;
    }
    internal static unsafe void ReleaseBuuHandle(CoreSupport.SecondBufferOwner* h) {
    }
    /// <summary>
    /// Zeroes the second buffer owner's slot.
    /// </summary>
    internal static unsafe CoreSupport.SecondBufferOwner* ResetBuuValue(CoreSupport.SecondBufferOwner* h) {
        *(long*)h = 0L;
        return h;
    }
    /// <summary>
    /// Pointer-to-pointer view of the second range slot.
    /// </summary>
    internal static unsafe std.SecondRangeStorage** AsSecondHandleArrayPointer(CoreSupport.SecondRangeHandle* h) {
        return (std.SecondRangeStorage**)h;
    }
    /// <summary>
    /// Second-range counterpart of FreeHandleBuffer. When the slot is nonzero, it calls
    /// DestroySecondRange with the stored pointer twice, frees the allocation, then zeroes the
    /// slot. A zero slot is skipped.
    /// </summary>
    internal static unsafe void FreeSecondHandleBuffer(CoreSupport.SecondRangeHandle* h) {
        ulong n = (ulong)(*(long*)h);
        int p;
        if (n == 0ul) {
            p = 0;
        } else {
            p = 1;
        }
        if ((byte)p != 0) {
            long o = (long)n;
            DestroySecondRange(o, o);
            FreeAllocation(*(long*)h);
            *(long*)h = 0L;
        }
    }
    internal static unsafe void ReleaseBuePointer(std.LayoutBlock082* h, std.SecondLayoutBlockPointer* _Ptr) {
    }
    /// <summary>
    /// In-place layout block view of the second tree storage. The alias below returns the same
    /// address.
    /// </summary>
    internal static unsafe std.LayoutBlock082* AsBuePointer(std.SecondTreeStorage* h) {
        return (std.LayoutBlock082*)h;
    }
    internal static unsafe std.LayoutBlock082* AsBuePointerAlias(std.SecondTreeStorage* h) {
        return (std.LayoutBlock082*)h;
    }
    /// <summary>
    /// Views the second tree storage as a NativeIndexPlusElementIdNode pointer, without copying.
    /// </summary>
    internal static unsafe NativeIndexPlusElementIdNode* AsBuvPointer(std.SecondTreeStorage* h) {
        return (NativeIndexPlusElementIdNode*)h;
    }
    internal static unsafe void ReleaseBvaHandle(CoreSupport.ThirdBufferOwner* h) {
    }
}
