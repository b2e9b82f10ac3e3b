internal partial class Module1
{
    /// <summary>
    /// Reads a native JoistSystem into a BeamSystemProxy. The two types have different names, and
    /// all conversion work, including what is assigned to managedObj, happens in
    /// CreateBeamSystemFromNative.
    /// </summary>
    internal static unsafe void ReadBeamSystem(JoistSystem* nativeObj, ref Autodesk.Revit.Proxy.DB.BeamSystemProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateBeamSystemFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike most writers here, the XYZ proxy is passed by value and the native target is an
    /// XYZUtils.XYZ pointer rather than a pointer-to-pointer slot. UnwrapXyzProxy therefore
    /// receives the address of the native XYZ itself, together with convParam.
    /// </summary>
    internal static unsafe void WriteXyz(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
    {
        UnwrapXyzProxy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native side is a Level** slot, so UnwrapLevelProxy receives the address of a pointer
    /// slot, not a Level pointer. The proxy goes in by ref while the converter takes it by value.
    /// </summary>
    internal static unsafe void WriteLevel(ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj, Level** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapLevelProxy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Like WriteXyz, the proxy is passed by value and the native target is a HostOrLinkElementId
    /// value addressed directly, not a pointer slot.
    /// </summary>
    internal static unsafe void WriteLinkElementId(Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_hostorlinkelementid tag)
    {
        UnwrapLinkElementIdProxy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads a native SpanDirectionSymbol through CreateSpanDirectionSymbolFromNative. The tag
    /// parameter is not consulted in the body.
    /// </summary>
    internal static unsafe void ReadSpanDirectionSymbol(SpanDirectionSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateSpanDirectionSymbolFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Write half of the StructuralConnectionHandler pair. It fills a StructuralConnectionHandler**
    /// slot, while the read half below takes a StructuralConnectionHandler pointer.
    /// </summary>
    internal static unsafe void WriteStructuralConnectionHandler(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy managedObj, StructuralConnectionHandler** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapStructuralConnectionHandler(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadStructuralConnectionHandler(StructuralConnectionHandler* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralConnectionHandlerFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same pattern as WriteLevel: the converter receives the address of an Element** slot and the
    /// proxy by value.
    /// </summary>
    internal static unsafe void WriteElement(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapElementProxy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native source type is SteelElementCell, which differs in name from the proxy it produces
    /// (SteelElementPropertiesProxy).
    /// </summary>
    internal static unsafe void ReadSteelElementProperties(SteelElementCell* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateSteelElementPropertiesFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A ReferenceProxy is written into a Pick** slot, so the native form of a reference on this
    /// path is a Pick pointer produced by UnwrapReferenceProxyPick.
    /// </summary>
    internal static unsafe void WriteReference(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapReferenceProxyPick(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Every enum writer here stores the proxy's integer value into the first four bytes of the
    /// native enum without a range check, so any int the proxy holds crosses unchanged, whether or
    /// not it names a member. The matching readers cast those four bytes back the same way.
    /// </summary>
    internal static unsafe void WriteSteelElementRegenChangeType(ref Autodesk.Revit.Proxy.DB.Structure.SteelElementRegenChangeTypeProxy managedObj, SteelElementRegenChangeType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// The constructor new string(char*) copies characters up to the first null character, so
    /// anything after an embedded null in the native buffer is not carried into the managed string.
    /// </summary>
    internal static unsafe void ReadAString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
    {
        // The proxy string is built from the character pointer returned by ReadAStringChars, so the managed
        // copy does not depend on the native AString staying alive.
        managedObj = new string(ReadAStringChars(nativeObj));
    }

    /// <summary>
    /// The tag type is the guid tag, unlike the refclass tag used by the other Unwrap-based
    /// writers. Conversion itself is left to UnwrapFailureDefinitionId.
    /// </summary>
    internal static unsafe void WriteFailureDefinitionId(ref Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy managedObj, FailureDefinitionId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
    {
        UnwrapFailureDefinitionId(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadGeomObjectType(GeomObjectType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        // Reads exactly four bytes from the native enum and casts them to the proxy enum. For
        // example, a stored 2 becomes the proxy member whose value is 2, and any other int is kept
        // as an unnamed value.
        managedObj = (Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy) (*(int*) nativeObj);
    }

    internal static unsafe void WriteGeomObjectType(ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, GeomObjectType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Delegates to CreateSteelProxyElementFromNative, which is handed the SteelProxyElement
    /// pointer as given.
    /// </summary>
    internal static unsafe void ReadSteelProxyElement(SteelProxyElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateSteelProxyElementFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same four-byte cast as the other enum readers, here for ConnectedElementOrder.
    /// </summary>
    internal static unsafe void ReadConnectedElementOrder(ConnectedElementOrder.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy) (*(int*) nativeObj);
    }

    internal static unsafe void WriteConnectedElementOrder(ref Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy managedObj, ConnectedElementOrder.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Fills a StructuralConnectionMatchType** slot. The read side of this type has no counterpart
    /// here; instead, iterator helpers below hand out StructuralConnectionMatchType pointers.
    /// </summary>
    internal static unsafe void WriteStructuralConnectionMatchType(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj, StructuralConnectionMatchType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapStructuralConnectionMatchType(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Read-only direction for the approval type. The native object pointer is passed straight to
    /// its Create converter.
    /// </summary>
    internal static unsafe void ReadStructuralConnectionApprovalType(StructuralConnectionApprovalType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralConnectionApprovalTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A DocumentProxy is written into a ControlledConstDocAccess** slot, so on this path the
    /// native form of a document is that access object, produced by UnwrapDocumentProxy.
    /// </summary>
    internal static unsafe void WriteControlledConstDocAccess(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapDocumentProxy(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadStructuralConnectionCodeCheckingStatus(StructuralConnectionCodeCheckingStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy) (*(int*) nativeObj);
    }

    internal static unsafe void WriteStructuralConnectionCodeCheckingStatus(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy managedObj, StructuralConnectionCodeCheckingStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// The native handle is a single 64-bit word holding a ConnectionInputPoint pointer. A non-zero
    /// word is moved into a new proxy, and a zero word yields a null proxy.
    /// </summary>
    internal static unsafe void ReadConnectionInputPoint(ConnectionInputPointHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj, _api_proxytype_tag_owner tag)
    {
        long handle = *(long*) nativeObj;
        // When the word is zero, managedObj becomes null and the native slot is left as it was, so
        // no proxy is built around an empty handle.
        if ((byte)(handle == 0L? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            // The pointer is taken before the slot is zeroed; the order matters because clearing
            // first would lose it. After this, the native word no longer refers to the object, and
            // only the new proxy holds the pointer.
            ConnectionInputPoint* native = (ConnectionInputPoint*) handle;
            *(long*) nativeObj = 0L;
            managedObj = (Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy) new Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy(native);
        }
    }

    /// <summary>
    /// Reads a StructuralConnectionHandlerType through its Create converter. This is the type-level
    /// counterpart of ReadStructuralConnectionHandler above.
    /// </summary>
    internal static unsafe void ReadStructuralConnectionHandlerType(StructuralConnectionHandlerType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralConnectionHandlerTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Always writes eight bytes into the slot, through a cast to long, so the nint is stored as a
    /// full 64-bit pointer value.
    /// </summary>
    internal static unsafe void WriteNativeIntPtr(ref nint managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
    {
        *(long*) nativeObj = (long) managedObj;
    }

    /// <summary>
    /// Delegates to CreateStructuralConnectionSettingsFromNative with the settings pointer
    /// unchanged.
    /// </summary>
    internal static unsafe void ReadStructuralConnectionSettings(StructuralConnectionSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralConnectionSettingsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Read and write for StructuralConnectionApplyTo use the same four-byte int reinterpretation,
    /// so a value read and then written back is unchanged.
    /// </summary>
    internal static unsafe void ReadStructuralConnectionApplyTo(StructuralConnectionApplyTo.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy) (*(int*) nativeObj);
    }

    internal static unsafe void WriteStructuralConnectionApplyTo(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy managedObj, StructuralConnectionApplyTo.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Delegates to CreateStructuralConnectionTypeFromNative.
    /// </summary>
    internal static unsafe void ReadStructuralConnectionType(StructuralConnectionType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralConnectionTypeFromNative(nativeObj, ref managedObj);
    }

    internal static unsafe void ReadStructuralSection(NativeWord068* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, _api_proxytype_tag_owner tag)
    {
        // A zero first word means the section handle is empty and the proxy is set to null without
        // calling the converter; only a non-zero handle reaches CreateStructuralSectionFromNative.
        if ((byte)(*(long*) nativeObj == 0L? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            // Unlike ReadConnectionInputPoint, this owner reader does not clear the native word
            // itself. The whole NativeWord068 is handed to CreateStructuralSectionFromNative,
            // which is also called with a StructuralSection pointer in
            // ReadStructuralSectionDirect.
            CreateStructuralSectionFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// The write direction goes through ManagedToNativeStructuralSection rather than an Unwrap
    /// method, and targets a StructuralSection** slot.
    /// </summary>
    internal static unsafe void WriteStructuralSection(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, StructuralSection** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeStructuralSection(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same ownership pattern as ReadConnectionInputPoint: read the 64-bit word, return null when
    /// it is zero, otherwise take the pointer and clear the slot.
    /// </summary>
    internal static unsafe void ReadStructuralElementDefinitionData(NativeWord067* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedObj, _api_proxytype_tag_owner tag)
    {
        long handle = *(long*) nativeObj;
        if ((byte)(handle == 0L? 1 : 0) != 0)
        {
            managedObj = null;
        }
        else
        {
            // The pointer is taken before the slot is cleared. The proxy constructor also gets a
            // second argument of true, which the ConnectionInputPoint proxy constructor does not
            // receive.
            StructuralElementDefinitionData* native = (StructuralElementDefinitionData*) handle;
            *(long*) nativeObj = 0L;
            managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy) new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy(native, (bool) true);
        }
    }

    /// <summary>
    /// Four-byte cast, as with the other enum readers. There is no matching writer for this error
    /// code here.
    /// </summary>
    internal static unsafe void ReadStructuralSectionErrorCode(StructuralSectionErrorCode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionErrorCodeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionErrorCodeProxy) (*(int*) nativeObj);
    }

    /// <summary>
    /// Reads a native GCurve into a CurveProxy. WriteCurve below is the reverse direction through a
    /// GCurve** slot.
    /// </summary>
    internal static unsafe void ReadCurve(GCurve* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateCurveFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// YJustification and ZJustification are both read by the same four-byte cast and have no
    /// writers here.
    /// </summary>
    internal static unsafe void ReadYJustification(YJustification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.YJustificationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.YJustificationProxy) (*(int*) nativeObj);
    }

    internal static unsafe void ReadZJustification(ZJustification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ZJustificationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Structure.ZJustificationProxy) (*(int*) nativeObj);
    }

    /// <summary>
    /// Copies the eight-byte double unchanged; there is no conversion between the native and
    /// managed forms.
    /// </summary>
    internal static unsafe void ReadDouble(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
    {
        managedObj = *(double*) nativeObj;
    }

    /// <summary>
    /// Takes a StructuralSection pointer directly. It has no zero check, unlike
    /// ReadStructuralSection, which tests the first word of a NativeWord068 before converting.
    /// </summary>
    internal static unsafe void ReadStructuralSectionDirect(StructuralSection* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralSectionFromNative(nativeObj, ref managedObj);
    }

    internal static unsafe void WriteDouble(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
    {
        *(double*) nativeObj = managedObj;
    }

    /// <summary>
    /// Delegates to ManagedToNativeStructuralSectionAnalysisParams, which receives the address of a
    /// StructuralSectionAnalysisParams** slot.
    /// </summary>
    internal static unsafe void WriteStructuralSectionAnalysisParams(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy managedObj, StructuralSectionAnalysisParams** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeStructuralSectionAnalysisParams(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadStructuralSettings(StructuralSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateStructuralSettingsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Four-byte int write for LoadType. There is no matching reader here.
    /// </summary>
    internal static unsafe void WriteLoadType(ref Autodesk.Revit.Proxy.DB.Structure.LoadTypeProxy managedObj, LoadType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*) nativeObj = (int) managedObj;
    }

    /// <summary>
    /// FamilyInstance is written through ManagedToNativeFamilyInstance, not an Unwrap method, into
    /// a FamilyInstance** slot.
    /// </summary>
    internal static unsafe void WriteFamilyInstance(ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeFamilyInstance(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteCurve(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        UnwrapCurveProxy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native TrussElement maps to a TrussProxy, a different name from the native type.
    /// </summary>
    internal static unsafe void ReadTrussElement(TrussElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.TrussProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        CreateTrussFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns its argument unchanged; the pointer is neither read nor written.
    /// </summary>
    internal static unsafe std.AllocatedBlock*  PassThroughStdHo(std.AllocatedBlock* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the same node address to idg twice, once cast to NodeLink and once to NodeRef. The
    /// allocator argument is not passed on.
    /// </summary>
    internal static unsafe void ReleaseIteratorNode(crs.AllocatorCarrier* allocator, std.NodeStorage* node)
    {
        idg((std.NodeLink*) node, (NodeRef*) node);
    }

    /// <summary>
    /// List counterpart of ReleaseIteratorNode: the same block address goes to idh as both
    /// LinkStorage and LinkRef.
    /// </summary>
    internal static unsafe void ReleaseIteratorList(crs.AllocatorHandle* allocator, std.AllocatedBlock* node)
    {
        idh((std.LinkStorage*) node, (LinkRef*) node);
    }

    internal static unsafe void DisposeStdAvk(std.avk* self)
    {
    }

    /// <summary>
    /// Runs the same idg call as DestroyStdAtn, then frees the storage only when bit 0 of flags is
    /// set. For example, flags 1 or 3 calls delete, while 0 or 2 only runs idg. The pointer value
    /// is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyStdAtnDeleting(std.NodeStorage* self, uint flags)
    {
        idg((std.NodeLink*) self, (NodeRef*) self);
        if ((flags & 1U) != 0U)
        {
            // The block is released with an explicit size of 16 passed to delete.
            delete(self, 16UL);
        }

        return (void*) self;
    }

    /// <summary>
    /// Same shape as DestroyStdAtnDeleting, but for AllocatedBlock storage through idh. It deletes
    /// with size 16 only when flags has bit 0 set.
    /// </summary>
    internal static unsafe void* DestroyStdHoDeleting(std.AllocatedBlock* self, uint flags)
    {
        idh((std.LinkStorage*) self, (LinkRef*) self);
        if ((flags & 1U) != 0U)
        {
            delete(self, 16UL);
        }

        return (void*) self;
    }

    /// <summary>
    /// Equivalent to DestroyStdAtnDeleting called with bit 0 of flags clear: idg runs and nothing
    /// is freed.
    /// </summary>
    internal static unsafe void DestroyStdAtn(std.NodeStorage* self)
    {
        idg((std.NodeLink*) self, (NodeRef*) self);
    }

    /// <summary>
    /// Equivalent to DestroyStdHoDeleting without the delete step.
    /// </summary>
    internal static unsafe void DestroyStdHo(std.AllocatedBlock* self)
    {
        idh((std.LinkStorage*) self, (LinkRef*) self);
    }

    /// <summary>
    /// Only _Ptr reaches jvh; neither the allocator nor _Count is forwarded.
    /// </summary>
    internal static unsafe void DeallocateStdAvc(crs.avw* _Al, std.StdNodeRef* _Ptr, ulong _Count)
    {
        jvh(_Ptr);
    }

    /// <summary>
    /// Passes _Count, 16 and a zero third argument to jvi, then casts the result.
    /// AllocateStdAvcWithHint further down passes its hint in place of that zero.
    /// </summary>
    internal static unsafe std.StdNodeRef* AllocateStdAvc(crs.avw* _Al, ulong _Count)
    {
        return (std.StdNodeRef*) jvi(_Count, 16UL, 0L);
    }

    /// <summary>
    /// Despite the name, this returns true when the two stored 64-bit words differ. For example,
    /// words 1000 and 1000 give false, and 1000 and 1040 give true. TestStdAvrEqual below is the
    /// positive comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvrEquals(NativeLayouts.avr* self, NativeLayouts.avr* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Adds 40 to the stored address in place, so a stored 1000 becomes 1040. It then returns the
    /// same self pointer, so a caller chaining on the result sees the advanced position.
    /// </summary>
    internal static unsafe NativeLayouts.avr* AdvanceStdAvr(NativeLayouts.avr* self)
    {
        *(long*) self = *(long*) self + 40L;
        return self;
    }

    /// <summary>
    /// Reinterprets the stored word as a ConnectionInputPoint pointer. No null check is made, so a
    /// zero word yields a null pointer.
    /// </summary>
    internal static unsafe ConnectionInputPoint* GetStdAvrPointer(NativeLayouts.avr* self)
    {
        return (ConnectionInputPoint*) (*(long*) self);
    }

    /// <summary>
    /// Every iterator family here (avr, avq, avp, avo, avm, avl, avj, avi) is treated as just its
    /// first 64-bit word. This Equals, like the others with that name, returns true only when the
    /// words differ.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvqEquals(NativeLayouts.NativeCellE* self, NativeLayouts.NativeCellE* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps 24 bytes per call, so after three calls a stored 1000 becomes 1072. Each step lands on
    /// the next StructuralConnectionMatchType handed out by GetStdAvqPointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellE* AdvanceStdAvq(NativeLayouts.NativeCellE* self)
    {
        *(long*) self = *(long*) self + 24L;
        return self;
    }

    internal static unsafe StructuralConnectionMatchType* GetStdAvqPointer(NativeLayouts.NativeCellE* self)
    {
        return (StructuralConnectionMatchType*) (*(long*) self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvpEquals(NativeLayouts.avp* self, NativeLayouts.avp* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps eight bytes, one pointer-sized word, per call for this IntArrayHandle iterator.
    /// </summary>
    internal static unsafe NativeLayouts.avp* AdvanceStdAvp(NativeLayouts.avp* self)
    {
        *(long*) self = *(long*) self + 8L;
        return self;
    }

    internal static unsafe IntArrayHandle* GetStdAvpPointer(NativeLayouts.avp* self)
    {
        return (IntArrayHandle*) (*(long*) self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvoEquals(NativeLayouts.avo* self, NativeLayouts.avo* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps 24 bytes per call, the same stride as AdvanceStdAvq, but yields
    /// ConnectionInputPointInfo pointers.
    /// </summary>
    internal static unsafe NativeLayouts.avo* AdvanceStdAvo(NativeLayouts.avo* self)
    {
        *(long*) self = *(long*) self + 24L;
        return self;
    }

    internal static unsafe ConnectionInputPointInfo* GetStdAvoPointer(NativeLayouts.avo* self)
    {
        return (ConnectionInputPointInfo*) (*(long*) self);
    }

    internal static unsafe void DisposeCrsAvx(crs.avx* self)
    {
    }

    internal static unsafe void DisposeCrsAvn(crs.avn* self)
    {
    }

    /// <summary>
    /// Returns the negation of iah, so the result is true exactly when iah reports false for the
    /// pair.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestCrsAvyDifferent(crs.avy* self, crs.avx* other)
    {
        return (byte)(!iah(self, other)? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvmEquals(NativeLayouts.NativeCellB* self, NativeLayouts.NativeCellB* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps 16 bytes per call over FailureDefinitionId entries; AdvanceStdAvl uses the same stride
    /// for GUIDvalue entries.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellB* AdvanceStdAvm(NativeLayouts.NativeCellB* self)
    {
        *(long*) self = *(long*) self + 16L;
        return self;
    }

    internal static unsafe FailureDefinitionId* GetStdAvmPointer(NativeLayouts.NativeCellB* self)
    {
        return (FailureDefinitionId*) (*(long*) self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvlEquals(NativeLayouts.NativeCellC* self, NativeLayouts.NativeCellC* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.NativeCellC* AdvanceStdAvl(NativeLayouts.NativeCellC* self)
    {
        *(long*) self = *(long*) self + 16L;
        return self;
    }

    internal static unsafe GUIDvalue* GetStdAvlPointer(NativeLayouts.NativeCellC* self)
    {
        return (GUIDvalue*) (*(long*) self);
    }

    internal static unsafe void DisposeCrsAvz(crs.avz* self)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAvjEquals(NativeLayouts.NativeCellD* self, NativeLayouts.NativeCellD* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps eight bytes per call; the elements are NativeWord043 values, which AssignLmFromPick
    /// treats as a single 64-bit word.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellD* AdvanceStdAvj(NativeLayouts.NativeCellD* self)
    {
        *(long*) self = *(long*) self + 8L;
        return self;
    }

    internal static unsafe NativeWord043* GetStdAvjPointer(NativeLayouts.NativeCellD* self)
    {
        return (NativeWord043*) (*(long*) self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdAviEquals(NativeLayouts.NativeCellA* self, NativeLayouts.NativeCellA* _Right)
    {
        return (byte)((byte)(*(long*) self == *(long*) _Right ? 1 : 0) == 0? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps eight bytes per call over ElementId entries.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellA* AdvanceStdAvi(NativeLayouts.NativeCellA* self)
    {
        *(long*) self = *(long*) self + 8L;
        return self;
    }

    internal static unsafe ElementId* GetStdAviPointer(NativeLayouts.NativeCellA* self)
    {
        return (ElementId*) (*(long*) self);
    }

    /// <summary>
    /// Reinterprets the pointer; the address is returned unchanged.
    /// </summary>
    internal static unsafe crs.avw* CastCrsAvbToAvw(crs.StdPointerHandle* self)
    {
        return (crs.avw*) self;
    }

    /// <summary>
    /// True exactly when the first 64-bit word is non-zero; only those eight bytes are examined.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasCrsAvbValue(crs.StdPointerHandle* self)
    {
        int value;
        if (*(long*) self != 0L)
        {
            value = 1;
        }
        else
        {
            value = 0;
        }
        return (byte) value != 0;
    }

    internal static unsafe std.awa* CastStdAwbToAwa(std.awb* self)
    {
        return (std.awa*) self;
    }

    internal static unsafe awc* CastStdAwbToAwc(std.awb* self)
    {
        return (awc*) self;
    }

    /// <summary>
    /// Each Copy method stores jgh applied to the source word, while the matching Assign method
    /// stores the raw word. Choosing one over the other decides whether jgh runs on the value.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellB* CopyStdAvmFromAkr(FailureIdArrayHandle* self, NativeLayouts.NativeCellB* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    /// <summary>
    /// Raw word copy with no call to jgh; compare CopyStdAvmFromAkr directly above.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellB* AssignStdAvmFromAkr(FailureIdArrayHandle* self, NativeLayouts.NativeCellB* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellC* CopyStdAvlFromAkq(GuidArrayHandle* self, NativeLayouts.NativeCellC* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellC* AssignStdAvlFromAkq(GuidArrayHandle* self, NativeLayouts.NativeCellC* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    /// <summary>
    /// Runs the same idg call as DestroyStdAtn, with the awd pointer cast to both parameter types.
    /// </summary>
    internal static unsafe void DestroyStdAwd(std.awd* self)
    {
        idg((std.NodeLink*) self, (NodeRef*) self);
    }

    internal static unsafe NativeLayouts.NativeCellE* CopyStdAvqFromAkv(MatchTypeArrayHandle* self, NativeLayouts.NativeCellE* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellE* AssignStdAvqFromAkv(MatchTypeArrayHandle* self, NativeLayouts.NativeCellE* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    internal static unsafe NativeLayouts.avp* CopyStdAvpFromAku(HandleU* self, NativeLayouts.avp* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.avp* AssignStdAvpFromAku(HandleU* self, NativeLayouts.avp* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellD* CopyStdAvjFromAqh(NativeHandleFive* self, NativeLayouts.NativeCellD* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellD* AssignStdAvjFromAqh(NativeHandleFive* self, NativeLayouts.NativeCellD* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    internal static unsafe NativeLayouts.avr* CopyStdAvrFromAkn(ConnectionInputPointArrayHandle* self, NativeLayouts.avr* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.avr* AssignStdAvrFromAkn(ConnectionInputPointArrayHandle* self, NativeLayouts.avr* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    internal static unsafe NativeLayouts.avo* CopyStdAvoFromAkt(ConnectionInfoArrayHandle* self, NativeLayouts.avo* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.avo* AssignStdAvoFromAkt(ConnectionInfoArrayHandle* self, NativeLayouts.avo* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    /// <summary>
    /// Same Copy and Assign split as the other handle types: jgh is applied here, and
    /// AssignStdAviFromJx copies the word as is.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellA* CopyStdAviFromJx(jx* self, NativeLayouts.NativeCellA* result)
    {
        *(long*) result = jgh(*(long*) self);
        return result;
    }

    internal static unsafe NativeLayouts.NativeCellA* AssignStdAviFromJx(jx* self, NativeLayouts.NativeCellA* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    /// <summary>
    /// Runs the same idh call as DestroyStdHo on the hz storage.
    /// </summary>
    internal static unsafe void DestroyStdHz(std.hz* self)
    {
        idh((std.LinkStorage*) self, (LinkRef*) self);
    }

    /// <summary>
    /// Clears the first word to zero and returns self.
    /// </summary>
    internal static unsafe std.aiw* ResetStdAiw(std.aiw* self)
    {
        *(long*) self = 0L;
        return self;
    }

    /// <summary>
    /// Converts an element count to bytes at eight bytes each, so count 3 becomes 24. The same byte
    /// count is given to CopyMemoryChecked as both the destination size and the copy length.
    /// </summary>
    internal static unsafe void CopyEightByteElements(void* toObj, void* fromObj, ulong count)
    {
        ulong byteCount = count * 8UL;
        CopyMemoryChecked(toObj, byteCount, fromObj, byteCount);
    }

    /// <summary>
    /// Moves count times eight bytes with memmove, which is defined for overlapping ranges. The
    /// flag argument is not read, and MoveEightByteBlocksB and C have identical bodies.
    /// </summary>
    internal static unsafe void MoveEightByteBlocksA(void* toObj, void* fromObj, ulong count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8UL);
    }

    internal static unsafe void MoveEightByteBlocksB(void* toObj, void* fromObj, ulong count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8UL);
    }

    /// <summary>
    /// Identical body to CopyEightByteElements, so a count of 0 passes a byte count of 0 for both
    /// sizes.
    /// </summary>
    internal static unsafe void CopyEightByteBlocks(void* toObj, void* fromObj, ulong count)
    {
        ulong byteCount = count * 8UL;
        CopyMemoryChecked(toObj, byteCount, fromObj, byteCount);
    }

    internal static unsafe void MoveEightByteBlocksC(void* toObj, void* fromObj, ulong count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8UL);
    }

    /// <summary>
    /// Positive comparison: true when both stored words are equal. This is the reverse of
    /// StdAvrEquals for the same inputs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvrEqual(NativeLayouts.avr* self, NativeLayouts.avr* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the pointer as the iterator's word. GetStdAvrPointer reads the same word back, so an
    /// assign followed by a get returns the original pointer.
    /// </summary>
    internal static unsafe NativeLayouts.avr* AssignStdAvrPointer(NativeLayouts.avr* self, ConnectionInputPoint* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvqEqual(NativeLayouts.NativeCellE* self, NativeLayouts.NativeCellE* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.NativeCellE* AssignStdAvqPointer(NativeLayouts.NativeCellE* self, StructuralConnectionMatchType* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvpEqual(NativeLayouts.avp* self, NativeLayouts.avp* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.avp* AssignStdAvpPointer(NativeLayouts.avp* self, IntArrayHandle* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvoEqual(NativeLayouts.avo* self, NativeLayouts.avo* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.avo* AssignStdAvoPointer(NativeLayouts.avo* self, ConnectionInputPointInfo* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    internal static unsafe void DisposeCrsAwn(crs.awn* self)
    {
    }

    internal static unsafe void DisposeCrsAvy(crs.avy* self)
    {
    }

    /// <summary>
    /// Delegates the step to ibw, with self reinterpreted as an awo pointer, and returns the same
    /// self pointer.
    /// </summary>
    internal static unsafe std.aiw* AdvanceStdAiw(std.aiw* self)
    {
        ibw((std.awo*) self);
        return self;
    }

    /// <summary>
    /// Adds 32 to the stored node address and treats the result as an ElementId pointer. For
    /// example, a node at 2000 yields 2032. A zero word yields 32, because no check is made.
    /// </summary>
    internal static unsafe ElementId* GetStdAiwNodeValue(std.aiw* self)
    {
        return (ElementId*) (*(long*) self + 32L);
    }

    /// <summary>
    /// Zeroes the first word of the awo iterator, the same as ResetStdAiw does for aiw.
    /// </summary>
    internal static unsafe std.awo* ResetStdAwo(std.awo* self)
    {
        *(long*) self = 0L;
        return self;
    }

    /// <summary>
    /// True when both stored words match, the positive form of StdAvmEquals.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvmEqual(NativeLayouts.NativeCellB* self, NativeLayouts.NativeCellB* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.NativeCellB* AssignStdAvmPointer(NativeLayouts.NativeCellB* self, FailureDefinitionId* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvlEqual(NativeLayouts.NativeCellC* self, NativeLayouts.NativeCellC* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the GUIDvalue pointer as the iterator's word, which GetStdAvlPointer returns
    /// unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCellC* AssignStdAvlPointer(NativeLayouts.NativeCellC* self, GUIDvalue* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    internal static unsafe void DisposeCrsAwp(crs.awp* self)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAvjEqual(NativeLayouts.NativeCellD* self, NativeLayouts.NativeCellD* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.NativeCellD* AssignStdAvjPointer(NativeLayouts.NativeCellD* self, NativeWord043* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAviEqual(NativeLayouts.NativeCellA* self, NativeLayouts.NativeCellA* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    internal static unsafe NativeLayouts.NativeCellA* AssignStdAviPointer(NativeLayouts.NativeCellA* self, ElementId* _Ptr)
    {
        *(long*) self = (long) _Ptr;
        return self;
    }
    /// <summary>
    /// Reinterprets the handle as a pointer to its first pointer-sized field; the address is
    /// unchanged.
    /// </summary>
    internal static unsafe std.StdNodeRef**  CastCrsAvbToStdAvc(crs.StdPointerHandle* self)
    {
        return (std.StdNodeRef**) self;
    }

    /// <summary>
    /// Same release path as DeallocateStdAvc: only the block pointer reaches jvh.
    /// </summary>
    internal static unsafe void FreeStdAvcBlock(crs.avw* self, void* block, ulong count)
    {
        jvh(block);
    }

    /// <summary>
    /// Like AllocateStdAvc, but forwards the caller's hint as jvi's third argument instead of zero.
    /// </summary>
    internal static unsafe std.StdNodeRef* AllocateStdAvcWithHint(crs.avw* self, ulong nObjects, void* hint)
    {
        return (std.StdNodeRef*) jvi(nObjects, 16UL, hint);
    }

    internal static unsafe awc* CastStdAwqToAwc(std.awq* self)
    {
        return (awc*) self;
    }

    internal static unsafe std.NodeLink* CastStdAwdToAwr(std.awd* self)
    {
        return (std.NodeLink*) self;
    }

    internal static unsafe NodeRef* CastStdAwdToAws(std.awd* self)
    {
        return (NodeRef*) self;
    }

    /// <summary>
    /// Stores the Pick pointer into the first word of a NativeWord043. That word is the same 64-bit
    /// value GetStdAvjPointer later returns while stepping eight bytes at a time.
    /// </summary>
    internal static unsafe NativeWord043* AssignLmFromPick(NativeWord043* self, Pick* pick)
    {
        *(long*) self = (long) pick;
        return self;
    }

    /// <summary>
    /// Stores the CurveLoop pointer in the handle's first word and returns the handle.
    /// </summary>
    internal static unsafe CurveLoopHandle* AssignAqwFromCurveLoop(CurveLoopHandle* self, CurveLoop* loop)
    {
        *(long*) self = (long) loop;
        return self;
    }

    /// <summary>
    /// Reads the first word of gt as an AllocatedBlock pointer, with no null check.
    /// </summary>
    internal static unsafe std.AllocatedBlock* GetStdHoFromCrsGt(crs.gt* self)
    {
        return (std.AllocatedBlock*) (*(long*) self);
    }

    internal static unsafe std.LinkStorage* CastStdHzToIe(std.hz* self)
    {
        return (std.LinkStorage*) self;
    }

    internal static unsafe LinkRef* CastStdHzToIg(std.hz* self)
    {
        return (LinkRef*) self;
    }

    /// <summary>
    /// Copies the first word of hz into aiw raw, without jgh, so the resulting iterator holds the
    /// same value hz holds.
    /// </summary>
    internal static unsafe std.aiw* CopyStdAiwFromStdHz(std.hz* self, std.aiw* result)
    {
        *(long*) result = *(long*) self;
        return result;
    }

    /// <summary>
    /// Stores the node pointer as the iterator's word and returns self; _Plist is not written.
    /// </summary>
    internal static unsafe std.aiw* AssignStdAiwFromNode(std.aiw* self, std.iu* _Pnode, std.LinkStorage* _Plist)
    {
        *(long*) self = (long) _Pnode;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TestStdAiwEqual(std.aiw* self, std.aiw* _Right)
    {
        return (byte)(*(long*) self == *(long*) _Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Despite the Reset name, this writes _Pnode into the word rather than zero; only ResetStdAwo
    /// clears it.
    /// </summary>
    internal static unsafe std.awo* ResetStdAwoWithNode(std.awo* self, std.iu* _Pnode, std.LinkStorage* _Plist)
    {
        *(long*) self = (long) _Pnode;
        return self;
    }

    internal static unsafe awc* CastStdAwbToAwcAlt(std.awb* self)
    {
        return (awc*) self;
    }
}
