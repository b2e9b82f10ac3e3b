/*
 * Converts between native objects and managed proxies for the marshalling code, in both directions
 * and for whole lists. Raw native pointers are wrapped as borrowed proxies, with null staying
 * null. Owner handles instead pass their object through a Detach call to a proxy created with
 * owned set to true. Managed-to-native converters write into a caller-supplied native slot and
 * take the meaning of a null input from the ManagedProxyToNativeParameter: no parameter,
 * AllowNull, or an exception. List converters read a count and a contiguous element array from a
 * native list and copy each entry into a new managed collection.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

/// <summary>
/// The converters the part's marshalling functions call: native to proxy, proxy to native, and the
/// native lists to managed collections.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// A null native object gives a null proxy; otherwise the proxy borrows the object.
    /// </summary>
    internal static unsafe void ConvertFamilyInstanceToProxy(FamilyInstance* nativeObj, ref FamilyInstanceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new FamilyInstanceProxy(nativeObj, false);
    }

    internal static unsafe void ConvertFamilyToProxy(Family* nativeObj, ref FamilyProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new FamilyProxy(nativeObj, false);
    }

    internal static unsafe void ConvertColumnAttachmentToProxy(ColumnAttachment* nativeObj, ref ColumnAttachmentProxy managedObj)
    {
        // With false, the pointer goes into the weak holder only, and m_pOwnedObject keeps its
        // default null.
        managedObj = nativeObj == null ? null : new ColumnAttachmentProxy(nativeObj, false);
    }

    internal static unsafe void ConvertSectionAnalysisParamsToProxy(StructuralSectionAnalysisParams* nativeObj, ref StructuralSectionAnalysisParamsProxy managedObj)
    {
        // Borrowed, so m_pOwnedObject stays null and ReleaseUnmanagedResources returns at once
        // instead of destroying the parameters.
        managedObj = nativeObj == null ? null : new StructuralSectionAnalysisParamsProxy(nativeObj, false);
    }

    internal static unsafe void ConvertTransformToProxy(Trf* nativeObj, ref TransformProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new TransformProxy(nativeObj, false);
    }

    /// <summary>
    /// The owner handles give their object to the proxy, which then owns it; the handle is left empty.
    /// </summary>
    internal static unsafe void ConvertStructuralSectionToProxy(SectionHandle* nativeObj, ref StructuralSectionProxy managedObj)
    {
        // No null test is made, so a proxy is always created; if DetachStructuralSection yields
        // null, the proxy owns nothing and its ReleaseUnmanagedResources returns without freeing.
        managedObj = new StructuralSectionProxy(DetachStructuralSection(nativeObj), true);
    }

    internal static unsafe void ConvertCurveToProxy(CurveHandle* nativeObj, ref CurveProxy managedObj)
    {
        managedObj = new CurveProxy(DetachCurve(nativeObj), true);
    }

    internal static unsafe void ConvertProfileToProxy(ProfileHandle* nativeObj, ref ProfileProxy managedObj)
    {
        managedObj = new ProfileProxy(DetachProfileCurve(nativeObj), true);
    }

    internal static unsafe void ConvertParameterValueToProxy(MovableSlot* nativeObj, ref ParameterValueProxy managedObj)
    {
        managedObj = new ParameterValueProxy(DetachParameterValue(nativeObj), true);
    }

    internal static unsafe void RevitAPIProxies_FamilyThermalPropertiesOwner_To_DotNetObject(ThermalPropertiesHandle* nativeObj, ref FamilyThermalPropertiesProxy managedObj, _api_proxytype_tag_owner tag)
    {
        FamilyThermalProperties* properties = DetachThermalProperties(nativeObj);
        // Unlike the section, curve, profile and parameter-value converters, this one tests the
        // detached pointer and gives a null proxy when the handle held nothing.
        managedObj = properties == null ? null : new FamilyThermalPropertiesProxy(properties, true);
    }

    internal static unsafe void RevitAPIProxies_PickOwner_To_DotNetObject(PickHandle* nativeObj, ref ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
    {
        Pick* pick = DetachPick(nativeObj);
        managedObj = pick == null ? null : new ReferenceProxy(pick, true);
    }

    /// <summary>
    /// Same null rules as the other proxy converters: no parameter block leaves the slot alone, the
    /// allow-null option writes the invalid id, anything else throws.
    /// </summary>
    internal static unsafe void ConvertElementIdProxyToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // An ElementId is written here as one 64-bit integer, both for the -1 of the allowed-null
        // case and for managedObj.Value.
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = -1L;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("APIElementIdProxyTypeConverter.h", 0, "APIElementIdProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = managedObj.Value;
    }

    /// <summary>
    /// A null string is an error unless the caller allowed it; an allowed null becomes the empty string.
    /// </summary>
    internal static unsafe void ConvertStringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            // The test is the reverse of the one in the element-id converter, but each option has
            // the same outcome there and here: anything other than AllowNull throws.
            if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("APIAStringProxyTypeConverter.h", 0, "APIAStringProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
            // AllowNull still writes here, so the native string becomes empty; the dictionary
            // converter instead leaves its target untouched for an allowed null.
            managedObj = string.Empty;
        }
        AssignAStringData((AStringData*)nativeObj, managedObj);
    }

    /// <summary>
    /// This overload and the next have the same body and differ only in the declared type of the
    /// result. Both fill a HashSet, so whether equal ids merge depends on ElementIdProxy's Equals
    /// and GetHashCode.
    /// </summary>
    internal static unsafe void RevitAPIProxies_ElementIdSet_To_DotNetISetElementId(crs_impl.ElementIdSetHandle* nativeObj, ref ISet<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        HashSet<ElementIdProxy> result = new HashSet<ElementIdProxy>();
        AddElementIds(nativeObj, result);
        managedObj = result;
    }

    internal static unsafe void RevitAPIProxies_ElementIdSet_To_DotNetISetElementId(crs_impl.ElementIdSetHandle* nativeObj, ref ICollection<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        HashSet<ElementIdProxy> result = new HashSet<ElementIdProxy>();
        AddElementIds(nativeObj, result);
        managedObj = result;
    }

    /// <summary>
    /// A List keeps the native order and any repeated ids.
    /// </summary>
    internal static unsafe void RevitAPIProxies_ElemenentIdArray_To_DotNetList(ElementIdListHandle* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<ElementIdProxy> result = new List<ElementIdProxy>();
        AddElementIds(nativeObj, result);
        managedObj = result;
    }

    /// <summary>
    /// Takes the list untyped so that both id handles can share it; the list must hold count
    /// contiguous ElementIds, and a count of 0 adds nothing.
    /// </summary>
    private static unsafe void AddElementIds(void* list, ICollection<ElementIdProxy> result)
    {
        ulong count = NativeListCount(list);
        ElementId* ids = (ElementId*)NativeListElements(list);
        for (ulong i = 0; i < count; i++)
        {
            result.Add(new ElementIdProxy(ids[i]));
        }
    }

    /// <summary>
    /// The picks of an owning array go to the proxies, which then own them.
    /// </summary>
    internal static unsafe void RevitAPIProxies_PickArrayOwner_To_DotNetList(ReferenceListHandle* nativeObj, ref IList<ReferenceProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        List<ReferenceProxy> result = new List<ReferenceProxy>();
        ulong count = NativeListCount(nativeObj);
        Pick** picks = (Pick**)NativeListElements(nativeObj);
        for (ulong i = 0; i < count; i++)
        {
            result.Add(new ReferenceProxy(picks[i], true));
            // Clearing the slot after the proxy takes the pick leaves the proxy as the pick's only
            // holder; the array keeps its count, but its entries become null.
            picks[i] = null;
        }
        managedObj = result;
    }

    /// <summary>
    /// A property container lists key and value strings in pairs.
    /// </summary>
    internal static unsafe void RevitAPIProxies_PropertyContainer_To_DotNetDictionaryStringString(NativeRuntime.StringMapHandle* nativeObj, ref IDictionary<string, string> managedObj, _api_proxytype_tag_map tag)
    {
        Dictionary<string, string> result = new Dictionary<string, string>();
        // count is the number of pairs: entry 2*i is a key and 2*i+1 is its value, so a count of 2
        // reads entries 0 to 3 as key0, value0, key1, value1.
        ulong count = NativeListCount(nativeObj);
        AString* entries = (AString*)NativeListElements(nativeObj);
        for (ulong i = 0; i < count; i++)
        {
            // Assigning through the indexer lets a repeated key overwrite the earlier one, so the
            // last pair wins instead of throwing as Add would.
            result[new string(GetAStringBuffer(entries + 2 * i))] = new string(GetAStringBuffer(entries + 2 * i + 1));
        }
        managedObj = result;
    }

    internal static unsafe void RevitAPIProxies_DotNetDictionaryStringString_To_PropertyContainer(ref IDictionary<string, string> managedObj, NativeRuntime.StringMapHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_map tag)
    {
        if (managedObj == null)
        {
            // A null dictionary is accepted both without a parameter block and with AllowNull, and
            // in both cases the native container is not touched.
            if (convParam == null || convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("APIPropertyContainerProxyTypeConverter.h", 0, "APIPropertyContainerProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        // Room is made for two strings per entry, with keys and values alternating in the layout
        // the reading converter expects; three entries give six strings, filled in enumeration
        // order.
        AString* entries = (AString*)NativeListAssign(nativeObj, (ulong)managedObj.Count * 2ul, 8ul);
        foreach (KeyValuePair<string, string> entry in managedObj)
        {
            AssignAStringData((AStringData*)entries++, entry.Key);
            AssignAStringData((AStringData*)entries++, entry.Value);
        }
    }
}
