/*
 * Marshals values between managed Revit proxy objects and native structures, with one static
 * method per type and direction and no shared state. Enum converters move a 32-bit number through
 * a cast, and scalar and pointer converters copy or wrap the raw value. Object converters pass the
 * proxy, the destination and a ManagedProxyToNativeParameter to a Convert* or similar helper, and
 * list converters also pass a local tag variable whose type chooses the helper overload. Several
 * FromNative methods, and every IsNull predicate, treat a native block whose first eight bytes are
 * zero as empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;
using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// Stores the proxy enum's numeric value in the four bytes at nativeObj and does not read
    /// convParam. Each proxy member must therefore carry the same number as its native counterpart;
    /// for example, a proxy value of 2 is written as the int 2.
    /// </summary>
    internal unsafe static void DatumExtentTypeToNative(ref Autodesk.Revit.Proxy.DB.DatumExtentTypeProxy managedObj, global::DatumExtentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// Builds the managed curve list from the native list. Everything comes from the helper, and
    /// the types of all three arguments decide which helper overload runs.
    /// </summary>
    internal unsafe static void CurveListFromNative(NativeCurveList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj)
    {
        // h is passed without being assigned here, so only its declared type matters at the call
        // site, where it steers overload resolution to the form that takes this tag.
        _api_proxytype_tag_ownerarr h;
        ConvertCurveToNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// The proxy is handed to the helper by value, so the helper cannot replace the caller's
    /// reference even though this method receives it by ref. The GCurve** gives the callee a slot
    /// where a native pointer can be stored.
    /// </summary>
    internal unsafe static void CurveToNative(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, global::GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCurveToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same forwarding shape as CurveToNative: the managed leader goes by value, together with the
    /// address of the caller's native Leader pointer slot.
    /// </summary>
    internal unsafe static void LeaderToNative(ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj, global::Leader** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLeaderToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Produces a leader proxy from a native block, or null when the block reads as empty.
    /// </summary>
    internal unsafe static void LeaderFromNative(NativeBlock074* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj)
    {
        // The block's first eight bytes are read as a long. A leading value of 0 counts as empty,
        // and then the helper never runs.
        if (* (long*)nativeObj == 0 ? true : false)
        {
            // Writing null explicitly replaces whatever the caller passed in, so on the empty path
            // a previous proxy cannot survive in managedObj.
            managedObj = null;
        }
        else
        {
            // Only blocks with a non-zero leading long reach the conversion helper.
            ConvertLeaderFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// The U1 attribute marshals the bool as a single byte, 1 or 0, for native callers. The second
    /// pointer parameter is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool DiameterOptionsIsNull(NativeDiameterOptions* x, void* __unnamed001)
    {
        // Returns true exactly when the first 64 bits of the options block are zero; the rest of
        // the block is not inspected.
        return * (long*)x == 0 ? true : false;
    }

    /// <summary>
    /// Same reinterpreting write as DatumExtentTypeToNative. A label-type proxy value of 0 becomes
    /// the native int 0.
    /// </summary>
    internal unsafe static void LabelTypeToNative(ref Autodesk.Revit.Proxy.DB.LabelTypeProxy managedObj, global::LabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// The destination is a pointer to a native FormatOptions pointer, so the helper receives the
    /// caller's slot rather than an existing object.
    /// </summary>
    internal unsafe static void FormatOptionsToNative(ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj, global::FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFormatOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Inverse of LabelTypeToNative: it reads four bytes as an int and casts. The cast does no
    /// range check, so a native number with no named proxy member still becomes a proxy value
    /// holding that number.
    /// </summary>
    internal unsafe static void LabelTypeFromNative(global::LabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LabelTypeProxy managedObj)
    {
        managedObj = ((Autodesk.Revit.Proxy.DB.LabelTypeProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Unlike the leader path, the FormatOptions pointer goes straight to the helper with no zero
    /// test here.
    /// </summary>
    internal unsafe static void FormatOptionsFromNative(global::FormatOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj)
    {
        ConvertFormatOptionsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The test matches the one LinearDimensionGeometryOptionsFromNative applies to the same
    /// NativeBlock090 type. A block this predicate reports as null is therefore one that method
    /// turns into a null proxy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LinearOptionsIsNull(NativeBlock090* x, void* __unnamed001)
    {
        // A leading long of 0 gives true; any other value, such as 1, gives false.
        return * (long*)x == 0 ? true : false;
    }

    /// <summary>
    /// Pairs with RadialDimensionGeometryOptionsFromNative, which applies the same leading-long
    /// test to NativeRadialOptions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool RadialOptionsIsNull(NativeRadialOptions* x, void* __unnamed001)
    {
        return * (long*)x == 0 ? true : false;
    }

    /// <summary>
    /// Converts a whole managed line list into a NativeLineList. The four-argument call to
    /// LineToNative resolves to a different overload than the single-line LineToNative below,
    /// because of the list, NativeLineList* and tag argument types.
    /// </summary>
    internal unsafe static void LineListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.LineProxy> managedObj, NativeLineList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Only the declared type of h is used here; it picks the list overload.
        _api_proxytype_tag_ownerarrref h;
        LineToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Null-guarded like LeaderFromNative. A block whose first eight bytes are zero yields a null
    /// proxy, and any other block is converted by the helper.
    /// </summary>
    internal unsafe static void LinearDimensionGeometryOptionsFromNative(NativeBlock090* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy managedObj)
    {
        // Same 64-bit leading-value test that LinearOptionsIsNull performs on this block type.
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertLinearDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Applies the leading-long empty test to NativeAngularOptions before converting. An empty
    /// block gives null.
    /// </summary>
    internal unsafe static void AngularDimensionGeometryOptionsFromNative(NativeAngularOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy managedObj)
    {
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertAngularDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Uses the same zero test as RadialOptionsIsNull, so both report the same block as empty.
    /// </summary>
    internal unsafe static void RadialDimensionGeometryOptionsFromNative(NativeRadialOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy managedObj)
    {
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertRadialDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Uses the same zero test as DiameterOptionsIsNull on NativeDiameterOptions before delegating.
    /// </summary>
    internal unsafe static void DiameterDimensionGeometryOptionsFromNative(NativeDiameterOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy managedObj)
    {
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertDiameterDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Arc-length options follow the identical shape: a zero leading long gives null, otherwise the
    /// helper builds the proxy.
    /// </summary>
    internal unsafe static void ArcLengthDimensionGeometryOptionsFromNative(NativeArcLengthOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy managedObj)
    {
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertArcLengthDimensionGeometryOptionsFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Base-options conversion to native. The managed proxy is passed by value, and the native
    /// result slot is the DimensionGeometryOptions**.
    /// </summary>
    internal unsafe static void DimensionGeometryOptionsToNative(ref Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy managedObj, global::DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDimensionGeometryOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Geometry objects use the empty-block rule too, so a NativeBlock015 starting with 0 never
    /// reaches ConvertGeometryObjectFromNative.
    /// </summary>
    internal unsafe static void GeometryObjectFromNative(NativeBlock015* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj)
    {
        if (* (long*)nativeObj == 0 ? true : false)
        {
            managedObj = null;
        }
        else
        {
            ConvertGeometryObjectFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Casts the native int to the proxy enum. A native value of 3 becomes the proxy value numbered
    /// 3, whether or not that number has a name.
    /// </summary>
    internal unsafe static void DimensionStyleTypeFromNative(global::DimensionStyleType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy managedObj)
    {
        managedObj = ((Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Read half of the AlternateUnits pair. Together with AlternateUnitsToNative, a value
    /// round-trips unchanged, for example 1 to int 1 and back to 1.
    /// </summary>
    internal unsafe static void AlternateUnitsFromNative(global::AlternateUnits.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AlternateUnitsProxy managedObj)
    {
        managedObj = ((Autodesk.Revit.Proxy.DB.AlternateUnitsProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Write half of the AlternateUnits pair: exactly four bytes are written at nativeObj.
    /// </summary>
    internal unsafe static void AlternateUnitsToNative(ref Autodesk.Revit.Proxy.DB.AlternateUnitsProxy managedObj, global::AlternateUnits.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// Fills the managed equality-label list from the native list. The helper overload is chosen
    /// partly by the tag type of h.
    /// </summary>
    internal unsafe static void DimensionEqualityLabelListFromNative(NativeEqualityLabelList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertLabelFormattingToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Uses the same tag type as the reverse method above, so the list shape is the same in both
    /// directions.
    /// </summary>
    internal unsafe static void DimensionEqualityLabelListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy> managedObj, NativeEqualityLabelList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ConvertLabelFormattingToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Ordinate settings from native pass through with no empty test at this level.
    /// </summary>
    internal unsafe static void OrdinateDimensionSettingFromNative(global::OrdinateDimSetting* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj)
    {
        ConvertOrdinateDimensionSettingFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The native target is a pointer to an OrdinateDimSetting pointer, the same slot pattern the
    /// other object ToNative methods use.
    /// </summary>
    internal unsafe static void OrdinateDimensionSettingToNative(ref Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj, global::OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertOrdinateDimensionSettingToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Passes the Element pointer straight to the helper. Unlike LeaderFromNative, no zero check is
    /// made here first.
    /// </summary>
    internal unsafe static void ElementFromNative(global::Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj)
    {
        ConvertElementFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Solid proxies map to GBRep objects. This direction hands over the caller's GBRep* slot.
    /// </summary>
    internal unsafe static void SolidToNative(ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj, global::GBRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSolidToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reverse direction for solids: the GBRep pointer is forwarded and the helper assigns
    /// managedObj.
    /// </summary>
    internal unsafe static void SolidFromNative(global::GBRep* nativeObj, ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj)
    {
        ConvertSolidFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same one-byte-bool, leading-long test as the other IsNull predicates, applied to
    /// NativeBlock126.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProxyHandleIsNull(NativeBlock126* x, void* __unnamed001)
    {
        return * (long*)x == 0 ? true : false;
    }

    /// <summary>
    /// Gives callers the empty test for NativeTransform, which TransformFromNative does not perform
    /// itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TransformIsNull(NativeTransform* x, void* __unnamed001)
    {
        return * (long*)x == 0 ? true : false;
    }

    /// <summary>
    /// Plane proxies are forwarded by value with the address of the caller's Plane pointer slot.
    /// </summary>
    internal unsafe static void PlaneToNative(ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, global::Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertPlaneToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Single-line conversion, forwarded to ConstLineToNative. This is the three-argument overload
    /// that LineListToNative's four-argument call does not resolve to.
    /// </summary>
    internal unsafe static void LineToNative(ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, global::GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConstLineToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Single-transform conversion. TransformListToNative below calls a four-argument
    /// TransformToNative instead.
    /// </summary>
    internal unsafe static void TransformToNative(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, global::Trf** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertTransformToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Copy-paste options are forwarded unchanged to their helper, which receives the destination
    /// slot.
    /// </summary>
    internal unsafe static void CopyPasteOptionsToNative(ref Autodesk.Revit.Proxy.DB.CopyPasteOptionsProxy managedObj, global::CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCopyPasteOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native transform using the helper overload selected by h's owner tag type. No
    /// zero test is made first; TransformIsNull offers that test separately.
    /// </summary>
    internal unsafe static void TransformFromNative(NativeTransform* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
    {
        _api_proxytype_tag_owner h;
        ConvertTransformFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// External data manager commands use the slot-based forwarding shape.
    /// </summary>
    internal unsafe static void ExternalDataManagerCommandToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj, global::ExternalDataManagerCommand** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalDataManagerCommandToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The command id target is a plain pointer, not a pointer to a pointer, so the helper works on
    /// the native value at that address instead of storing a new pointer.
    /// </summary>
    internal unsafe static void ExternalDataManagerCommandIdToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, global::ExternalDataManagerCommandId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalDataManagerCommandIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the command id at nativeObj and lets the helper set managedObj.
    /// </summary>
    internal unsafe static void ExternalDataManagerCommandIdFromNative(global::ExternalDataManagerCommandId* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj)
    {
        ConvertExternalDataManagerCommandIdFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Three-argument form for a single data item. ExternalDataManagerDataItemListToNative relies
    /// on a four-argument overload with the same name.
    /// </summary>
    internal unsafe static void ExternalDataManagerDataItemToNative(ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj, global::ExternalDataManagerDataItem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalDataManagerDataItemToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Copies the 64-bit value directly with no conversion; convParam is not used.
    /// </summary>
    internal unsafe static void Int64ToNative(ref long managedObj, long* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * nativeObj = managedObj;
    }

    internal unsafe static void Int64FromNative(long* nativeObj, ref long managedObj)
    {
        // Dereferences the pointer, so the result is the long stored there, not the address
        // itself.
        managedObj = * nativeObj;
    }

    internal unsafe static void LinkedFileStatusFromNative(global::LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj)
    {
        // Same unchecked int-to-enum cast as the other enum readers.
        managedObj = ((Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Writes the status as a four-byte int, mirroring LinkedFileStatusFromNative.
    /// </summary>
    internal unsafe static void LinkedFileStatusToNative(ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj, global::LinkedFileStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    internal unsafe static void PathTypeFromNative(global::PathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj)
    {
        // Path types follow the same direct numeric mapping in both directions.
        managedObj = ((Autodesk.Revit.Proxy.DB.PathTypeProxy) ( * (int*)nativeObj));
    }

    internal unsafe static void PathTypeToNative(ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj, global::PathType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// Builds the managed server list from the native block, with the helper overload selected
    /// partly by the tag type of h.
    /// </summary>
    internal unsafe static void ExternalDataManagerServerListFromNative(NativeBlock18* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertExternalDataManagerServerToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Same list pattern for commands: the element helper is chosen by the argument types,
    /// including the tag.
    /// </summary>
    internal unsafe static void ExternalDataManagerCommandListFromNative(NativeCommandList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertExternalDataManagerCommandToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Converts a native curve-loop list to managed form with the same tag type as
    /// CurveListFromNative.
    /// </summary>
    internal unsafe static void CurveLoopListFromNative(NativeCurveLoopList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h;
        ConvertCurveLoopToNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Filled regions from native have no empty test here.
    /// </summary>
    internal unsafe static void FilledRegionFromNative(global::FilledRegion* nativeObj, ref Autodesk.Revit.Proxy.DB.FilledRegionProxy managedObj)
    {
        ConvertFilledRegionFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards the native ProjectPosition to its helper, which sets managedObj.
    /// </summary>
    internal unsafe static void ProjectPositionFromNative(global::ProjectPosition* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj)
    {
        ConvertProjectPositionFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writing a ProjectPosition uses the double-pointer slot, matching the other object
    /// converters.
    /// </summary>
    internal unsafe static void ProjectPositionToNative(ref Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj, global::ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertProjectPositionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Site locations come from native GeoSite objects.
    /// </summary>
    internal unsafe static void SiteLocationFromNative(global::GeoSite* nativeObj, ref Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj)
    {
        ConvertSiteLocationFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Project locations come from GeoLocation pointers, handed directly to the helper.
    /// </summary>
    internal unsafe static void ProjectLocationFromNative(global::GeoLocation* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectLocationProxy managedObj)
    {
        ConvertProjectLocationFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reverse of SiteLocationFromNative: the proxy goes by value and the GeoSite** is the
    /// destination slot.
    /// </summary>
    internal unsafe static void SiteLocationToNative(ref Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj, global::GeoSite** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSiteLocationToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Single curve loop to native, separate from the list reader above, which takes a different
    /// argument set.
    /// </summary>
    internal unsafe static void CurveLoopToNative(ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, global::CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCurveLoopToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Grid proxy to native Grid, forwarded unchanged.
    /// </summary>
    internal unsafe static void GridToNative(ref Autodesk.Revit.Proxy.DB.GridProxy managedObj, global::Grid** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGridToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Native Grid to proxy; any null handling is left to the helper.
    /// </summary>
    internal unsafe static void GridFromNative(global::Grid* nativeObj, ref Autodesk.Revit.Proxy.DB.GridProxy managedObj)
    {
        ConvertGridFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Outline conversion exists in the FromNative direction only, and has no empty test here.
    /// </summary>
    internal unsafe static void OutlineFromNative(global::Outline* nativeObj, ref Autodesk.Revit.Proxy.DB.OutlineProxy managedObj)
    {
        ConvertOutlineFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void OutdoorAirFlowStandardFromNative(global::OutdoorAirFlowStandard.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy managedObj)
    {
        // Analysis enums use the same four-byte cast as the others. A native value of 0 becomes
        // proxy value 0.
        managedObj = ((Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Write side of the airflow-standard enum; the number is stored unchanged.
    /// </summary>
    internal unsafe static void OutdoorAirFlowStandardToNative(ref Autodesk.Revit.Proxy.DB.Analysis.OutdoorAirFlowStandardProxy managedObj, global::OutdoorAirFlowStandard.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// HVAC space types come from native elements via the helper.
    /// </summary>
    internal unsafe static void HvacLoadSpaceTypeFromNative(global::HVACLoadSpaceTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy managedObj)
    {
        ConvertHvacLoadSpaceTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Building types follow the same direct forwarding as space types.
    /// </summary>
    internal unsafe static void HvacLoadBuildingTypeFromNative(global::HVACLoadBuildingTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy managedObj)
    {
        ConvertHvacLoadBuildingTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Light distributions are forwarded by value with the caller's native slot.
    /// </summary>
    internal unsafe static void HemisphericalLightDistributionToNative(ref Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy managedObj, global::HemisphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertHemisphericalLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed side is typed as the interface ICustomFieldPropertiesBase. The helper therefore
    /// sets managedObj to an object implementing it, not to one fixed proxy class.
    /// </summary>
    internal unsafe static void CustomFieldPropertiesFromNative(global::ICustomFieldProperties* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj)
    {
        ConvertCustomFieldPropertiesFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Custom field information to native uses the double-pointer slot pattern.
    /// </summary>
    internal unsafe static void CustomFieldInformationToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj, global::CustomFieldInformation** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldInformationToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Builds the proxy here instead of calling a helper.
    /// </summary>
    internal unsafe static void ScheduleFieldFromNative(global::ScheduleField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj)
    {
        // Tests the pointer itself, not the first eight bytes it points to as the leader and
        // options readers do. A null pointer gives a null proxy.
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Every call creates a new proxy around nativeObj with false as the second constructor
            // argument, so two calls for the same pointer give distinct proxy objects.
            managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFieldProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Necessary-data proxies are forwarded with the destination slot.
    /// </summary>
    internal unsafe static void CustomFieldNecessaryDataToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj, global::CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldNecessaryDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the native row list through the ...ToManagedAlt helper, using an ownerarr tag, which
    /// selects that overload.
    /// </summary>
    internal unsafe static void CustomFieldOneRowListFromNative(NativeCustomFieldRowList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h;
        ConvertCustomFieldOneRowDataToManagedAlt(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Writes a managed value list into NativeCustomFieldValueList. The helper receives convParam
    /// and the tag as well.
    /// </summary>
    internal unsafe static void CustomFieldValueListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> managedObj, NativeCustomFieldValueList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ConvertCustomFieldValueToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Same list-to-native pattern for graphics entries.
    /// </summary>
    internal unsafe static void CustomFieldGraphicsListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> managedObj, NativeCustomFieldGraphicsList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ConvertCustomFieldGraphicsToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Writes into a NativeBlock046 value rather than a pointer slot. The helper overload is picked
    /// partly by the owner tag type of h.
    /// </summary>
    internal unsafe static void CustomFieldPropertiesToNative(ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, NativeBlock046* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner h;
        ConvertCustomFieldPropertiesToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Passes the Guid by ref to the helper, so the helper can read the caller's value directly.
    /// The target is a GUIDvalue at nativeObj.
    /// </summary>
    internal unsafe static void GuidToNative(ref System.Guid managedObj, global::GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGuidToNative(ref managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The service id target is a plain pointer, so the native value at that address is what the
    /// helper works on.
    /// </summary>
    internal unsafe static void ExternalServiceIdToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, global::ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reverse of CustomFieldInformationToNative, forwarded to the helper.
    /// </summary>
    internal unsafe static void CustomFieldInformationFromNative(global::CustomFieldInformation* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj)
    {
        ConvertCustomFieldInformationFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike ScheduleFieldFromNative, this direction uses a helper and writes through a
    /// ScheduleField** slot.
    /// </summary>
    internal unsafe static void ScheduleFieldToNative(ref Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj, global::ScheduleField** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertScheduleFieldToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Necessary data from native is forwarded without an empty test here.
    /// </summary>
    internal unsafe static void CustomFieldNecessaryDataFromNative(global::CustomFieldNecessaryData* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj)
    {
        ConvertCustomFieldNecessaryDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses the ownerarrref tag and the Ref list type, which differ from the ownerarr tag used when
    /// reading rows back.
    /// </summary>
    internal unsafe static void CustomFieldOneRowListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> managedObj, NativeCustomFieldRowListRef* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_ownerarrref h;
        ConvertCustomFieldOneRowDataToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Reads the value list with the same arr tag used when writing it.
    /// </summary>
    internal unsafe static void CustomFieldValueListFromNative(NativeCustomFieldValueList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertCustomFieldValueToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Reads the graphics list; the tag type matches CustomFieldGraphicsListToNative.
    /// </summary>
    internal unsafe static void CustomFieldGraphicsListFromNative(NativeCustomFieldGraphicsList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertCustomFieldGraphicsToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Document proxies come from ADocument pointers via the helper.
    /// </summary>
    internal unsafe static void DocumentFromNative(global::ADocument* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
    {
        ConvertDocumentFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The four-argument call resolves to a list overload, not to the three-argument
    /// ExternalDataManagerDataItemToNative above.
    /// </summary>
    internal unsafe static void ExternalDataManagerDataItemListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy> managedObj, NativeDataItemList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ExternalDataManagerDataItemToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// The call with h resolves to a list overload of GuidToNative, not to the single-Guid method
    /// below.
    /// </summary>
    internal unsafe static void GuidListToNative(ref System.Collections.Generic.IList<System.Guid> managedObj, NativeBlock14* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        GuidToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Single Guid read; the helper assigns the caller's Guid through the ref.
    /// </summary>
    internal unsafe static void GuidFromNative(global::GUIDvalue* nativeObj, ref System.Guid managedObj)
    {
        ConvertGuidFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reads a list of 64-bit integers from NativeHandleBwr with the arr tag.
    /// </summary>
    internal unsafe static void Int64ListFromNative(NativeHandleBwr* nativeObj, ref System.Collections.Generic.IList<long> managedObj)
    {
        _api_proxytype_tag_arr h;
        LongFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Writes the IntPtr's address as a 64-bit integer into the slot nativeObj points to. The
    /// address is stored, not the data it refers to.
    /// </summary>
    internal unsafe static void IntPtrToNative(ref System.IntPtr managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (long*)nativeObj = ((System.Int64) (((System.IntPtr) managedObj)));
    }

    /// <summary>
    /// Reads data items with the same arr tag used by ExternalDataManagerDataItemListToNative.
    /// </summary>
    internal unsafe static void ExternalDataManagerDataItemListFromNative(NativeDataItemList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertExternalDataManagerDataItemToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Mirror of GuidListToNative over the same NativeBlock14 type.
    /// </summary>
    internal unsafe static void GuidListFromNative(NativeBlock14* nativeObj, ref System.Collections.Generic.IList<System.Guid> managedObj)
    {
        _api_proxytype_tag_arr h;
        ConvertGuidToManaged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Mirror of Int64ListFromNative over the same NativeHandleBwr type.
    /// </summary>
    internal unsafe static void Int64ListToNative(ref System.Collections.Generic.IList<long> managedObj, NativeHandleBwr* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        LongToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void IntPtrFromNative(void* nativeObj, ref System.IntPtr managedObj)
    {
        // Wraps the pointer value itself, unlike Int64FromNative, which dereferences its pointer.
        // A native address becomes an IntPtr with that same address.
        System.IntPtr h = new System.IntPtr(nativeObj);
        managedObj = h;
    }

    internal unsafe static void DrawLayerFromNative(global::DrawLayer.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DrawLayerProxy managedObj)
    {
        // Draw layers use the unchecked cast.
        managedObj = ((Autodesk.Revit.Proxy.DB.DrawLayerProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Write side for draw layers: four bytes are stored at nativeObj.
    /// </summary>
    internal unsafe static void DrawLayerToNative(ref Autodesk.Revit.Proxy.DB.DrawLayerProxy managedObj, global::DrawLayer.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// Image placement options are forwarded with the caller's native slot.
    /// </summary>
    internal unsafe static void ImagePlacementOptionsToNative(ref Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy managedObj, global::ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertImagePlacementOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Image instances are read from native without an empty test here.
    /// </summary>
    internal unsafe static void ImageInstanceFromNative(global::ImageInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageInstanceProxy managedObj)
    {
        ConvertImageInstanceFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Box placement goes to native as a plain int.
    /// </summary>
    internal unsafe static void BoxPlacementToNative(ref Autodesk.Revit.Proxy.DB.BoxPlacementProxy managedObj, global::BoxPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    internal unsafe static void BoxPlacementFromNative(global::BoxPlacement.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.BoxPlacementProxy managedObj)
    {
        // Reads box placement back with the same numeric mapping, so a value written and read
        // returns unchanged.
        managedObj = ((Autodesk.Revit.Proxy.DB.BoxPlacementProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// The native source is a pointer to an ExternalResourceType object, not an enum, so this
    /// conversion goes through a helper rather than a cast.
    /// </summary>
    internal unsafe static void ExternalResourceTypeFromNative(global::ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj)
    {
        ConvertExternalResourceTypeFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ImageTypeSourceFromNative(global::ImageTypeSource.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy managedObj)
    {
        // The image source enum uses the unchecked cast.
        managedObj = ((Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy) ( * (int*)nativeObj));
    }

    internal unsafe static void ImageTypeStatusFromNative(global::ImageTypeStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeStatusProxy managedObj)
    {
        // Status has only a read direction here, and also uses the unchecked cast.
        managedObj = ((Autodesk.Revit.Proxy.DB.ImageTypeStatusProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Image types are read from ImageSymbol pointers through the helper.
    /// </summary>
    internal unsafe static void ImageTypeFromNative(global::ImageSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeProxy managedObj)
    {
        ConvertImageTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Write side of ImageTypeSource; it mirrors ImageTypeSourceFromNative.
    /// </summary>
    internal unsafe static void ImageTypeSourceToNative(ref Autodesk.Revit.Proxy.DB.ImageTypeSourceProxy managedObj, global::ImageTypeSource.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    /// <summary>
    /// External resource references are forwarded with the destination slot.
    /// </summary>
    internal unsafe static void ExternalResourceReferenceToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, global::ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalResourceReferenceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed geometry list is written into NativeBlock07 by the overload that takes the arr
    /// tag.
    /// </summary>
    internal unsafe static void GeometryObjectListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, NativeBlock07* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ConvertGeometryObjectToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Each string in the managed list is handled by the helper overload selected by the
    /// NativeHandleNe and tag argument types.
    /// </summary>
    internal unsafe static void StringListToNative(ref System.Collections.Generic.IList<string> managedObj, NativeHandleNe* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        ConvertStringToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// The four-argument TransformToNative call resolves to a list overload, not to the
    /// single-transform method above.
    /// </summary>
    internal unsafe static void TransformListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.TransformProxy> managedObj, NativeBlock56* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h;
        TransformToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Leading-long empty test for NativeBlock091, the same type LinkLoadResultFromNative reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool LinkLoadResultIsNull(NativeBlock091* x, void* __unnamed001)
    {
        return * (long*)x == 0 ? true : false;
    }

    internal unsafe static void DwgImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.DWGImportOptionsProxy managedObj, global::DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDwgImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads a link-load result through the owner-tag overload, with no empty test here.
    /// LinkLoadResultIsNull provides that test for this block type.
    /// </summary>
    internal unsafe static void LinkLoadResultFromNative(NativeBlock091* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj)
    {
        _api_proxytype_tag_owner h;
        ConvertLinkLoadResultFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Import instances come from native through the helper.
    /// </summary>
    internal unsafe static void ImportInstanceFromNative(global::ImportInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportInstanceProxy managedObj)
    {
        ConvertImportInstanceFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// DGN options follow the same shape as DwgImportOptionsToNative: the proxy goes by value and
    /// the native pointer slot is the destination.
    /// </summary>
    internal unsafe static void DgnImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj, global::DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDgnImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// OBJ options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void ObjImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy managedObj, global::OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertObjImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// SAT options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void SatImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj, global::SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSatImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// SKP options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void SkpImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj, global::SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSkpImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// STL options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void StlImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STLImportOptionsProxy managedObj, global::STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertStlImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// 3DM options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void ImportOptions3DMToNative(ref Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy managedObj, global::ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertImportOptions3DMToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// STEP options use the slot-based forwarding pattern.
    /// </summary>
    internal unsafe static void StepImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy managedObj, global::STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertStepImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void TagHeadAlignmentFromNative(global::TagHeadAlignment.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy managedObj)
    {
        // Tag head alignment has only a read direction here, with the unchecked int cast.
        managedObj = ((Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy) ( * (int*)nativeObj));
    }

    internal unsafe static void TagOrientationFromNative(global::TagOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj)
    {
        // Tag orientation is read with the unchecked cast.
        managedObj = ((Autodesk.Revit.Proxy.DB.TagOrientationProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Write side for tag orientation, so values round-trip through their int form.
    /// </summary>
    internal unsafe static void TagOrientationToNative(ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj, global::TagOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }

    internal unsafe static void LeaderEndConditionFromNative(global::LeaderEndCondition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj)
    {
        // The leader end condition is read by casting the native int.
        managedObj = ((Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy) ( * (int*)nativeObj));
    }

    /// <summary>
    /// Write side for the leader end condition: it stores the proxy's number unchanged in four
    /// bytes.
    /// </summary>
    internal unsafe static void LeaderEndConditionToNative(ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj, global::LeaderEndCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        * (int*)nativeObj = ((int) managedObj);
    }
}
