/*
 * Converts between native pointers and managed proxies in both directions. The to-managed helpers
 * wrap each non-null pointer in a proxy built with owned false and turn null into null. The
 * collection helpers walk a native {first,last} range and build a List or a HashSet from it. The
 * to-native helpers write ids, points or document pointers into storage the caller supplies, and
 * take their null handling from convParam. For collections they allocate a new array, fill it, and
 * store its bounds into the handle.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

/// <summary>
/// The part's converters between native objects and their proxies. A native array or id set is laid
/// out as {first, last}: two pointers bounding its elements; an array of arrays holds such pairs.
/// </summary>
internal partial class Module1
{
    internal unsafe static void MarshalDividedPathToManaged(DividedPath* nativeObj, ref DividedPathProxy managedObj)
    {
        // A null pointer yields a null proxy; otherwise owned is false, so the proxy borrows the
        // native object rather than owning it.
        managedObj = nativeObj == null ? null : new DividedPathProxy(nativeObj, false);
    }

    internal unsafe static void MarshalPatternToLinearArray(Pattern* nativeObj, ref LinearArrayProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new LinearArrayProxy(nativeObj, false);
    }

    internal unsafe static void MarshalRadialArrayToManaged(RadialArray* nativeObj, ref RadialArrayProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new RadialArrayProxy(nativeObj, false);
    }

    internal unsafe static void MarshalSlotProxyToManaged(ComponentRepeaterSlot* nativeObj, ref ComponentRepeaterSlotProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ComponentRepeaterSlotProxy(nativeObj, false);
    }

    /// <summary>
    /// The same three-way null rule as the part's other marshal helpers.
    /// </summary>
    internal unsafe static void MarshalElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null id with no convParam leaves *nativeObj unwritten; with AllowNull it writes a zero
        // id; with any other option it throws, naming the argument.
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.3.cs", 0, "MarshalElementIdToNative"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = managedObj.Value;
    }

    internal unsafe static void MarshalDocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            // Same rule as the id helper, except that AllowNull stores a null document pointer.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.3.cs", 0, "MarshalDocumentToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsADocument();
    }

    /// <summary>
    /// A native point is three doubles: x, y, z.
    /// </summary>
    internal unsafe static void MarshalXyzToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Unlike the id and document helpers, this one has no AllowNull branch. A null point with
        // any convParam throws, and only a null convParam returns without writing.
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.3.cs", 0, "MarshalXyzToNative"), convParam.ArgName, convParam.ToString());
        }
        // Writes through a double pointer: x lands at byte 0, y at byte 8 and z at byte 16,
        // filling 24 bytes.
        double* p = (double*)nativeObj;
        p[0] = managedObj.X;
        p[1] = managedObj.Y;
        p[2] = managedObj.Z;
    }

    /// <summary>
    /// The id set becomes a freshly allocated array of ids that the native handle then holds.
    /// </summary>
    internal unsafe static void ElementIdSetToNativeTagged(ref ICollection<ElementIdProxy> managedObj, crs_impl.CrsHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        // A null collection allocates nothing and leaves the handle's two pointers as they were.
        if (managedObj is null)
        {
            return;
        }
        // Makes room for Count ids. Each write stores the proxy's Value as a long and moves last
        // one ElementId forward, so three ids leave last three elements past first, and an empty
        // set leaves last equal to first.
        ElementId* first = (ElementId*)AllocateMemory((ulong)managedObj.Count, 8ul, null);
        ElementId* last = first;
        foreach (ElementIdProxy id in managedObj)
        {
            *(long*)last = id.Value;
            last++;
        }
        ((ElementId**)nativeObj)[0] = first;
        ((ElementId**)nativeObj)[1] = last;
    }

    internal unsafe static void ElementIdSetToNativeTagged(ref ISet<ElementIdProxy> managedObj, crs_impl.CrsHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        // The local ICollection is needed because a ref argument must have exactly the parameter's
        // type; the callee never reassigns it, so nothing has to be copied back.
        ICollection<ElementIdProxy> ids = managedObj;
        ElementIdSetToNativeTagged(ref ids, nativeObj, convParam, tag);
    }

    internal unsafe static void ElementIdSetToManagedTagged(crs_impl.CrsHandle* nativeObj, ref ICollection<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        List<ElementIdProxy> ids = new List<ElementIdProxy>();
        // Reads ids from [0] up to but not including [1]. Equal bounds give an empty list, and
        // repeated ids stay repeated.
        for (ElementId* p = ((ElementId**)nativeObj)[0]; p != ((ElementId**)nativeObj)[1]; p++)
        {
            ids.Add(new ElementIdProxy(*p));
        }
        managedObj = ids;
    }

    internal unsafe static void ElementIdSetToManagedTagged(crs_impl.CrsHandle* nativeObj, ref ISet<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        // The HashSet keeps one entry for each group of ids that ElementIdProxy's equality counts
        // as equal, so the result can be shorter than the native range.
        HashSet<ElementIdProxy> ids = new HashSet<ElementIdProxy>();
        for (ElementId* p = ((ElementId**)nativeObj)[0]; p != ((ElementId**)nativeObj)[1]; p++)
        {
            ids.Add(new ElementIdProxy(*p));
        }
        managedObj = ids;
    }

    internal unsafe static void ComponentRepeaterListToManagedTagged(HandleAod* nativeObj, ref IList<ComponentRepeaterProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<ComponentRepeaterProxy> list = new List<ComponentRepeaterProxy>();
        for (ComponentRepeater** p = ((ComponentRepeater***)nativeObj)[0]; p != ((ComponentRepeater***)nativeObj)[1]; p++)
        {
            // Null slots stay as null entries, so the managed list keeps the native order and
            // length.
            list.Add(*p == null ? null : new ComponentRepeaterProxy(*p, false));
        }
        managedObj = list;
    }

    /// <summary>
    /// The references' picks go into a freshly allocated array that the native handle then holds.
    /// </summary>
    internal unsafe static void ReferenceListToNativeTagged(ref IList<ReferenceProxy> managedObj, ElementHandleAoe* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        if (managedObj is null)
        {
            return;
        }
        // Each slot is filled by MarshalReferenceToConstPick with the same convParam, so its null
        // rules apply to each reference; two references leave last two slots past first.
        Pick** first = (Pick**)AllocateMemory((ulong)managedObj.Count, 8ul, null);
        Pick** last = first;
        foreach (ReferenceProxy reference in managedObj)
        {
            MarshalReferenceToConstPick(reference, last, convParam);
            last++;
        }
        ((Pick***)nativeObj)[0] = first;
        ((Pick***)nativeObj)[1] = last;
    }

    internal unsafe static void ReferenceListListToManagedTagged(HandleAog* nativeObj, ref IList<IList<ReferenceProxy>> managedObj, _api_proxytype_tag_arr tag)
    {
        List<IList<ReferenceProxy>> lists = new List<IList<ReferenceProxy>>();
        // Each outer step moves two pointers, which is one {first,last} pair. With two inner
        // arrays the outer range spans four Pick** values and the loop runs twice.
        for (Pick*** inner = ((Pick****)nativeObj)[0]; inner != ((Pick****)nativeObj)[1]; inner += 2)
        {
            List<ReferenceProxy> list = new List<ReferenceProxy>();
            for (Pick** p = inner[0]; p != inner[1]; p++)
            {
                list.Add(*p == null ? null : new ReferenceProxy(*p, false));
            }
            lists.Add(list);
        }
        managedObj = lists;
    }
}
