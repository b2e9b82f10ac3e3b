/*
 * Converts values between native objects and managed proxies in both directions, and supplies the
 * memory and iterator helpers that this marshalling relies on. Most ToManaged methods read a
 * native pointer and fill a ref argument in one of three ways: by calling a Wrap helper, by
 * building a proxy directly, or by reading an enum as an int. Most ToNative methods take the
 * managed value by ref and write through a native pointer, often through an Unwrap helper that
 * also receives the ManagedProxyToNativeParameter. Collection converters create a default tag
 * value so that overload resolution sends them to the matching Tagged method, and many converters
 * have a Tagged twin with the same body. The block helpers allocate through AllocateArray, tear
 * down through the DestroyRange functions, and release storage with delete only when a flag bit
 * asks for it, while the iterator helpers treat each iterator as one stored address that is
 * compared, read and stepped by a fixed byte count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;

#pragma warning disable 1591

internal partial class Module1 {
    internal static unsafe void WorksetListToNative(NativeWorksetArray* nativeObj, ref IList<WorksetProxy> managedObj) {
        var tag = default(_api_proxytype_tag_arr);
        WorksetListToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// Hands the native iterator to WrapFilteredWorksetIdIterator, which fills managedObj.
    /// FilteredWorksetIdIteratorToManagedTagged has the same body, so a change to one should be
    /// made to both.
    /// </summary>
    internal static unsafe void FilteredWorksetIdIteratorToManaged(FilteredWorksetIdIterator* nativeObj, ref FilteredWorksetIdIteratorProxy managedObj) {
        WrapFilteredWorksetIdIterator(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same pattern as the id iterator above, but for the iterator over worksets.
    /// FilteredWorksetIteratorToManagedTagged shares this body.
    /// </summary>
    internal static unsafe void FilteredWorksetIteratorToManaged(FilteredWorksetIterator* nativeObj, ref FilteredWorksetIteratorProxy managedObj) {
        WrapFilteredWorksetIterator(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reads the native enum as a 4-byte int and casts it. C# enum casts do no range check, so a
    /// native value with no matching proxy member, say 9, arrives as an unnamed WorksetKindProxy
    /// value instead of causing an error.
    /// </summary>
    internal static unsafe void WorksetKindToManaged(WorksetKind.Enum* nativeObj, ref WorksetKindProxy managedObj) {
        managedObj = (WorksetKindProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The default map tag exists only so that overload resolution picks StringMapToNativeTagged.
    /// convParam is passed on unchanged.
    /// </summary>
    internal static unsafe void StringMapToNative(ref IDictionary<string, string> managedObj, crs.NativeStringMap* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_map);
        StringMapToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// The array tag routes the list to StringListToNativeTagged, which writes into the
    /// NativeRefHandle the caller supplies.
    /// </summary>
    internal static unsafe void StringListToNative(ref IList<string> managedObj, NativeRefHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        StringListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Reverse direction of StringMapToNative: the map tag selects StringMapToManagedTagged, which
    /// fills managedObj from the native map.
    /// </summary>
    internal static unsafe void StringMapToManaged(crs.NativeStringMap* nativeObj, ref IDictionary<string, string> managedObj) {
        var tag = default(_api_proxytype_tag_map);
        StringMapToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// The array tag selects StringListToManagedTagged to build the managed list from the native
    /// handle.
    /// </summary>
    internal static unsafe void StringListToManaged(NativeRefHandle* nativeObj, ref IList<string> managedObj) {
        var tag = default(_api_proxytype_tag_arr);
        StringListToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// A null native pointer gives a null proxy rather than a proxy around null. Otherwise a new
    /// CloudProjectInfoProxy is built around the same pointer with false as its second argument, so
    /// each call makes a fresh proxy object, even for a pointer seen before.
    /// </summary>
    internal static unsafe void CloudProjectInfoToManaged(CloudProjectInfo* nativeObj, ref CloudProjectInfoProxy managedObj) {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new CloudProjectInfoProxy(nativeObj, false);
    }

    /// <summary>
    /// The Document proxy comes from WrapDocument. DocumentToManagedTagged makes the same call.
    /// </summary>
    internal static unsafe void DocumentToManaged(ADocument* nativeObj, ref DocumentProxy managedObj) {
        WrapDocument(nativeObj, ref managedObj);
    }

    /// <summary>
    /// ModelPath proxies are produced by WrapModelPath, which writes directly into managedObj.
    /// </summary>
    internal static unsafe void ModelPathToManaged(ModelPath* nativeObj, ref ModelPathProxy managedObj) {
        WrapModelPath(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The string(char*) constructor copies characters up to the first null, so GetAStringChars
    /// must return a null-terminated buffer. The result is a managed copy that stays valid after
    /// the native AString changes or is freed.
    /// </summary>
    internal static unsafe void NativeStringToManaged(AString* nativeObj, ref string managedObj) {
        managedObj = new string(GetAStringChars(nativeObj));
    }

    /// <summary>
    /// GuidFromNative writes the value straight into managedObj, so no proxy object is created for
    /// a Guid.
    /// </summary>
    internal static unsafe void GuidToManaged(GUIDvalue* nativeObj, ref Guid managedObj) {
        GuidFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The array tag routes the hub list to CloudHubListToNativeTagged together with convParam.
    /// </summary>
    internal static unsafe void CloudHubListToNative(ref IList<CloudHubProxy> managedObj, NativeCloudHubArray* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        CloudHubListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Same routing as the hub list, for cloud projects, through CloudProjectListToNativeTagged.
    /// </summary>
    internal static unsafe void CloudProjectListToNative(ref IList<CloudProjectProxy> managedObj, NativeCloudProjectArray* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        CloudProjectListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// ExternalServiceId is written in place through a single pointer. The reference-type
    /// converters below instead receive a pointer to a pointer, so their Unwrap helper can store a
    /// native object address.
    /// </summary>
    internal static unsafe void ExternalServiceIdToNative(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapExternalServiceId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// UnwrapCloudProjectInfo receives the address of the caller's native pointer slot and sets it
    /// from the managed proxy.
    /// </summary>
    internal static unsafe void CloudProjectInfoToNative(ref CloudProjectInfoProxy managedObj, CloudProjectInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapCloudProjectInfo(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same pointer-to-pointer pattern as CloudProjectInfoToNative, through UnwrapModelPath.
    /// </summary>
    internal static unsafe void ModelPathToNative(ref ModelPathProxy managedObj, ModelPath** nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapModelPath(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The array tag selects CloudHubListToManagedTagged, which fills managedObj from the native
    /// hub array.
    /// </summary>
    internal static unsafe void CloudHubListToManaged(NativeCloudHubArray* nativeObj, ref IList<CloudHubProxy> managedObj) {
        var tag = default(_api_proxytype_tag_arr);
        CloudHubListToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// The array tag selects CloudProjectListToManagedTagged for the native project array.
    /// </summary>
    internal static unsafe void CloudProjectListToManaged(NativeCloudProjectArray* nativeObj, ref IList<CloudProjectProxy> managedObj) {
        var tag = default(_api_proxytype_tag_arr);
        CloudProjectListToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// The array tag routes the schema closure list to SchemaClosureListToNativeTagged.
    /// </summary>
    internal static unsafe void SchemaClosureListToNative(ref IList<ForgeSchemaClosureProxy> managedObj, NativeSchemaClosureArray* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        SchemaClosureListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// WrapForgeTypeId fills managedObj; ForgeTypeIdToManagedTagged is the tagged twin.
    /// </summary>
    internal static unsafe void ForgeTypeIdToManaged(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj) {
        WrapForgeTypeId(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null rule as CloudProjectInfoToManaged: null in gives null out. Otherwise a new proxy
    /// wraps the pointer with false as its second argument.
    /// </summary>
    internal static unsafe void ProjectParameterAccessToManaged2(ProjectParameterAccess* nativeObj, ref ProjectParameterAccessProxy managedObj) {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new ProjectParameterAccessProxy(nativeObj, false);
    }

    /// <summary>
    /// Forwards to ParameterSelectionResultToNative. Despite the different name,
    /// SelectionResultToNativeTagged makes the identical call.
    /// </summary>
    internal static unsafe void SelectionResultToNative(ref ParameterSelectionResultProxy managedObj, ParameterSelectionResult** nativeObj, ManagedProxyToNativeParameter convParam) {
        ParameterSelectionResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The array tag selects ForgeTypeIdListToManagedTagged to read the NativeValueHandle into a
    /// managed list.
    /// </summary>
    internal static unsafe void ForgeTypeIdListToManaged(NativeValueHandle* nativeObj, ref IList<ForgeTypeIdProxy> managedObj) {
        var tag = default(_api_proxytype_tag_arr);
        ForgeTypeIdListToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// UnwrapForgeTypeId stores the native pointer for the proxy into the slot at nativeObj.
    /// </summary>
    internal static unsafe void ForgeTypeIdToNative(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapForgeTypeId(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ProjectParameterAccessToNative(ref ProjectParameterAccessProxy managedObj, ProjectParameterAccess** nativeObj, ManagedProxyToNativeParameter convParam) {
        // managedObj is passed without ref, so C# overload rules bind this call to a
        // ProjectParameterAccessToNative overload that takes the proxy by value, not to this
        // method. The same holds for SchemaDownloadResultToNative and InternalDefinitionToNative
        // below.
        ProjectParameterAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// WrapParameterSelectionResult builds the managed result from the native one.
    /// </summary>
    internal static unsafe void SelectionResultToManaged(ParameterSelectionResult* nativeObj, ref ParameterSelectionResultProxy managedObj) {
        WrapParameterSelectionResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The array tag routes the ForgeTypeId list to ForgeTypeIdListToNativeTagged, which writes
    /// into the NativeValueHandle.
    /// </summary>
    internal static unsafe void ForgeTypeIdListToNative(ref IList<ForgeTypeIdProxy> managedObj, NativeValueHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        ForgeTypeIdListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Writes the enum's int value over the first four bytes at nativeObj, with no range check.
    /// nativeObj must point at writable storage of at least that size.
    /// </summary>
    internal static unsafe void DownloadStatusToNative(ref ParameterDownloadStatusProxy managedObj, ParameterDownloadStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// ParameterDownloadOptionsToNative sets the native options pointer from the proxy.
    /// </summary>
    internal static unsafe void DownloadOptionsToNative(ref ParameterDownloadOptionsProxy managedObj, ParameterDownloadOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        ParameterDownloadOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Calls the same-named overload that takes the proxy by value; see
    /// ProjectParameterAccessToNative above.
    /// </summary>
    internal static unsafe void SchemaDownloadResultToNative(ref SchemaDownloadResultProxy managedObj, SchemaDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam) {
        SchemaDownloadResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// UnwrapBindingsDownloadResult fills the native result slot.
    /// </summary>
    internal static unsafe void BindingsDownloadResultToNative(ref BindingsDownloadResultProxy managedObj, BindingsDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapBindingsDownloadResult(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// UnwrapAccountDownloadResult fills the native result slot.
    /// </summary>
    internal static unsafe void AccountDownloadResultToNative(ref AccountDownloadResultProxy managedObj, AccountDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapAccountDownloadResult(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// WrapSchemaDownloadResult produces the managed proxy.
    /// </summary>
    internal static unsafe void SchemaDownloadResultToManaged(SchemaDownloadResult* nativeObj, ref SchemaDownloadResultProxy managedObj) {
        WrapSchemaDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// WrapBindingsDownloadResult produces the managed proxy.
    /// </summary>
    internal static unsafe void BindingsDownloadResultToManaged(BindingsDownloadResult* nativeObj, ref BindingsDownloadResultProxy managedObj) {
        WrapBindingsDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// WrapAccountDownloadResult produces the managed proxy.
    /// </summary>
    internal static unsafe void AccountDownloadResultToManaged(AccountDownloadResult* nativeObj, ref AccountDownloadResultProxy managedObj) {
        WrapAccountDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Sets use their own tag type, so overload resolution sends this to ElementIdSetToNativeTagged
    /// rather than to a list overload.
    /// </summary>
    internal static unsafe void ElementIdSetToNative(ref ISet<ElementIdProxy> managedObj, crs_impl.NativeElementIdSet* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_set);
        ElementIdSetToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// The set tag selects ElementIdSetToManagedTagged, which fills the managed ISet from the
    /// native set.
    /// </summary>
    internal static unsafe void ElementIdSetToManaged(crs_impl.NativeElementIdSet* nativeObj, ref ISet<ElementIdProxy> managedObj) {
        var tag = default(_api_proxytype_tag_set);
        ElementIdSetToManagedTagged(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// ElementId is written in place through a single pointer, like ExternalServiceId, rather than
    /// through a pointer slot.
    /// </summary>
    internal static unsafe void ElementIdToNative(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam) {
        UnwrapElementId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native ParamElemExternal maps to SharedParameterElementProxy through
    /// WrapSharedParameterElement.
    /// </summary>
    internal static unsafe void SharedParameterElementToManaged(ParamElemExternal* nativeObj, ref SharedParameterElementProxy managedObj) {
        WrapSharedParameterElement(nativeObj, ref managedObj);
    }

    /// <summary>
    /// WrapParameterDownloadOptions builds the managed options proxy.
    /// </summary>
    internal static unsafe void DownloadOptionsToManaged(ParameterDownloadOptions* nativeObj, ref ParameterDownloadOptionsProxy managedObj) {
        WrapParameterDownloadOptions(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Passes the proxy by value to the same-named overload, not recursively to this method.
    /// </summary>
    internal static unsafe void InternalDefinitionToNative(ref InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam) {
        InternalDefinitionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The array tag routes the ElementId list to ElementIdListToNativeTagged.
    /// </summary>
    internal static unsafe void ElementIdListToNative(ref IList<ElementIdProxy> managedObj, NativeElementIdArray* nativeObj, ManagedProxyToNativeParameter convParam) {
        var tag = default(_api_proxytype_tag_arr);
        ElementIdListToNativeTagged(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Writes the enum's int value directly into the four bytes at nativeObj; unknown values are
    /// passed as-is.
    /// </summary>
    internal static unsafe void RelatedFileTypeToNative(ref RelatedFileTypeProxy managedObj, RelatedFileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads four bytes as an int and casts them. A native value outside the proxy enum's members
    /// arrives unchanged.
    /// </summary>
    internal static unsafe void RelatedFileResultToManaged(RelatedFileResult.Enum* nativeObj, ref RelatedFileResultProxy managedObj) {
        managedObj = (RelatedFileResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.NativeLargeBlock* PassThroughPointer(std.NativeLargeBlock* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Casts the one block pointer to both the range-start type and the range-end type and passes
    /// both to DestroyRangeA. DestroyAllocatedRangeATagged and DestroyBlockA make the identical
    /// call.
    /// </summary>
    internal static unsafe void DestroyAllocatedRangeA(crs.BlockAllocatorA* _Al, std.StorageBlockA* _Ptr) {
        DestroyRangeA((std.RangeFirstA*)_Ptr, (RangeLastA*)_Ptr);
    }

    /// <summary>
    /// Same teardown as the A variant, applied to B-typed storage with DestroyRangeB.
    /// </summary>
    internal static unsafe void DestroyAllocatedRangeB(crs.BlockAllocatorB* _Al, std.StorageBlockB* _Ptr) {
        DestroyRangeB((std.RangeFirstB*)_Ptr, (RangeLastB*)_Ptr);
    }

    /// <summary>
    /// Same teardown as the A variant, applied to C-typed storage with DestroyRangeC.
    /// </summary>
    internal static unsafe void DestroyAllocatedRangeC(crs.BlockAllocatorC* _Al, std.StorageBlockC* _Ptr) {
        DestroyRangeC((std.RangeFirstC*)_Ptr, (RangeLastC*)_Ptr);
    }

    /// <summary>
    /// Asks AllocateArray for _Count items with the constant 16 and a null hint. AllocateNodesA
    /// makes the identical request and differs only in the pointer type it returns.
    /// </summary>
    internal static unsafe std.StorageBlockC* AllocateNodes(crs.BlockAllocatorC* _Al, ulong _Count) {
        return (std.StorageBlockC*)AllocateArray(_Count, 16ul, null);
    }

    /// <summary>
    /// Identical AllocateArray request to AllocateNodes, typed for A blocks.
    /// </summary>
    internal static unsafe std.StorageBlockA* AllocateNodesA(crs.BlockAllocatorA* _Al, ulong _Count) {
        return (std.StorageBlockA*)AllocateArray(_Count, 16ul, null);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the SlotList as the head node.
    /// GetAllocatorHeadPointer returns the address of that same field, so a write through it
    /// changes what this method returns next.
    /// </summary>
    internal static unsafe std.SlotNode* GetAllocatorHead(crs.SlotList* h) {
        return *(std.SlotNode**)h;
    }

    /// <summary>
    /// Like AllocateNodesA, but passes the caller's hint to AllocateArray instead of null.
    /// </summary>
    internal static unsafe std.StorageBlockA* AllocateWithHintA(crs.BlockAllocatorA* h, ulong nObjects, void* hint) {
        return (std.StorageBlockA*)AllocateArray(nObjects, 16ul, hint);
    }

    /// <summary>
    /// C-typed counterpart of AllocateWithHintA, with the same constant and hint forwarding.
    /// </summary>
    internal static unsafe std.StorageBlockC* AllocateWithHint(crs.BlockAllocatorC* h, ulong nObjects, void* hint) {
        return (std.StorageBlockC*)AllocateArray(nObjects, 16ul, hint);
    }

    /// <summary>
    /// Returns the SlotList's own address, reinterpreted as the address of its head field.
    /// </summary>
    internal static unsafe std.SlotNode** GetAllocatorHeadPointer(crs.SlotList* h) {
        return (std.SlotNode**)h;
    }

    /// <summary>
    /// Tagged twin of NativeStringToManaged, with the same null-terminated copy behaviour.
    /// </summary>
    internal static unsafe void NativeStringToManagedTagged(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag) {
        managedObj = new string(GetAStringChars(nativeObj));
    }

    /// <summary>
    /// Unlike the read direction, the write goes through UnwrapString with convParam and fills the
    /// AString the caller supplies.
    /// </summary>
    internal static unsafe void StringToNativeTagged(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag) {
        UnwrapString(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of GuidToManaged; GuidFromNative writes the value directly.
    /// </summary>
    internal static unsafe void GuidToManagedTagged(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag) {
        GuidFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The Guid is passed by ref to UnwrapGuid, which writes it into the native GUIDvalue.
    /// </summary>
    internal static unsafe void GuidToNativeTagged(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag) {
        UnwrapGuid(ref managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Plain 4-byte copy; ints need no conversion.
    /// </summary>
    internal static unsafe void IntToManaged(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Plain copy of the managed int into the native slot.
    /// </summary>
    internal static unsafe void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// UnwrapDocument stores the native document pointer for the proxy into the slot at nativeObj.
    /// </summary>
    internal static unsafe void DocumentToNativeTagged(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapDocument(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Stores the managed bool directly into the native byte.
    /// </summary>
    internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Tests the raw byte instead of reading it as a bool, so any nonzero byte (1, 2 or 255)
    /// becomes a normal true and only 0 becomes false.
    /// </summary>
    internal static unsafe void BoolToManaged(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Native entitlement server interfaces are exposed through WrapEntitlementServer as the
    /// managed base interface.
    /// </summary>
    internal static unsafe void EntitlementServerToManaged(IEntitlementExternalServer* nativeObj, ref IEntitlementExternalServerBase managedObj, _api_proxytype_tag_interface tag) {
        WrapEntitlementServer(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same interface-wrapping pattern, through WrapCloudModelUIServer.
    /// </summary>
    internal static unsafe void CloudModelUIServerToManaged(ICloudModelUIServer* nativeObj, ref ICloudModelUIServerBase managedObj, _api_proxytype_tag_interface tag) {
        WrapCloudModelUIServer(nativeObj, ref managedObj);
    }

    /// <summary>
    /// GetPartitionIdValue reads the numeric id, and a new WorksetIdProxy is built from that value.
    /// The proxy is therefore given a number rather than the native pointer.
    /// </summary>
    internal static unsafe void PartitionIdToManaged(PartitionId* nativeObj, ref WorksetIdProxy managedObj, _api_proxytype_tag_partitionid tag) {
        managedObj = new WorksetIdProxy(GetPartitionIdValue(nativeObj));
    }

    /// <summary>
    /// A native PartitionInterface becomes a WorksetProxy through WrapWorkset.
    /// </summary>
    internal static unsafe void PartitionInterfaceToManaged(PartitionInterface* nativeObj, ref WorksetProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapWorkset(nativeObj, ref managedObj);
    }

    /// <summary>
    /// UnwrapWorksetFilter fills the native filter slot from the proxy.
    /// </summary>
    internal static unsafe void WorksetFilterToNative(ref WorksetFilterProxy managedObj, WorksetFilter** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapWorksetFilter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Null gives null. Otherwise a fresh proxy wraps the pointer with false as its second
    /// argument, as in CloudProjectInfoToManaged.
    /// </summary>
    internal static unsafe void FilteredWorksetCollectorToManaged(FilteredWorksetCollector* nativeObj, ref FilteredWorksetCollectorProxy managedObj, _api_proxytype_tag_refclass tag) {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new FilteredWorksetCollectorProxy(nativeObj, false);
    }

    /// <summary>
    /// Tagged twin of the workset-kind write: the int value is stored with no range check.
    /// </summary>
    internal static unsafe void WorksetKindToNative(ref WorksetKindProxy managedObj, WorksetKind.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Identical to FilteredWorksetIdIteratorToManaged.
    /// </summary>
    internal static unsafe void FilteredWorksetIdIteratorToManagedTagged(FilteredWorksetIdIterator* nativeObj, ref FilteredWorksetIdIteratorProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapFilteredWorksetIdIterator(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identical to FilteredWorksetIteratorToManaged.
    /// </summary>
    internal static unsafe void FilteredWorksetIteratorToManagedTagged(FilteredWorksetIterator* nativeObj, ref FilteredWorksetIteratorProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapFilteredWorksetIterator(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identical to WorksetKindToManaged: an unchecked int cast.
    /// </summary>
    internal static unsafe void WorksetKindToManagedTagged(WorksetKind.Enum* nativeObj, ref WorksetKindProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (WorksetKindProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same null rule and fresh-proxy construction as the untagged CloudProjectInfoToManaged.
    /// </summary>
    internal static unsafe void CloudProjectInfoToManagedTagged(CloudProjectInfo* nativeObj, ref CloudProjectInfoProxy managedObj, _api_proxytype_tag_refclass tag) {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new CloudProjectInfoProxy(nativeObj, false);
    }

    /// <summary>
    /// char and ushort are both 16-bit in C#, so the casts pass the same UTF-16 buffers to
    /// FormatString without copying. Each buffer must stay alive for the whole call.
    /// </summary>
    internal static unsafe void FormatNativeString(AString* h, char* fmt, char* n, char* p, char* r, char* s) {
        FormatString(h, fmt, (ushort*)n, (ushort*)p, (ushort*)r, (ushort*)s);
    }

    /// <summary>
    /// Tagged twin; WrapDocument fills managedObj.
    /// </summary>
    internal static unsafe void DocumentToManagedTagged(ADocument* nativeObj, ref DocumentProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapDocument(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged twin; WrapModelPath fills managedObj.
    /// </summary>
    internal static unsafe void ModelPathToManagedTagged(ModelPath* nativeObj, ref ModelPathProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapModelPath(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses the guid tag rather than the refclass tag because the id is written in place through a
    /// single pointer.
    /// </summary>
    internal static unsafe void ExternalServiceIdToNativeTagged(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag) {
        UnwrapExternalServiceId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of CloudProjectInfoToNative.
    /// </summary>
    internal static unsafe void CloudProjectInfoToNativeTagged(ref CloudProjectInfoProxy managedObj, CloudProjectInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapCloudProjectInfo(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of ModelPathToNative.
    /// </summary>
    internal static unsafe void ModelPathToNativeTagged(ref ModelPathProxy managedObj, ModelPath** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapModelPath(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of ForgeTypeIdToManaged.
    /// </summary>
    internal static unsafe void ForgeTypeIdToManagedTagged(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapForgeTypeId(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null rule as ProjectParameterAccessToManaged2.
    /// </summary>
    internal static unsafe void ProjectParameterAccessToManagedTagged(ProjectParameterAccess* nativeObj, ref ProjectParameterAccessProxy managedObj, _api_proxytype_tag_refclass tag) {
        if (nativeObj == null)
            managedObj = null;
        else
            managedObj = new ProjectParameterAccessProxy(nativeObj, false);
    }

    /// <summary>
    /// Identical call to SelectionResultToNative.
    /// </summary>
    internal static unsafe void SelectionResultToNativeTagged(ref ParameterSelectionResultProxy managedObj, ParameterSelectionResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ParameterSelectionResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of ForgeTypeIdToNative.
    /// </summary>
    internal static unsafe void ForgeTypeIdToNativeTagged(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapForgeTypeId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Binds to the overload that takes the proxy by value, as the untagged version does.
    /// </summary>
    internal static unsafe void ProjectParameterAccessToNativeTagged(ref ProjectParameterAccessProxy managedObj, ProjectParameterAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ProjectParameterAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of SelectionResultToManaged.
    /// </summary>
    internal static unsafe void SelectionResultToManagedTagged(ParameterSelectionResult* nativeObj, ref ParameterSelectionResultProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapParameterSelectionResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Stores the int value of the enum unchecked, like DownloadStatusToNative.
    /// </summary>
    internal static unsafe void DownloadStatusToNativeTagged(ref ParameterDownloadStatusProxy managedObj, ParameterDownloadStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged twin of DownloadOptionsToNative.
    /// </summary>
    internal static unsafe void DownloadOptionsToNativeTagged(ref ParameterDownloadOptionsProxy managedObj, ParameterDownloadOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ParameterDownloadOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to the by-value overload, as the untagged version does.
    /// </summary>
    internal static unsafe void SchemaDownloadResultToNativeTagged(ref SchemaDownloadResultProxy managedObj, SchemaDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        SchemaDownloadResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of BindingsDownloadResultToNative.
    /// </summary>
    internal static unsafe void BindingsDownloadResultToNativeTagged(ref BindingsDownloadResultProxy managedObj, BindingsDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapBindingsDownloadResult(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of AccountDownloadResultToNative.
    /// </summary>
    internal static unsafe void AccountDownloadResultToNativeTagged(ref AccountDownloadResultProxy managedObj, AccountDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        UnwrapAccountDownloadResult(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of SchemaDownloadResultToManaged.
    /// </summary>
    internal static unsafe void SchemaDownloadResultToManagedTagged(SchemaDownloadResult* nativeObj, ref SchemaDownloadResultProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapSchemaDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged twin of BindingsDownloadResultToManaged.
    /// </summary>
    internal static unsafe void BindingsDownloadResultToManagedTagged(BindingsDownloadResult* nativeObj, ref BindingsDownloadResultProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapBindingsDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged twin of AccountDownloadResultToManaged.
    /// </summary>
    internal static unsafe void AccountDownloadResultToManagedTagged(AccountDownloadResult* nativeObj, ref AccountDownloadResultProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapAccountDownloadResult(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike ElementIdToNative, this overload takes the proxy by value, so callers need no ref
    /// variable.
    /// </summary>
    internal static unsafe void ElementIdToNativeTagged(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag) {
        UnwrapElementId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of SharedParameterElementToManaged.
    /// </summary>
    internal static unsafe void SharedParameterElementToManagedTagged(ParamElemExternal* nativeObj, ref SharedParameterElementProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapSharedParameterElement(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged twin of DownloadOptionsToManaged.
    /// </summary>
    internal static unsafe void DownloadOptionsToManagedTagged(ParameterDownloadOptions* nativeObj, ref ParameterDownloadOptionsProxy managedObj, _api_proxytype_tag_refclass tag) {
        WrapParameterDownloadOptions(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to the by-value overload, as InternalDefinitionToNative does.
    /// </summary>
    internal static unsafe void InternalDefinitionToNativeTagged(ref InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        InternalDefinitionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unchecked int store, the same as RelatedFileTypeToNative.
    /// </summary>
    internal static unsafe void RelatedFileTypeToNativeTagged(ref RelatedFileTypeProxy managedObj, RelatedFileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Unchecked int cast, the same as RelatedFileResultToManaged.
    /// </summary>
    internal static unsafe void RelatedFileResultToManagedTagged(RelatedFileResult.Enum* nativeObj, ref RelatedFileResultProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (RelatedFileResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Returns the A block pointer unchanged.
    /// </summary>
    internal static unsafe std.StorageBlockA* PassThroughBlock(std.StorageBlockA* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns the C block pointer unchanged.
    /// </summary>
    internal static unsafe std.StorageBlockC* PassThroughNodes(std.StorageBlockC* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same call as DestroyAllocatedRangeA under different parameter names.
    /// </summary>
    internal static unsafe void DestroyAllocatedRangeATagged(crs.BlockAllocatorA* h, std.StorageBlockA* p) {
        DestroyRangeA((std.RangeFirstA*)p, (RangeLastA*)p);
    }

    internal static unsafe void DestroyAllocatedRangeBTagged(crs.BlockAllocatorB* h, std.StorageBlockB* p) {
        DestroyRangeB((std.RangeFirstB*)p, (RangeLastB*)p);
    }

    internal static unsafe void DestroyAllocatedRangeCTagged(crs.BlockAllocatorC* h, std.StorageBlockC* p) {
        DestroyRangeC((std.RangeFirstC*)p, (RangeLastC*)p);
    }

    internal static unsafe void ReleaseEmptyA(std.EmptyStateA* h) {
    }

    internal static unsafe void ReleaseEmptyB(std.EmptyStateB* h) {
    }

    /// <summary>
    /// Tears down the block with DestroyRangeA, then frees it with delete only when bit 0 of flags
    /// is set. Flags 1 or 3 free it, while 0 or 2 leave it allocated. The pointer is returned in
    /// both cases, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* FreeBlockA(std.StorageBlockA* h, uint flags) {
        DestroyRangeA((std.RangeFirstA*)h, (RangeLastA*)h);
        if ((flags & 1u) != 0u)
            delete((void*)h, 16ul);
        return (void*)h;
    }

    /// <summary>
    /// Same rule as FreeBlockA: only a set bit 0 in flags releases the storage after DestroyRangeB.
    /// </summary>
    internal static unsafe void* FreeBlockB(std.StorageBlockB* h, uint flags) {
        DestroyRangeB((std.RangeFirstB*)h, (RangeLastB*)h);
        if ((flags & 1u) != 0u)
            delete((void*)h, 16ul);
        return (void*)h;
    }

    /// <summary>
    /// Same rule as FreeBlockA, applied with DestroyRangeC.
    /// </summary>
    internal static unsafe void* FreeBlockC(std.StorageBlockC* h, uint flags) {
        DestroyRangeC((std.RangeFirstC*)h, (RangeLastC*)h);
        if ((flags & 1u) != 0u)
            delete((void*)h, 16ul);
        return (void*)h;
    }

    /// <summary>
    /// Does the teardown half of FreeBlockA and never frees, for storage that stays with its owner.
    /// </summary>
    internal static unsafe void DestroyBlockA(std.StorageBlockA* h) {
        DestroyRangeA((std.RangeFirstA*)h, (RangeLastA*)h);
    }

    internal static unsafe void DestroyBlockB(std.StorageBlockB* h) {
        DestroyRangeB((std.RangeFirstB*)h, (RangeLastB*)h);
    }

    internal static unsafe void DestroyBlockC(std.StorageBlockC* h) {
        DestroyRangeC((std.RangeFirstC*)h, (RangeLastC*)h);
    }

    /// <summary>
    /// Releases slot memory through FreeArray, the counterpart of AllocateArray used in
    /// AllocateSlots.
    /// </summary>
    internal static unsafe void DeallocateSlots(crs.SlotAllocator* _Al, std.SlotNode* _Ptr, ulong _Count) {
        FreeArray((void*)_Ptr);
    }

    /// <summary>
    /// Requests _Count slots from AllocateArray with the constant 16 and no hint.
    /// </summary>
    internal static unsafe std.SlotNode* AllocateSlots(crs.SlotAllocator* _Al, ulong _Count) {
        return (std.SlotNode*)AllocateArray(_Count, 16ul, null);
    }

    internal static unsafe void ReleaseEmptyC(crs.ChainNode* h) {
    }

    internal static unsafe void ReleaseEmptyD(crs.EmptyStateD* h) {
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as a single byte. The walk should
    /// continue while this returns true, meaning IsEndNode reports that x is not the end.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNextNode(crs.ChainWalker* h, crs.ChainNode* x) {
        return !IsEndNode(h, x);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each iterator, which hold the current element address.
    /// Two iterators are equal exactly when they hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqualA(std70.ForgeTypeIdIterator* h, std70.ForgeTypeIdIterator* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Adds 8 to the stored address in place and returns the same iterator, so the caller's
    /// iterator moves. A loop runs NotEqual against the end iterator, reads Current, then calls
    /// Advance.
    /// </summary>
    internal static unsafe std70.ForgeTypeIdIterator* IteratorAdvanceA(std70.ForgeTypeIdIterator* h) {
        *(long*)h = *(long*)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the stored address itself as the element pointer; the element is not read here.
    /// </summary>
    internal static unsafe ForgeTypeId* IteratorCurrentA(std70.ForgeTypeIdIterator* h) {
        return *(ForgeTypeId**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqualB(std70.CloudProjectIterator* h, std70.CloudProjectIterator* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Moves 56 bytes per step. With begin at 1000 and end at 1168, the loop visits 1000, 1056 and
    /// 1112 and then stops after three elements. If end is not begin plus a multiple of 56,
    /// NotEqual never becomes false.
    /// </summary>
    internal static unsafe std70.CloudProjectIterator* IteratorAdvanceB(std70.CloudProjectIterator* h) {
        *(long*)h = *(long*)h + 56L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as the CloudProject pointer without touching the element.
    /// </summary>
    internal static unsafe CloudProject* IteratorCurrentB(std70.CloudProjectIterator* h) {
        return *(CloudProject**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqualC(std70.CloudHubIterator* h, std70.CloudHubIterator* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Moves 24 bytes per step. Begin 2000 and end 2072 give three elements: 2000, 2024 and 2048.
    /// </summary>
    internal static unsafe std70.CloudHubIterator* IteratorAdvanceC(std70.CloudHubIterator* h) {
        *(long*)h = *(long*)h + 24L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as the CloudHub pointer.
    /// </summary>
    internal static unsafe CloudHub* IteratorCurrentC(std70.CloudHubIterator* h) {
        return *(CloudHub**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqualD(std70.AStringIterator* h, std70.AStringIterator* _Right) {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Moves 8 bytes per step, like the ForgeTypeId iterator.
    /// </summary>
    internal static unsafe std70.AStringIterator* IteratorAdvanceD(std70.AStringIterator* h) {
        *(long*)h = *(long*)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as the AString pointer. Copying the text out still requires
    /// NativeStringToManaged.
    /// </summary>
    internal static unsafe AString* IteratorCurrentD(std70.AStringIterator* h) {
        return *(AString**)h;
    }

    internal static unsafe void ReleaseEmptyE(crs.EntryNode* h) {
    }

    internal static unsafe void ReleaseEmptyF(crs.EmptyStateF* h) {
    }

    /// <summary>
    /// Same single-byte bool return as HasNextNode, applied to entries: true while IsEndEntry says
    /// x is not the end.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNextE(crs.EntryWalker* h, crs.EntryNode* x) {
        return !IsEndEntry(h, x);
    }
}

#pragma warning restore 1591
