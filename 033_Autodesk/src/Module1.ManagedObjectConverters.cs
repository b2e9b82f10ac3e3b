/*
 * Static marshalling helpers that move values between managed proxy objects and native pointers
 * for calls into the native library named in the DllImport attributes. Enumerations cross as raw
 * 32-bit integers, and doubles, ints and bools are copied directly. Class-like objects are passed
 * to Wrap*, Unwrap*, Read*, Write*, Marshal* and Convert* helpers that live elsewhere in the
 * partial class. For lists, maps and sets, a local tag value is passed whose type picks the
 * matching overload. Handle slots are read and written as one 64-bit word, and the Take helpers
 * hand ownership out by clearing that word.
 */
#pragma warning disable 0169
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    #region Native Functions
    /// <summary>
    /// Byte-count copy imported from the native library with the C calling convention; its only
    /// caller here is CopyBlock. SuppressUnmanagedCodeSecurity skips the runtime's per-call
    /// permission stack walk for this import, and the same holds for the other two imports.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static internal extern void* memmove(void* destination, void* source, ulong byteCount);
    /// <summary>
    /// Returns a pointer to the characters held by a native AString. ToManagedString feeds it to
    /// the string(char*) constructor, which reads up to the first null character, so the buffer
    /// must be null-terminated.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static internal extern char* GetAStringChars(AString* str);
    /// <summary>
    /// Native array allocation taking an element count, an element size and a placement hint.
    /// AllocateBlocks and AllocateBlocksWithHint both call it with an element size of 16.
    /// </summary>
    [DllImport("RevitNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    static internal extern void* AllocateArray(ulong count, ulong elementSize, void* hint);
    #endregion
    #region Managed Objects
    /// <summary>
    /// The tag local carries no data used here; only its type matters, because it selects the list
    /// overload of ToNativeCurve rather than the single-curve one that takes no tag.
    /// </summary>
    static internal void ToNativeCurveList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, CurveArrayHandle * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; ToNativeCurve(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// Hands the proxy to the unwrapper, which fills the pointer slot that nativeObj points to.
    /// </summary>
    static internal void ToNativeSketchPlane(ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapSketchPlaneProxy(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The native joist system object is exposed to managed code as a beam-system proxy through
    /// WrapBeamSystem.
    /// </summary>
    static internal void ToManagedBeamSystem(JoistSystem * nativeObj, ref Autodesk.Revit.Proxy.DB.BeamSystemProxy managedObj) { WrapBeamSystem(nativeObj, ref managedObj); }
    static internal void ToNativeXyz(ref Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapXyzProxy(managedObj, nativeObj, convParam); }
    static internal void ToNativeLevel(ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj, Level** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapLevelProxy(managedObj, nativeObj, convParam); }
    /// <summary>
    /// Only the address is wrapped and nothing is dereferenced, so a null nativeObj simply gives
    /// IntPtr.Zero.
    /// </summary>
    static internal void ToManagedIntPtr(void* nativeObj, ref System.IntPtr managedObj) { IntPtr ptr = new System.IntPtr(nativeObj); managedObj = ptr; }
    static internal void ToNativeLinkElementId(ref Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapLinkElementIdProxy(managedObj, nativeObj, convParam); }
    static internal void ToManagedSpanDirectionSymbol(SpanDirectionSymbol * nativeObj, ref Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy managedObj) { WrapSpanDirectionSymbol(nativeObj, ref managedObj); }
    /// <summary>
    /// Treats the first 8 bytes of the owner handle as its stored pointer and reports true when
    /// that word is zero. The second parameter is ignored, and the result is marshalled as a single
    /// byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] static internal bool IsNullReferenceOwner(NativeWord043* x, void* __unnamed001) { return *(long*)x == 0; }
    static internal void ToNativeStructuralConnectionHandler(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy managedObj, StructuralConnectionHandler** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapStructuralConnectionHandler(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The ownerarr tag selects the ReadReferenceList overload for a handle that owns its array of
    /// references.
    /// </summary>
    static internal void ToManagedReferenceList(NativeHandleFour * nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj) { _api_proxytype_tag_ownerarr tag; ReadReferenceList(nativeObj, ref managedObj, tag); }
    /// <summary>
    /// The ownerarrref tag is used here, unlike the arr tag in ToNativeReferenceList below, so the
    /// two reference-list writers reach different WriteReference and WriteReferenceList overloads
    /// for different native handle types.
    /// </summary>
    static internal void ToNativeReferenceListRef(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, HandleO * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_ownerarrref tag; WriteReference(ref managedObj, nativeObj, convParam, tag); }
    static internal void ToNativeConnectionInputPointList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy> managedObj, ConnectionInputPointArrayHandle * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; MarshalConnectionInputPointToNative(ref managedObj, nativeObj, convParam, tag); }
    static internal void ToManagedStructuralConnectionHandler(StructuralConnectionHandler * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy managedObj) { WrapStructuralConnectionHandler(nativeObj, ref managedObj); }
    static internal void ToNativeElement(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapElementProxy(managedObj, nativeObj, convParam); }
    static internal void ToManagedSteelElementProperties(SteelElementCell * nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy managedObj) { WrapSteelElementProperties(nativeObj, ref managedObj); }
    static internal void ToNativeReference(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapReferenceProxyPick(managedObj, nativeObj, convParam); }
    static internal void ToManagedReference(NativeWord043 * nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj) { _api_proxytype_tag_owner tag; ReadOwnedReference(nativeObj, ref managedObj, tag); }
    /// <summary>
    /// Writes the enum as a raw 32-bit integer with no range check, so a proxy value of 3 is stored
    /// as 3. This depends on the managed and native enumerations sharing the same numbering, and
    /// the same holds for every other enum writer in this file.
    /// </summary>
    static internal void ToNativeSteelElementRegenChangeType(ref Autodesk.Revit.Proxy.DB.Structure.SteelElementRegenChangeTypeProxy managedObj, SteelElementRegenChangeType.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToNativeGuidMap(ref System.Collections.Generic.IDictionary<System.Guid, System.Guid> managedObj, crs.GuidMapHandle * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_map tag; WriteGuidMap(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// The constructor copies the characters, so the managed string stays valid after the native
    /// AString changes or is freed.
    /// </summary>
    static internal void ToManagedString(AString* nativeObj, ref System.String managedObj) { managedObj = new string(GetAStringChars(nativeObj)); }
    /// <summary>
    /// The arr tag selects the array overload of MarshalGuidFromNative for the GUID array handle.
    /// </summary>
    static internal void ToManagedGuidList(GuidArrayHandle * nativeObj, ref System.Collections.Generic.IList<System.Guid> managedObj) { _api_proxytype_tag_arr tag; MarshalGuidFromNative(nativeObj, ref managedObj, tag); }
    static internal void ToNativeFailureDefinitionId(ref Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy managedObj, FailureDefinitionId * nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapFailureDefinitionId(managedObj, nativeObj, convParam); }
    static internal void ToManagedFailureDefinitionIdList(FailureIdArrayHandle * nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy> managedObj) { _api_proxytype_tag_arr tag; ReadFailureDefinitionIdList(nativeObj, ref managedObj, tag); }
    /// <summary>
    /// The set tag selects the ReadElementIdSet overload that fills an ICollection instead of an
    /// IList.
    /// </summary>
    static internal void ToManagedElementIdSet(crs_impl.ElementIdSetHandle* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj) { _api_proxytype_tag_set tag; ReadElementIdSet(nativeObj, ref managedObj, tag); }
    /// <summary>
    /// Reads the native enum as a 32-bit integer and casts it. A value outside the managed
    /// enumeration is kept as a raw number, because the cast does not validate it.
    /// </summary>
    static internal void ToManagedGeomObjectType(GeomObjectType.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy)(*(Int32*)(nativeObj)); }
    static internal void ToNativeGeomObjectType(ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, GeomObjectType.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToManagedSteelProxyElement(SteelProxyElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy managedObj) { WrapSteelProxyElement(nativeObj, ref managedObj); }
    /// <summary>
    /// This reader has the same raw 32-bit cast as the other enum readers, and
    /// ToNativeConnectedElementOrder below does the reverse.
    /// </summary>
    static internal void ToManagedConnectedElementOrder(ConnectedElementOrder.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy)(*(Int32*)(nativeObj)); }
    static internal void ToNativeConnectedElementOrder(ref Autodesk.Revit.Proxy.DB.Structure.ConnectedElementOrderProxy managedObj, ConnectedElementOrder.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToManagedConnectionInfoList(ConnectionInfoArrayHandle * nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy> managedObj) { _api_proxytype_tag_arr tag; MarshalConnectionInputPointInfoToManaged(nativeObj, ref managedObj, tag); }
    static internal void ToNativeConnectionInfoList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy> managedObj, ConnectionInfoArrayHandle * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; MarshalConnectionInputPointInfoToNative(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// This is the nested-list writer. Its arr tag routes to a ToNativeIntList overload taking a
    /// list of lists, not to the single-list ToNativeIntList defined just below.
    /// </summary>
    static internal void ToNativeIntArrayList(ref System.Collections.Generic.IList<System.Collections.Generic.IList<System.Int32>> managedObj, HandleU * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; ToNativeIntList(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// The tag selects the four-argument ToNativeInt overload for whole lists; the scalar
    /// ToNativeInt further down takes an int.
    /// </summary>
    static internal void ToNativeIntList(ref System.Collections.Generic.IList<System.Int32> managedObj, IntArrayHandle * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; ToNativeInt(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// Rebuilds the nested list of int lists from the HandleU handle; it is the reverse of
    /// ToNativeIntArrayList.
    /// </summary>
    static internal void ToManagedIntArrayList(HandleU * nativeObj, ref System.Collections.Generic.IList<System.Collections.Generic.IList<System.Int32>> managedObj) { _api_proxytype_tag_arr tag; ReadIntArrayList(nativeObj, ref managedObj, tag); }
    static internal void ToManagedMatchTypeList(MatchTypeArrayHandle * nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy> managedObj) { _api_proxytype_tag_arr tag; MarshalConnectionMatchTypeToManaged(nativeObj, ref managedObj, tag); }
    static internal void ToNativeStructuralConnectionMatchType(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy managedObj, StructuralConnectionMatchType** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapStructuralConnectionMatchType(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The owner tag selects the WriteConnectionsProvider overload that stores the provider into a
    /// handle that owns it.
    /// </summary>
    static internal void ToNativeConnectionsProvider(ref Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBase managedObj, NativeWord011 * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_owner tag; WriteConnectionsProvider(ref managedObj, nativeObj, convParam, tag); }
    static internal void ToManagedStructuralConnectionApprovalType(StructuralConnectionApprovalType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy managedObj) { WrapStructuralConnectionApprovalType(nativeObj, ref managedObj); }
    /// <summary>
    /// The document proxy unwraps to a controlled const-access pointer. ToNativeDocumentRef below
    /// instead produces a plain ADocument pointer through another converter.
    /// </summary>
    static internal void ToNativeDocument(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapDocumentProxy(managedObj, nativeObj, convParam); }
    static internal void ToManagedCodeCheckingStatus(StructuralConnectionCodeCheckingStatus.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy)(*(Int32*)(nativeObj)); }
    static internal void ToNativeCodeCheckingStatus(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionCodeCheckingStatusProxy managedObj, StructuralConnectionCodeCheckingStatus.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToNativeReferenceList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, HandleL * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_arr tag; WriteReferenceList(ref managedObj, nativeObj, convParam, tag); }
    static internal void ToManagedConnectionInputPointList(ConnectionInputPointArrayHandle * nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy> managedObj) { _api_proxytype_tag_arr tag; MarshalConnectionInputPointToManaged(nativeObj, ref managedObj, tag); }
    /// <summary>
    /// The owner tag reads the input point through the owning handle.
    /// GetConnectionInputPointPointer below instead reads the raw pointer out of the same handle
    /// type without converting it.
    /// </summary>
    static internal void ToManagedConnectionInputPoint(ConnectionInputPointHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy managedObj) { _api_proxytype_tag_owner tag; ReadConnectionInputPoint(nativeObj, ref managedObj, tag); }
    static internal void ToManagedStructuralConnectionHandlerType(StructuralConnectionHandlerType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy managedObj) { WrapStructuralConnectionHandlerType(nativeObj, ref managedObj); }
    static internal void ToNativeSubelementList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.SubelementProxy> managedObj, HandleY * nativeObj, ManagedProxyToNativeParameter convParam) { _api_proxytype_tag_ownerarrref tag; MarshalSubelementToNative(ref managedObj, nativeObj, convParam, tag); }
    /// <summary>
    /// Stores the address as a 64-bit word in the slot, so it assumes 8-byte pointers; on a 32-bit
    /// process this would write past a 4-byte slot.
    /// </summary>
    static internal void ToNativeIntPtr(ref System.IntPtr managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam) { *(long*)nativeObj = (long)(void*)managedObj; }
    static internal void ToManagedStructuralConnectionSettings(StructuralConnectionSettings * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy managedObj) { WrapStructuralConnectionSettings(nativeObj, ref managedObj); }
    /// <summary>
    /// This uses the same raw 32-bit enum cast as the other readers, and ToNativeApplyTo next to it
    /// is the reverse write.
    /// </summary>
    static internal void ToManagedApplyTo(StructuralConnectionApplyTo.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy)(*(Int32*)(nativeObj)); }
    static internal void ToNativeApplyTo(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApplyToProxy managedObj, StructuralConnectionApplyTo.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToManagedStructuralConnectionType(StructuralConnectionType * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy managedObj) { WrapStructuralConnectionType(nativeObj, ref managedObj); }
    /// <summary>
    /// Same test as IsNullReferenceOwner: the handle's first 64-bit word being zero means it holds
    /// no section definition. The second argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] static internal bool IsNullSectionDefinition(NativeWord067* x, void* __unnamed001) { return *(long*)x == 0; }
    /// <summary>
    /// Null test for a section handle. ToManagedSection below repeats the same first-word check
    /// inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] static internal bool IsNullSection(NativeWord068* x, void* __unnamed001) { return *(long*)x == 0; }
    /// <summary>
    /// A handle whose first word is zero yields a null proxy, so WrapStructuralSection is never
    /// handed an empty handle. ToManagedStructuralSection further down takes a raw
    /// StructuralSection pointer and wraps it with no such check.
    /// </summary>
    static internal void ToManagedSection(NativeWord068 * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj) { if (*(long*)nativeObj == 0) { managedObj = null; } else { WrapStructuralSection(nativeObj, ref managedObj); }; }
    static internal void ToNativeSection(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, StructuralSection** nativeObj, ManagedProxyToNativeParameter convParam) { ManagedToNativeStructuralSection(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The owner tag selects the ReadStructuralElementDefinitionData overload that reads through
    /// the owning handle that IsNullSectionDefinition tests.
    /// </summary>
    static internal void ToManagedSectionDefinitionData(NativeWord067 * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralElementDefinitionDataProxy managedObj) { _api_proxytype_tag_owner tag; ReadStructuralElementDefinitionData(nativeObj, ref managedObj, tag); }
    static internal void ToManagedSectionErrorCode(StructuralSectionErrorCode.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionErrorCodeProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionErrorCodeProxy)(*(Int32*)(nativeObj)); }
    static internal void ToManagedCurve(GCurve* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj) { WrapCurve(nativeObj, ref managedObj); }
    static internal void ToManagedYJustification(YJustification.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.YJustificationProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.YJustificationProxy)(*(Int32*)(nativeObj)); }
    static internal void ToManagedZJustification(ZJustification.Enum * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ZJustificationProxy managedObj) { managedObj = (Autodesk.Revit.Proxy.DB.Structure.ZJustificationProxy)(*(Int32*)(nativeObj)); }
    /// <summary>
    /// Plain value copy, so nativeObj must point to a readable double; ToNativeDouble is the
    /// reverse.
    /// </summary>
    static internal void ToManagedDouble(double * nativeObj, ref System.Double managedObj) { managedObj = *nativeObj; }
    /// <summary>
    /// No null test is made before wrapping, unlike ToManagedSection; null handling is left to
    /// WrapStructuralSection.
    /// </summary>
    static internal void ToManagedStructuralSection(StructuralSection* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj) { WrapStructuralSection(nativeObj, ref managedObj); }
    static internal void ToNativeDouble(ref System.Double managedObj, double * nativeObj, ManagedProxyToNativeParameter convParam) { *nativeObj = managedObj; }
    static internal void ToNativeSectionAnalysisParams(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy managedObj, StructuralSectionAnalysisParams** nativeObj, ManagedProxyToNativeParameter convParam) { ManagedToNativeStructuralSectionAnalysisParams(managedObj, nativeObj, convParam); }
    static internal void ToManagedStructuralSettings(StructuralSettings * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy managedObj) { WrapStructuralSettings(nativeObj, ref managedObj); }
    static internal void ToNativeLoadType(ref Autodesk.Revit.Proxy.DB.Structure.LoadTypeProxy managedObj, LoadType.Enum * nativeObj, ManagedProxyToNativeParameter convParam) { *(Int32*)nativeObj = (int)managedObj; }
    static internal void ToNativeFamilyInstance(ref Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam) { ManagedToNativeFamilyInstance(managedObj, nativeObj, convParam); }
    /// <summary>
    /// Single-curve unwrap into a GCurve pointer slot; the tagged list form is reached from
    /// ToNativeCurveList at the top of this file.
    /// </summary>
    static internal void ToNativeCurve(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam) { UnwrapCurveProxy(managedObj, nativeObj, convParam); }
    static internal void ToManagedTruss(TrussElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.TrussProxy managedObj) { WrapTruss(nativeObj, ref managedObj); }
    #endregion
    #region Pointers
    /// <summary>
    /// Returns the same address retyped; no memory is read or copied.
    /// </summary>
    static internal std.StdNodeHandle * PassThroughStdNodeHandle(std.StdNodeHandle* p0) { return (std.StdNodeHandle *)((void *)p0); }
    /// <summary>
    /// The allocator argument is ignored. The same node address is passed to DestroyNode twice,
    /// once as a link and once as a node reference.
    /// </summary>
    static internal void DeallocateNodeStorage(crs.AllocatorCarrier* p0, std.NodeStorage * p1) {; DestroyNode((((std.NodeLink *)(p1))), (NodeRef *)(p1)); }
    /// <summary>
    /// Same pattern for blocks: the allocator argument is ignored and the one address is passed to
    /// DestroyLink under two pointer types.
    /// </summary>
    static internal void DeallocateAllocatedBlock(crs.AllocatorHandle* p0, std.AllocatedBlock * p1) {; DestroyLink((((std.LinkStorage *)(p1))), (LinkRef *)(p1)); }
    /// <summary>
    /// Requests p1 elements of 16 bytes each with no placement hint, for example p1 = 4 asks
    /// AllocateArray for four 16-byte elements. AllocateBlocksWithHint differs only by passing a
    /// hint through.
    /// </summary>
    static internal std.AllocatedBlock * AllocateBlocks(crs.AllocatorHandle* p0, ulong p1) {; return (std.AllocatedBlock *)(AllocateArray(p1, 16, null)); }
    #endregion
    #region References
    
    /// <summary>
    /// Reads the pointer stored in the slot, then writes null over the slot before returning it.
    /// The caller now owns the object, and a second Take on the same slot returns null.
    /// </summary>
    static internal SpecialParameterValue * TakeSpecialParameterValue(NativeWord054 * h) { SpecialParameterValue * r = (SpecialParameterValue *)(*(long**)h); *(long**)h = null; return r; }
    /// <summary>
    /// Overwrites the slot with p and returns the same handle. Whatever pointer the slot held
    /// before is not released here, so it must be taken first if it needs freeing.
    /// </summary>
    static internal NativeWord054 * SetSpecialParameterValue(NativeWord054 * h, SpecialParameterValue * p) { *(long**)h = (long*)p; return h; }
    /// <summary>
    /// Same take-and-clear as TakeSpecialParameterValue, but for the double-parameter slot.
    /// </summary>
    static internal DoubleParameterValue * TakeDoubleParameterValue(DoubleParamSlot * h) { DoubleParameterValue * r = (DoubleParameterValue *)(*(long**)h); *(long**)h = null; return r; }
    /// <summary>
    /// Stores p into the double-parameter slot and returns the slot; any prior value is simply
    /// overwritten.
    /// </summary>
    static internal DoubleParamSlot * SetDoubleParameterValue(DoubleParamSlot * h, DoubleParameterValue * p) { *(long**)h = (long*)p; return h; }
    /// <summary>
    /// Reads the pointer without clearing the slot, so the handle keeps ownership. Unlike the Take
    /// helpers, calling it twice returns the same pointer.
    /// </summary>
    static internal ConnectionInputPoint* GetConnectionInputPointPointer(ConnectionInputPointHandle * h) { return (ConnectionInputPoint *)*(long**)h; }
    #endregion
    #region Functions
    /// <summary>
    /// count is in 8-byte units, so count = 5 moves 40 bytes. The bool argument is ignored.
    /// </summary>
    static internal void CopyBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003) { memmove(toObj, fromObj, (ulong)(count * 8)); }
    #endregion
    #region Operators
    /// <summary>
    /// Dereferences the handle and returns the pointer stored in its first word.
    /// </summary>
    static internal std.StdNodeRef* GetStdNodePointer(crs.StdPointerHandle* h) { return (std.StdNodeRef *)(void *)*((long**)h); }
    /// <summary>
    /// Same 16-byte element size as AllocateBlocks, with the caller's hint passed through
    /// unchanged.
    /// </summary>
    static internal std.AllocatedBlock * AllocateBlocksWithHint(crs.AllocatorHandle * h, ulong nObjects, void * hint) { return (std.AllocatedBlock *)AllocateArray(nObjects, 16, hint); }
    /// <summary>
    /// Unlike GetStdNodePointer, this returns the address of the slot itself rather than its
    /// contents, so callers can write a new pointer into it.
    /// </summary>
    static internal std.StdNodeRef** ReinterpretStdPointer(crs.StdPointerHandle * h) { return (std.StdNodeRef **)h; }
    #endregion
    #region Autodesk.Revit.DB::operator=
    /// <summary>
    /// The tagVar parameter is unused in this and the tagged overloads below; its type only makes
    /// each signature distinct.
    /// </summary>
    static internal void ToManagedAcceptImportedElements(AcceptImportedElements * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy managedObj, _api_proxytype_tag_refclass tagVar) { WrapAcceptImportedElements(nativeObj, ref managedObj); }
    static internal void ToManagedDocument(ADocument * nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, _api_proxytype_tag_refclass tagVar) { WrapDocument(nativeObj, ref managedObj); }
    /// <summary>
    /// Dereferences nativeObj to build the proxy, so a null pointer is not handled here.
    /// </summary>
    static internal void ToManagedElementId(ElementId * nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tagVar) { managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj); }
    /// <summary>
    /// Scalar overload chosen by the implicit tag; plain copy from native to managed.
    /// </summary>
    static internal void ToManagedInt(int * nativeObj, ref int managedObj, _api_proxytype_tag_implicit tagVar) { managedObj = *nativeObj; }
    /// <summary>
    /// This scalar write is what the list helpers reach through tags; it copies one int with no
    /// conversion.
    /// </summary>
    static internal void ToNativeInt(ref int managedObj, int * nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tagVar) { *nativeObj = managedObj; }
    /// <summary>
    /// GUID values are read through ReadGuidValue rather than a raw copy.
    /// </summary>
    static internal void ToManagedGuid(GUIDvalue * nativeObj, ref System.Guid managedObj, _api_proxytype_tag_guidvalue tagVar) { ReadGuidValue(nativeObj, ref managedObj); }
    static internal double * PassThroughDoublePointer(double* _Arg) { return _Arg; }
    static internal Err * PassThroughErrPointer(Err* _Arg) { return _Arg; }
    /// <summary>
    /// Reads the native bool as one byte, and any nonzero byte counts as true, for example 2 gives
    /// true. This avoids depending on the native side storing exactly 1.
    /// </summary>
    static internal void ToManagedBool(bool * nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tagVar) { managedObj = *(byte*)nativeObj != 0; }
    /// <summary>
    /// Connector managers are wrapped through WrapConnectorManager with no null check here.
    /// </summary>
    static internal void ToManagedConnectorManager(ConnectorManager * nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorManagerProxy managedObj, _api_proxytype_tag_refclass tagVar) { WrapConnectorManager(nativeObj, ref managedObj); }
    /// <summary>
    /// A null native pointer yields a null proxy; otherwise a new proxy is built around the pointer
    /// with false as its second argument. The same null-or-construct pattern repeats for each
    /// service-data type below.
    /// </summary>
    static internal void ToManagedCodeCheckingParameterService(CodeCheckingParameterServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Assigns the managed bool straight into the native byte; the reverse read accepts any nonzero
    /// value as true.
    /// </summary>
    static internal void ToNativeBool(ref bool managedObj, bool * nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tagVar) { *nativeObj = managedObj; }
    /// <summary>
    /// The string is taken by value, not by ref like the other writers, and WriteAString fills the
    /// AString in place.
    /// </summary>
    static internal void ToNativeString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tagVar) { WriteAString(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The format pointer is passed unchanged, while the four argument pointers are retyped from
    /// char to ushort, which are the same 16-bit units.
    /// </summary>
    static internal void FormatStrings(AString* h, char * fmt, char * n, char * o, char * p, char * r) { FormatAString(h, fmt, (ushort*)n, (ushort*)o, (ushort*)p, (ushort*)r); }
    /// <summary>
    /// The reverse of ToManagedGuid; the GUID passes through WriteGuidValue rather than a raw copy.
    /// </summary>
    static internal void ToNativeGuid(ref System.Guid managedObj, GUIDvalue * nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tagVar) { WriteGuidValue(ref managedObj, nativeObj, convParam); }
    /// <summary>
    /// The guid tag separates this service-id overload from the GUID value writer above.
    /// </summary>
    static internal void ToNativeExternalServiceId(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId * nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tagVar) { UnwrapExternalServiceId(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The proxy is converted into a native service-data pointer stored through the double pointer.
    /// </summary>
    static internal void ToNativeCodeCheckingParameterService(ref Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy managedObj, CodeCheckingParameterServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { ConvertCodeCheckingProxyToNative(managedObj, nativeObj, convParam); }
    static internal void ToManagedConnectionTypeChangedService(ConnectionTypeChangedServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Mirror of ToManagedConnectionTypeChangedService; filling the native slot is delegated to the
    /// converter.
    /// </summary>
    static internal void ToNativeConnectionTypeChangedService(ref Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy managedObj, ConnectionTypeChangedServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { ConvertConnectionTypeChangedProxyToNative(managedObj, nativeObj, convParam); }
    /// <summary>
    /// This produces a plain ADocument pointer, whereas ToNativeDocument fills a const-access
    /// pointer.
    /// </summary>
    static internal void ToNativeDocumentRef(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { ConvertDocumentProxyToNative(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The element id proxy arrives by value, not by ref, unlike most writers here, and
    /// UnwrapElementId fills the native id in place.
    /// </summary>
    static internal void ToNativeElementId(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId * nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tagVar) { UnwrapElementId(managedObj, nativeObj, convParam); }
    static internal void ToManagedFramingProfileService(FramingProfileServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Converts the framing-profile proxy back to its native service-data pointer; the ToManaged
    /// counterpart above builds a new proxy around a non-null pointer.
    /// </summary>
    static internal void ToNativeFramingProfileService(ref Autodesk.Revit.Proxy.DB.Steel.FramingProfileServiceDataProxy managedObj, FramingProfileServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { ConvertFramingProfileProxyToNative(managedObj, nativeObj, convParam); }
    static internal void ToManagedHoleDefinitionService(HoleDefinitionServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Reverse of ToManagedHoleDefinitionService, delegated to its converter.
    /// </summary>
    static internal void ToNativeHoleDefinitionService(ref Autodesk.Revit.Proxy.DB.Structure.HoleDefinitionServiceDataProxy managedObj, HoleDefinitionServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { ConvertHoleDefinitionProxyToNative(managedObj, nativeObj, convParam); }
    static internal void ToManagedModifyConnectionParametersService(ModifyConnectionParametersServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// The modify-parameters proxy is unwrapped into the native service-data slot.
    /// </summary>
    static internal void ToNativeModifyConnectionParametersService(ref Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy managedObj, ModifyConnectionParametersServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapModifyConnectionParametersData(managedObj, nativeObj, convParam); }
    static internal void ToManagedModifyConnectionRangesService(ModifyConnectionRangesServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionRangesServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionRangesServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// The modify-ranges proxy is unwrapped into its native service-data slot.
    /// </summary>
    static internal void ToNativeModifyConnectionRangesService(ref Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionRangesServiceDataProxy managedObj, ModifyConnectionRangesServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapModifyConnectionRangesData(managedObj, nativeObj, convParam); }
    static internal void ToManagedStructuralConnectionsProviderService(StructuralConnectionsProviderData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Same null-to-null, otherwise new-proxy pattern as the other service readers, here for type
    /// info data.
    /// </summary>
    static internal void ToManagedStructuralConnectionTypeInfoService(StructuralConnectionTypeInfoData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy(nativeObj, false); }; }
    /// <summary>
    /// The provider data proxy is unwrapped into the native slot.
    /// </summary>
    static internal void ToNativeStructuralConnectionsProviderService(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy managedObj, StructuralConnectionsProviderData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapStructuralConnectionsProviderData(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The type-info proxy is unwrapped into the native slot.
    /// </summary>
    static internal void ToNativeStructuralConnectionTypeInfoService(ref Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy managedObj, StructuralConnectionTypeInfoData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapStructuralConnectionTypeInfoData(managedObj, nativeObj, convParam); }
    static internal void ToManagedStructuralSectionsService(StructuralSectionsServiceData * nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy managedObj, _api_proxytype_tag_refclass tagVar) { if (nativeObj == null) { managedObj = null; } else { managedObj = new Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy(nativeObj, false); }; }
    /// <summary>
    /// Reverse of ToManagedStructuralSectionsService.
    /// </summary>
    static internal void ToNativeStructuralSectionsService(ref Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy managedObj, StructuralSectionsServiceData ** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapStructuralSectionsServiceData(managedObj, nativeObj, convParam); }
    /// <summary>
    /// Does the same work as ToNativeSketchPlane above; the extra refclass tag only gives the
    /// overload a distinct signature.
    /// </summary>
    static internal void ToNativeSketchPlaneRef(ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tagVar) { UnwrapSketchPlaneProxy(managedObj, nativeObj, convParam); }
    #endregion
}
