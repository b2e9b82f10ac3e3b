internal partial class Module1
{
    /// <summary>
    /// Wraps the native pointer in a new proxy of the matching managed type and passes the owned
    /// flag through unchanged. The MarshalAs attribute makes native callers pass that flag as a
    /// single byte. The result is typed as object, so callers must cast it. Each call makes a
    /// distinct proxy, even for a pointer seen before.
    /// </summary>
    internal static unsafe object ElementIntersectsSolidFilterProxy_ElementIntersectsSolidFilter_Creator(ElementIntersectsSolidFilter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ElementIntersectsSolidFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Puts the native pointer behind a managed proxy into the caller's slot. The outcome depends
    /// on two inputs. A non-null proxy always wins. With a null proxy, a null convParam leaves
    /// *nativeObj untouched, AllowNull stores null, and any other option throws. Example: (null,
    /// slot holding p, null) returns with the slot still p, while (null, slot holding p, AllowNull)
    /// returns with the slot null.
    /// </summary>
    internal static unsafe void ConvertCopyPasteOptionsToNative(global::Autodesk.Revit.Proxy.DB.CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        // This test comes first, so convParam is never read when a proxy is supplied, even if its
        // option would forbid null.
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsCopyPasteOptions();
            return;
        }
        // Without conversion parameters there is no option to test, so the method returns before
        // writing anything. Callers on this path must have set *nativeObj themselves.
        if (convParam is null)
        {
            return;
        }
        // Null is accepted only when the caller opted in with AllowNull. Every other option value
        // is treated as a missing required argument.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            // The exception carries a FunctionIdProxy with the converter's header path, line
            // number and function name, plus the argument name and the parameter's ToString()
            // text. The failure therefore points at both the converter and the offending argument.
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APICopyPasteOptionsProxyTypeConverter.h", 72, "APICopyPasteOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Tears down a Plane in place and, depending on flags, gives its storage back. The destructor
    /// runs before any release, so the object is never destroyed from freed memory. Example: flags
    /// 0 only destructs; 1 destructs and then frees unsized; 5 destructs and then frees 216 bytes.
    /// Flags 4 alone frees nothing, like 0, because the low bit gates both release paths.
    /// </summary>
    internal static unsafe void* FreePlane(Plane* h, uint flags)
    {
        DestructPlane(h);
        // When the low bit is clear, the bit-4 test below is never reached, and the object is left
        // destroyed but still allocated.
        if ((flags & 1u) != 0u)
        {
            // Bit 4 chooses how the storage goes back: clear frees it unsized, set releases it
            // directly as a 216-byte block. The size passed to @delete has to match the size of
            // the native object, or the release is wrong.
            if ((flags & 4u) == 0u)
            {
                @delete(h);
            }
            else
            {
                @delete(h, 216ul);
            }
        }
        // h is returned even after a freeing call, so after such a call the value may be compared
        // but not dereferenced.
        return h;
    }

    /// <summary>
    /// Applies the same null rules as the copy-paste options converter, but yields the Plane
    /// pointer held by the proxy. When convParam is null the return is silent and the out slot
    /// keeps its earlier value.
    /// </summary>
    internal static unsafe void ConvertPlaneToNative(global::Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsPlane();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // A null plane without AllowNull is rejected here, before *nativeObj is touched.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 70, "APIPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// A managed transform maps to a native Trf. The proxy's getter supplies that pointer, and the
    /// null rules match the other ToNative converters.
    /// </summary>
    internal static unsafe void ConvertTransformToNative(global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsTrf();
            return;
        }
        // When both managedObj and convParam are null, this is not an error: nothing is written
        // and nothing is thrown.
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// All of the conversion work is done by NativeToExternalDataManagerCommand. managedObj is passed by ref so NativeToExternalDataManagerCommand can replace
    /// the caller's reference.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandFromNative(ExternalDataManagerCommand* nativeObj, ref global::Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj)
    {
        // There is no null check before this call, so a null nativeObj is handled however
        // NativeToExternalDataManagerCommand handles it.
        NativeToExternalDataManagerCommand(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This converter tests managedObj with != rather than the 'is not null' used by the converters
    /// above. The != form would call an equality operator if the proxy type declared one, while 'is
    /// not null' compares only the reference. The remaining steps follow the shared rules: write
    /// the pointer, return early without parameters, store null under AllowNull, otherwise throw.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandToNative(global::Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj, ExternalDataManagerCommand** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsExternalDataManagerCommand();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // Only the AllowNull option lets a missing command through as a null native pointer.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIExternalDataManagerCommandProxyTypeConverter.h", 67, "APIExternalDataManagerCommandProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Converts a data item proxy by the same steps as the command converter above, including the
    /// != comparison. Only the getter and the reported converter differ.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerDataItemToNative(global::Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj, ExternalDataManagerDataItem** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsExternalDataManagerDataItem();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // With managedObj null and an option other than AllowNull, the throw below leaves
        // *nativeObj unwritten.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIExternalDataManagerDataItemProxyTypeConverter.h", 67, "APIExternalDataManagerDataItemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Always runs DestructExternalDataManagerCommand on the object, and releases its 48 bytes only when bit 1 of flags is set.
    /// The pointer is returned whether or not it was freed, so the caller must not use it after a
    /// call with bit 1 set.
    /// </summary>
    internal static unsafe void* FreeExternalDataManagerCommand(ExternalDataManagerCommand* h, uint flags)
    {
        DestructExternalDataManagerCommand(h);
        if ((flags & 1u) != 0u)
        {
            // Unlike FreePlane, there is no bit-4 choice: any call with the low bit set takes this
            // sized path.
            @delete(h, 48ul);
        }
        return h;
    }

    /// <summary>
    /// Like FreeExternalDataManagerCommand, but DestructExternalDataManagerDataItem runs first and the released block is 80 bytes.
    /// This size is tied to the native layout and has to change with it.
    /// </summary>
    internal static unsafe void* FreeExternalDataManagerDataItem(ExternalDataManagerDataItem* h, uint flags)
    {
        DestructExternalDataManagerDataItem(h);
        if ((flags & 1u) != 0u)
        {
            // Example: flags 1 or 3 both destruct and free 80 bytes, and flags 0 or 2 only
            // destruct, since no bit other than the low one is tested.
            @delete(h, 80ul);
        }
        return h;
    }

    /// <summary>
    /// Destructs the utilities object, then releases a 16-byte block only when the low bit of flags
    /// is set, ignoring all other bits. The same pointer comes back either way, so after a freeing
    /// call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* FreeExternalDataManagerUtils(ExternalDataManagerUtils* h, uint flags)
    {
        DestructExternalDataManagerUtils(h);
        if ((flags & 1u) != 0u)
        {
            @delete(h, 16ul);
        }
        return h;
    }

    /// <summary>
    /// An ExtrusionElem pointer becomes an ExtrusionProxy, with ownership forwarded exactly as the
    /// caller gave it.
    /// </summary>
    internal static unsafe object ExtrusionProxy_ExtrusionElem_Creator(ExtrusionElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ExtrusionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a FaceSplitter in a new proxy. Whether the proxy owns the native object is decided
    /// entirely by the owned argument.
    /// </summary>
    internal static unsafe object FaceSplitterProxy_FaceSplitter_Creator(FaceSplitter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.FaceSplitterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed and native type names differ here: a family geometry combination backs
    /// GeomCombinationProxy, and this creator pairs the two.
    /// </summary>
    internal static unsafe object GeomCombinationProxy_FamilyGeomCombination_Creator(FamilyGeomCombination* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.GeomCombinationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The native attributes object backs the managed type proxy, so a FilledRegionAttributes
    /// pointer becomes a FilledRegionTypeProxy.
    /// </summary>
    internal static unsafe object FilledRegionTypeProxy_FilledRegionAttributes_Creator(FilledRegionAttributes* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.FilledRegionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same wrapping step for a filled region instance, distinct from the type creator just above.
    /// </summary>
    internal static unsafe object FilledRegionProxy_FilledRegion_Creator(FilledRegion* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.FilledRegionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// GenSweep objects surface as GenericFormProxy, with the owned flag forwarded as given.
    /// </summary>
    internal static unsafe object GenericFormProxy_GenSweep_Creator(GenSweep* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.GenericFormProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A SiteLocationProxy is backed by a native GeoSite, so the getter returns a GeoSite pointer.
    /// Null handling follows the shared pattern.
    /// </summary>
    internal static unsafe void ConvertSiteLocationToNative(global::Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsGeoSite();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // Throws unless AllowNull was requested, and in that case leaves the GeoSite slot as it
        // was.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGeoSiteProxyTypeConverter.h", 76, "APIGeoSiteProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Uses != for the null test, like the data manager converters, and otherwise has the same
    /// flow: pointer, silent return, null, or throw.
    /// </summary>
    internal static unsafe void ConvertProjectPositionToNative(global::Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsProjectPosition();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // A null project position counts as valid only under AllowNull.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIProjectPositionProxyTypeConverter.h", 67, "APIProjectPositionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// A native GeoLocation is surfaced as ProjectLocationProxy.
    /// </summary>
    internal static unsafe object ProjectLocationProxy_GeoLocation_Creator(GeoLocation* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ProjectLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Works in the reverse direction of ConvertSiteLocationToNative: the same GeoSite native type
    /// is wrapped back into a SiteLocationProxy.
    /// </summary>
    internal static unsafe object SiteLocationProxy_GeoSite_Creator(GeoSite* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.SiteLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Grid attributes back the grid type proxy, in the same way filled region attributes back
    /// their type proxy.
    /// </summary>
    internal static unsafe object GridTypeProxy_GridAttributes_Creator(GridAttributes* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.GridTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Reads the Grid pointer out of a GridProxy, the type that GridProxy_Grid_Creator produces.
    /// </summary>
    internal static unsafe void ConvertGridToNative(global::Autodesk.Revit.Proxy.DB.GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsGrid();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // When convParam is present and does not allow null, a null grid ends in the exception
        // rather than a null native pointer.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGridProxyTypeConverter.h", 76, "APIGridProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// A GridChain is exposed as MultiSegmentGridProxy, a different managed type from the
    /// single-grid proxy below.
    /// </summary>
    internal static unsafe object MultiSegmentGridProxy_GridChain_Creator(GridChain* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.MultiSegmentGridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Each call wraps the Grid in a fresh proxy. Two proxies over the same pointer are separate
    /// managed objects.
    /// </summary>
    internal static unsafe object GridProxy_Grid_Creator(Grid* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.GridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Analysis-namespace proxy over the native building type element, with ownership passed
    /// straight through.
    /// </summary>
    internal static unsafe object HVACLoadBuildingTypeProxy_HVACLoadBuildingTypeElem_Creator(HVACLoadBuildingTypeElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The schedule element is surfaced as BuildingOperatingDayScheduleProxy, so the native and
    /// managed names do not match.
    /// </summary>
    internal static unsafe object BuildingOperatingDayScheduleProxy_HVACLoadScheduleElem_Creator(HVACLoadScheduleElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the space type element; construction is the only work done.
    /// </summary>
    internal static unsafe object HVACLoadSpaceTypeProxy_HVACLoadSpaceTypeElem_Creator(HVACLoadSpaceTypeElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the load type element for the Analysis namespace.
    /// </summary>
    internal static unsafe object HVACLoadTypeProxy_HVACLoadTypeElem_Creator(HVACLoadTypeElem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Lighting-namespace proxy over the hemispherical distribution, created new on every call.
    /// </summary>
    internal static unsafe object HemisphericalLightDistributionProxy_HemisphericalLightDistribution_Creator(HemisphericalLightDistribution* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Disposes the handle by reinterpreting it as a NativeBlockHandle for DestructNativeBlockHandle. This relies on the
    /// two types sharing a layout at the pointed-to address.
    /// </summary>
    internal static unsafe void DisposeCustomFieldBridgeHandle(NativeBuffer64* h)
    {
        DestructNativeBlockHandle((NativeBlockHandle*)h);
    }

    /// <summary>
    /// Calls the creator's create() only for its effect; no result is kept.
    /// </summary>
    internal static void InitCustomFieldPropertiesBridge()
    {
        global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBridgeCreator.create();
    }

    /// <summary>
    /// Runs the same create() as InitCustomFieldPropertiesBridge and hands h back without reading
    /// or changing it, so it fits where the constructor pointer is expected back. Calling both
    /// methods runs create() twice.
    /// </summary>
    internal static unsafe bd.ICustomFieldPropertiesBridgeCreatorConstructor* PrepareCustomFieldPropertiesBridge(bd.ICustomFieldPropertiesBridgeCreatorConstructor* h)
    {
        global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// A null pointer gives a null reference, not a proxy wrapping null. Otherwise a fresh
    /// ScheduleFieldProxy is built with owned false, so the proxy does not take ownership of the
    /// native field. Two calls on one pointer give two different references.
    /// </summary>
    internal static unsafe void ConvertScheduleFieldFromNative(ScheduleField* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Reverses the method above: the native field comes from the proxy's getter, and a null proxy
    /// is settled by convParam.
    /// </summary>
    internal static unsafe void ConvertScheduleFieldToNative(global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj, ScheduleField** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsScheduleField();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // Without AllowNull, a missing schedule field raises the null-argument exception.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIScheduleFieldProxyTypeConverter.h", 72, "APIScheduleFieldProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Clears the first 8 bytes of the block as one long and returns the same pointer, so the call
    /// can be chained. Only those 8 bytes change. Nothing here checks h, so it must be non-null and
    /// address at least 8 writable bytes.
    /// </summary>
    internal static unsafe NativeCustomFieldValueList* ZeroHandleBwl(NativeCustomFieldValueList* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Does the same 8-byte clear as ZeroHandleBwl on a graphics list block. Whatever the first
    /// long held, it reads 0 afterwards and the rest of the block is left alone.
    /// </summary>
    internal static unsafe NativeCustomFieldGraphicsList* ZeroHandleBwn(NativeCustomFieldGraphicsList* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// The same leading-long clear, with the pointer returned unchanged.
    /// </summary>
    internal static unsafe NativeBlock046* ZeroHandleBur(NativeBlock046* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Runs the server bridge creator once. The return value of create(), if any, is discarded.
    /// </summary>
    internal static void InitCustomFieldServerBridge()
    {
        global::Autodesk.Revit.Proxy.DB.ICustomFieldServerBridgeCreator.create();
    }

    /// <summary>
    /// Identical create() call to InitCustomFieldServerBridge. The pointer argument is only passed
    /// back.
    /// </summary>
    internal static unsafe bd.ICustomFieldServerBridgeCreatorConstructor* PrepareCustomFieldServerBridge(bd.ICustomFieldServerBridgeCreatorConstructor* h)
    {
        global::Autodesk.Revit.Proxy.DB.ICustomFieldServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Zeroes the first long of a row list reference, leaving any later bytes untouched.
    /// </summary>
    internal static unsafe NativeCustomFieldRowListRef* ZeroHandleBwo(NativeCustomFieldRowListRef* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Clears only the first 8 bytes of the data item list block, however large it is.
    /// </summary>
    internal static unsafe NativeDataItemList* ZeroHandleBwp(NativeDataItemList* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Same pattern: one 8-byte store of zero through a long cast, then the input pointer is
    /// returned.
    /// </summary>
    internal static unsafe NativeBlock14* ZeroHandleBwq(NativeBlock14* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Calls the server bridge creator from the UI proxy namespace.
    /// </summary>
    internal static void InitExternalDataManagerServerBridge()
    {
        global::Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBridgeCreator.create();
    }

    /// <summary>
    /// Calls create() before returning h, so the creator has run by the time the caller gets its
    /// pointer back.
    /// </summary>
    internal static unsafe bd.IExternalDataManagerServerBridgeCreatorConstructor* PrepareExternalDataManagerServerBridge(bd.IExternalDataManagerServerBridgeCreatorConstructor* h)
    {
        global::Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Writes zero into the first long of the handle and returns it for chaining.
    /// </summary>
    internal static unsafe NativeHandleBwr* ZeroHandleBwr(NativeHandleBwr* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Uses != for the managed null test. The getter supplies the native placement options, and a
    /// null proxy is resolved by convParam as in the other converters.
    /// </summary>
    internal static unsafe void ConvertImagePlacementOptionsToNative(global::Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy managedObj, ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsImagePlacementOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // A null options object is let through as a null pointer only under AllowNull.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIImagePlacementOptionsProxyTypeConverter.h", 80, "APIImagePlacementOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Wraps a native image instance, forwarding the owned flag.
    /// </summary>
    internal static unsafe object ImageInstanceProxy_ImageInstance_Creator(ImageInstance* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ImageInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// ImageSymbol backs ImageTypeProxy, so the native and managed names differ.
    /// </summary>
    internal static unsafe object ImageTypeProxy_ImageSymbol_Creator(ImageSymbol* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ImageTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Yields the native reference held by the proxy. A null proxy leads to a silent return, a
    /// stored null or a throw, depending on convParam.
    /// </summary>
    internal static unsafe void ConvertExternalResourceReferenceToNative(global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsExternalResourceReference();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIExternalResourceReferenceProxyTypeConverter.h", 80, "APIExternalResourceReferenceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Runs DestructImageTypeOptions and then frees the 136-byte block when bit 1 of flags is set. With any other flags
    /// value the object is torn down but its memory stays allocated.
    /// </summary>
    internal static unsafe void* FreeImageTypeOptions(ImageTypeOptions* h, uint flags)
    {
        DestructImageTypeOptions(h);
        if ((flags & 1u) != 0u)
        {
            // The 136 given to the sized release must equal the native object's size. Only the low
            // bit of flags is tested.
            @delete(h, 136ul);
        }
        return h;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the block; the caller keeps the same pointer.
    /// </summary>
    internal static unsafe NativeBlock07* ZeroHandleAmh(NativeBlock07* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Same leading-long clear, applied to a handle type.
    /// </summary>
    internal static unsafe NativeHandleNe* ZeroHandleNe(NativeHandleNe* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// One more 8-byte zeroing helper, with no check on h.
    /// </summary>
    internal static unsafe NativeBlock56* ZeroHandleBwu(NativeBlock56* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Converts DGN import options by the shared steps, using 'is not null' so only the reference
    /// is compared.
    /// </summary>
    internal static unsafe void ConvertDgnImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsDGNImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // Any option other than AllowNull turns a null options proxy into an exception.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDGNImportOptionsProxyTypeConverter.h", 76, "APIDGNImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Same flow for DWG import options, differing only in the getter and the reported converter.
    /// </summary>
    internal static unsafe void ConvertDwgImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsDWGImportOptions();
            return;
        }
        // With no conversion parameters, a null proxy leaves the DWG slot unwritten.
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDWGImportOptionsProxyTypeConverter.h", 76, "APIDWGImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Handles 3DM import options. A supplied proxy short-circuits all convParam checks.
    /// </summary>
    internal static unsafe void ConvertImportOptions3DMToNative(global::Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsImportOptions3DM();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIImportOptions3DMProxyTypeConverter.h", 76, "APIImportOptions3DMProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// OBJ import options go through the same three-way null handling after the proxy test.
    /// </summary>
    internal static unsafe void ConvertObjImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsOBJImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIOBJImportOptionsProxyTypeConverter.h", 76, "APIOBJImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Converts SAT import options. The native pointer comes from the proxy's own getter, not from
    /// a new object.
    /// </summary>
    internal static unsafe void ConvertSatImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsSATImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // Rejects a null SAT options proxy unless AllowNull was requested.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISATImportOptionsProxyTypeConverter.h", 76, "APISATImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// SKP import options follow the identical pattern.
    /// </summary>
    internal static unsafe void ConvertSkpImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsSKPImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISKPImportOptionsProxyTypeConverter.h", 76, "APISKPImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Converts STEP import options. Only the AllowNull option lets a null proxy become a null
    /// native pointer.
    /// </summary>
    internal static unsafe void ConvertStepImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsSTEPImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISTEPImportOptionsProxyTypeConverter.h", 76, "APISTEPImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Converts STL import options, the last of the import option converters here.
    /// </summary>
    internal static unsafe void ConvertStlImportOptionsToNative(global::Autodesk.Revit.Proxy.DB.STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj is not null)
        {
            *nativeObj = managedObj.getNativeObjectAsSTLImportOptions();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISTLImportOptionsProxyTypeConverter.h", 76, "APISTLImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }

    /// <summary>
    /// Has the same shape as FreePlane. sdq runs on the object first, then the low bit decides
    /// whether memory goes back at all, and bit 4 picks between rgo and a 256-byte sized release.
    /// Example: flags 1 calls sdq then rgo; flags 5 calls sdq then releases 256 bytes; flags 0 or 4
    /// call only sdq.
    /// </summary>
    internal static unsafe void* FreeLinkLoadResult(LinkLoadResult* h, uint flags)
    {
        sdq(h);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                rgo(h);
            }
            else
            {
                @delete(h, 256ul);
            }
        }
        // h comes back whether or not it was released.
        return h;
    }

    /// <summary>
    /// Wraps an ImportInstance in a new proxy with the given ownership.
    /// </summary>
    internal static unsafe object ImportInstanceProxy_ImportInstance_Creator(ImportInstance* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ImportInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps an IndependentTag, one new proxy per call.
    /// </summary>
    internal static unsafe object IndependentTagProxy_IndependentTag_Creator(IndependentTag* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.IndependentTagProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Lighting converter using the != test. It writes the InitialColor pointer or applies the
    /// convParam rules when the proxy is null.
    /// </summary>
    internal static unsafe void ConvertInitialColorToNative(global::Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, InitialColor** nativeObj, ManagedProxyToNativeParameter? convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsInitialColor();
            return;
        }
        if (convParam is null)
        {
            return;
        }
        // A null initial color is accepted only under AllowNull; otherwise the exception names
        // this converter.
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
        {
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIInitialColorProxyTypeConverter.h", 76, "APIInitialColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = null;
    }
}
