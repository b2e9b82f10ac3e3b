/*
 * Marshals native objects for duct, electrical and fabrication types to and from managed proxies,
 * and tears native objects down on request. Release methods run a type's destructor and, when bit
 * 1 of the flags is set, free its memory using that type's byte size, then hand the pointer back.
 * ToManaged methods either take over a pointer held in a record slot, zeroing the slot so the
 * proxy owns the object, or wrap a bare pointer without ownership. ToNative methods write a
 * proxy's native pointer into an out slot and handle a null proxy according to the conversion
 * parameter. Creator methods build a proxy from a pointer and an ownership flag and return it
 * typed as object.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// The destructor always runs first, and the 40-byte free follows only when bit 1 of flags is
    /// set. With flags 0 the object is destroyed but its memory stays allocated. With flags 1 it is
    /// destroyed and freed. The returned value is the same address in both cases, so after a free
    /// it must not be read through.
    /// </summary>
    internal static unsafe void* ReleaseCriticalPathIterator(CriticalPathIterator* h, uint flags)
    {
        destroyCriticalPathIterator(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 40ul);
        }
        return h;
    }

    /// <summary>
    /// Uses the same destroy-then-optional-free order as the iterator release, with 48 as the byte
    /// size. Only bit 1 of flags is tested, so any other bits have no effect here.
    /// </summary>
    internal static unsafe void* ReleaseCriticalPathCollector(CriticalPathCollector* h, uint flags)
    {
        CriticalPathCollector_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 48ul);
        }
        return h;
    }

    /// <summary>
    /// Frees 88 bytes after destruction when bit 1 is set. For example, flags 3 has bit 1 set and
    /// frees the memory, while flags 2 does not.
    /// </summary>
    internal static unsafe void* ReleaseDesignToFabricationConverter(DesignToFabricationConverter* h, uint flags)
    {
        DesignToFabricationConverter_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 88ul);
        }
        return h;
    }

    /// <summary>
    /// Takes ownership of the native object whose pointer sits in the record's first 8 bytes.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingAndAccessoryConnectorData(SizedRecord074* nativeObj, ref DuctFittingAndAccessoryConnectorDataProxy managedObj)
    {
        long h = *(long*)nativeObj;
        // A zero pointer yields a null proxy and leaves the record untouched.
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            // The slot is zeroed before the proxy is built, so the record no longer refers to the
            // object once the proxy, created with owned: true, holds it.
            DuctFittingAndAccessoryConnectorData* ptr = (DuctFittingAndAccessoryConnectorData*)h;
            *(long*)nativeObj = 0L;
            managedObj = new DuctFittingAndAccessoryConnectorDataProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Converts an entity proxy into the native pointer the caller's slot expects.
    /// </summary>
    internal static unsafe void ToNativeESEntity(EntityProxy managedObj, ESEntity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A non-null proxy always wins, whatever convParam says, and its native pointer is written
        // straight into the slot.
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsESEntity();
            return;
        }
        // When both the proxy and convParam are null, nothing is written and the slot keeps
        // whatever it held before.
        if ((object)convParam != null)
        {
            // AllowNull turns a null proxy into a zero pointer. Any other option throws.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            // The exception carries convParam.ArgName and convParam's string form, so the message
            // identifies which argument was null.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIESEntityProxyTypeConverter.h", 67, "APIESEntityProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Applies the same null rules as the entity converter, to transform proxies.
    /// </summary>
    internal static unsafe void ToNativeTrf(TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsTrf();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Destroys the connector data and frees 208 bytes when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingAndAccessoryConnectorData(DuctFittingAndAccessoryConnectorData* h, uint flags)
    {
        DestroyDuctConnectorData(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 208ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the fitting data and frees 88 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingAndAccessoryData(DuctFittingAndAccessoryData* h, uint flags)
    {
        DuctFittingAndAccessoryData_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 88ul);
        }
        return h;
    }

    /// <summary>
    /// Takes over the pointer in the record's first 8 bytes, zeroing the slot before wrapping it in
    /// an owning proxy. A zero pointer gives null.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingAndAccessoryData(SizedRecord075* nativeObj, ref DuctFittingAndAccessoryDataProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            DuctFittingAndAccessoryData* ptr = (DuctFittingAndAccessoryData*)h;
            *(long*)nativeObj = 0L;
            managedObj = new DuctFittingAndAccessoryDataProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Wraps a bare pointer with owned: false, so the proxy is marked as not owning the item. A
    /// null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingAndAccessoryPressureDropItem(DuctFittingAndAccessoryPressureDropItem* nativeObj, ref DuctFittingAndAccessoryPressureDropItemProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new DuctFittingAndAccessoryPressureDropItemProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Writes the family instance's native pointer into the slot. A null proxy becomes zero only
    /// under AllowNull; otherwise it throws, or leaves the slot alone when convParam is null.
    /// </summary>
    internal static unsafe void ToNativeFamilyInstance(FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFamilyInstance();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIFamilyInstanceProxyTypeConverter.h", 76, "APIFamilyInstanceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Destroys the pressure-drop item and frees 40 bytes when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingAndAccessoryPressureDropItem(DuctFittingAndAccessoryPressureDropItem* h, uint flags)
    {
        DuctFittingAndAccessoryPressureDropItem_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 40ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the pressure-drop data and frees 56 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctFittingAndAccessoryPressureDropData(DuctFittingAndAccessoryPressureDropData* h, uint flags)
    {
        DuctFittingAndAccessoryPressureDropData_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 56ul);
        }
        return h;
    }

    /// <summary>
    /// Borrows the native pressure-drop data without taking ownership. A null pointer maps to a
    /// null proxy.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingAndAccessoryPressureDropData(DuctFittingAndAccessoryPressureDropData* nativeObj, ref DuctFittingAndAccessoryPressureDropDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new DuctFittingAndAccessoryPressureDropDataProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Converts in the opposite direction to the borrowing ToManaged above, with the same
    /// AllowNull-or-throw handling of a null proxy.
    /// </summary>
    internal static unsafe void ToNativeDuctFittingAndAccessoryPressureDropData(DuctFittingAndAccessoryPressureDropDataProxy managedObj, DuctFittingAndAccessoryPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsDuctFittingAndAccessoryPressureDropData();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIDuctFittingAndAccessoryPressureDropDataProxyTypeConverter.h", 72, "APIDuctFittingAndAccessoryPressureDropDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Destroys the duct pressure-drop data and frees 152 bytes when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseDuctPressureDropData(DuctPressureDropData* h, uint flags)
    {
        DuctPressureDropData_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 152ul);
        }
        return h;
    }

    /// <summary>
    /// Wraps the pointer with owned: false. The proxy is built only for a non-null pointer.
    /// </summary>
    internal static unsafe void ToManagedDuctPressureDropData(DuctPressureDropData* nativeObj, ref DuctPressureDropDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new DuctPressureDropDataProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Writes the data's native pointer. A null proxy with no convParam leaves the slot unchanged.
    /// </summary>
    internal static unsafe void ToNativeDuctPressureDropData(DuctPressureDropDataProxy managedObj, DuctPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsDuctPressureDropData();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIDuctPressureDropDataProxyTypeConverter.h", 72, "APIDuctPressureDropDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Passes the owned flag through unchanged to the proxy constructor. The result is typed as
    /// object, so callers cast it back to the proxy type.
    /// </summary>
    internal static unsafe object ElectricalAnalyticalLoadSetProxy_ElectricalAnalyticalLoadSet_Creator(ElectricalAnalyticalLoadSet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElectricalAnalyticalLoadSetProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a demand factor definition proxy, with ownership decided by the caller.
    /// </summary>
    internal static unsafe object ElectricalDemandFactorDefinitionProxy_ElectricalDemandFactorDefinition_Creator(ElectricalDemandFactorDefinition* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElectricalDemandFactorDefinitionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Bit 1 of flags asks for the memory to be freed, and bit 4 picks how. With bit 4 clear, ElectricalDemandFactorValue_Delete
    /// runs instead of the sized 24-byte delete. With bit 1 clear, neither runs.
    /// </summary>
    internal static unsafe void* ReleaseElectricalDemandFactorValue(ElectricalDemandFactorValue* h, uint flags)
    {
        // The destructor runs before any of the flag checks. For example, flags 1 runs
        // ElectricalDemandFactorValue_Delete, flags 5 uses the sized delete, and flags 4 frees
        // nothing because bit 1 is clear.
        ElectricalDemandFactorValue_Destruct(h);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0)
            {
                ElectricalDemandFactorValue_Delete(h);
            }
            else
            {
                delete(h, 24ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Maps a distribution system type proxy to its native pointer, following the same three null
    /// cases as the other ToNative methods.
    /// </summary>
    internal static unsafe void ToNativeDistributionSysType(DistributionSysTypeProxy managedObj, RbsDistributionSysType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsRbsDistributionSysType();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsDistributionSysTypeProxyTypeConverter.h", 76, "APIRbsDistributionSysTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Wraps electrical equipment with the caller's ownership flag.
    /// </summary>
    internal static unsafe object ElectricalEquipmentProxy_ElectricalEquipment_Creator(ElectricalEquipment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElectricalEquipmentProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a load classification with the caller's ownership flag.
    /// </summary>
    internal static unsafe object ElectricalLoadClassificationProxy_ElectricalLoadClassification_Creator(ElectricalLoadClassification* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElectricalLoadClassificationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses an ElectricalLoadZoneType pointer to build an AreaBasedLoadTypeProxy, so the proxy's
    /// name differs from the native type it holds.
    /// </summary>
    internal static unsafe object AreaBasedLoadTypeProxy_ElectricalLoadZoneType_Creator(ElectricalLoadZoneType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new AreaBasedLoadTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the electrical setting with the caller's ownership flag.
    /// </summary>
    internal static unsafe object ElectricalSettingProxy_ElectricalSetting_Creator(ElectricalSetting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElectricalSettingProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Runs DestroyAncillaryUsage and frees 56 bytes when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseFabricationAncillaryUsage(FabricationAncillaryUsage* h, uint flags)
    {
        DestroyAncillaryUsage(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 56ul);
        }
        return h;
    }

    /// <summary>
    /// Takes the pointer out of the record just as the owning converters do, but builds the proxy
    /// without an owned argument.
    /// </summary>
    internal static unsafe void ToManagedFabricationAncillaryUsage(SizedRecord097* nativeObj, ref FabricationAncillaryUsageProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            // The slot is still zeroed, so the record gives up the pointer even here.
            FabricationAncillaryUsage* ptr = (FabricationAncillaryUsage*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationAncillaryUsageProxy(ptr);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Writes the configuration info's native pointer, applying the AllowNull-or-throw handling
    /// when the proxy is null.
    /// </summary>
    internal static unsafe void ToNativeFabricationConfigurationInfo(FabricationConfigurationInfoProxy managedObj, FabricationConfigurationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationConfigurationInfo();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationConfigurationInfoProxyTypeConverter.h", 76, "APIFabricationConfigurationInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Wraps the configuration info with the ownership flag the caller supplies.
    /// </summary>
    internal static unsafe object FabricationConfigurationInfoProxy_FabricationConfigurationInfo_Creator(FabricationConfigurationInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FabricationConfigurationInfoProxy(pNativeObj, owned);
    }

    /// <summary>
    /// This overload, chosen when a record pointer is passed, takes ownership and zeroes the record
    /// slot.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFile(SizedRecord102* nativeObj, ref FabricationItemFileProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            FabricationItemFile* ptr = (FabricationItemFile*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationItemFileProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// This overload, chosen when a bare item-file pointer is passed, only borrows: owned is false
    /// and nothing is zeroed.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFile(FabricationItemFile* nativeObj, ref FabricationItemFileProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new FabricationItemFileProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Writes the item file's native pointer, or zero under AllowNull, or throws for a null proxy.
    /// </summary>
    internal static unsafe void ToNativeFabricationItemFile(FabricationItemFileProxy managedObj, FabricationItemFile** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationItemFile();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationItemFileProxyTypeConverter.h", 72, "APIFabricationItemFileProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Takes over the folder pointer from the record, zeroing the slot and marking the proxy as
    /// owner. A zero pointer gives null.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFolder(SizedRecord103* nativeObj, ref FabricationItemFolderProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            FabricationItemFolder* ptr = (FabricationItemFolder*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationItemFolderProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Borrows the folder through a bare pointer, so the proxy does not own it.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFolder(FabricationItemFolder* nativeObj, ref FabricationItemFolderProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new FabricationItemFolderProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Reinterprets the handle as a ProxyLink and releases it. This relies on the handle beginning
    /// with a ProxyLink layout.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkHandle(BbfHandle* h)
    {
        ReleaseLink((ProxyLink*)h);
    }

    /// <summary>
    /// Releases the chain handle through the same ReleaseLink path as the single link handle.
    /// </summary>
    internal static unsafe void ReleaseProxyLinkChainHandle(BbgHandle* h)
    {
        ReleaseLink((ProxyLink*)h);
    }

    /// <summary>
    /// Copies source into h by viewing both as BbfHandle, so the chain handle must share that
    /// layout. The destination is returned.
    /// </summary>
    internal static unsafe BbgHandle* CopyProxyLinkChain(BbgHandle* h, BbgHandle* source)
    {
        CopyBbfHandle((BbfHandle*)h, (BbfHandle*)source);
        return h;
    }

    /// <summary>
    /// Releases the fabrication link handle through the same ProxyLink cast.
    /// </summary>
    internal static unsafe void ReleaseFabricationLinkHandle(FabricationLinkHandle* h)
    {
        ReleaseLink((ProxyLink*)h);
    }

    /// <summary>
    /// Writes the fabrication part's native pointer. A null part becomes zero only when convParam
    /// allows null.
    /// </summary>
    internal static unsafe void ToNativeFabricationPart(FabricationPartProxy managedObj, FabricationPart** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationPart();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationPartProxyTypeConverter.h", 76, "APIFabricationPartProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Takes over the service pointer from the record and wraps it with owned: true after zeroing
    /// the slot.
    /// </summary>
    internal static unsafe void ToManagedFabricationService(SizedRecord112* nativeObj, ref FabricationServiceProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            FabricationService* ptr = (FabricationService*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationServiceProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Writes the service's native pointer, with the same three null-proxy cases as the other
    /// ToNative methods.
    /// </summary>
    internal static unsafe void ToNativeFabricationService(FabricationServiceProxy managedObj, FabricationService** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationService();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationServiceProxyTypeConverter.h", 72, "APIFabricationServiceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Borrows the swap-out info with owned: false. A null pointer yields null.
    /// </summary>
    internal static unsafe void ToManagedReloadSwapOutInfo(ReloadSwapOutInfo* nativeObj, ref ReloadSwapOutInfoProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new ReloadSwapOutInfoProxy(nativeObj, owned: false);
        }
    }

    /// <summary>
    /// Bit 1 asks for the memory to be freed. Bit 4 picks the sized 152-byte delete, and with bit 4
    /// clear FabricationConfigurationInfo_Delete runs instead.
    /// </summary>
    internal static unsafe void* ReleaseFabricationConfigurationInfo(FabricationConfigurationInfo* h, uint flags)
    {
        // The destructor runs before the free choice. For example, flags 1 calls
        // FabricationConfigurationInfo_Delete, flags 5 frees 152 bytes, and flags 0 frees nothing.
        DestroyConfigurationInfo(h);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0)
            {
                FabricationConfigurationInfo_Delete(h);
            }
            else
            {
                delete(h, 152ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Destroys the warning and frees 32 bytes when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseConnectionValidationWarning(ConnectionValidationWarning* h, uint flags)
    {
        destroyConnectionValidationWarning(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 32ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the validation info and frees 24 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseConnectionValidationInfo(ConnectionValidationInfo* h, uint flags)
    {
        destroyConnectionValidationInfo(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 24ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the version info and frees 32 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseFabricationVersionInfo(FabricationVersionInfo* h, uint flags)
    {
        destroyFabricationVersionInfo(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 32ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the swap-out info and frees 40 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseReloadSwapOutInfo(ReloadSwapOutInfo* h, uint flags)
    {
        destroyReloadSwapOutInfo(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 40ul);
        }
        return h;
    }

    /// <summary>
    /// Destroys the reload info and frees 80 bytes when bit 1 is set.
    /// </summary>
    internal static unsafe void* ReleaseConfigurationReloadInfo(ConfigurationReloadInfo* h, uint flags)
    {
        destroyConfigurationReloadInfo(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 80ul);
        }
        return h;
    }

    /// <summary>
    /// Zeroes only the first 8 bytes of the block, leaving anything after them as it was, and
    /// returns the same pointer.
    /// </summary>
    internal static unsafe NativeCowlBlock* ResetFabricationConfigurationHandle(NativeCowlBlock* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Clears the handle's stored pointer to zero without releasing whatever it pointed to.
    /// </summary>
    internal static unsafe FabricationConfigurationInfoHandle* ResetFabricationConfigurationInfoHandle(FabricationConfigurationInfoHandle* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Sets the slot's pointer to zero and hands the slot back. No release takes place.
    /// </summary>
    internal static unsafe NativeLinkSlot* ResetNativeLinkSlot(NativeLinkSlot* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Wraps the fabrication configuration with the caller's ownership flag.
    /// </summary>
    internal static unsafe object FabricationConfigurationProxy_FabricationConfiguration_Creator(FabricationConfiguration* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FabricationConfigurationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Bit 1 asks for the memory to be freed. Bit 4 picks the sized 104-byte delete, and with bit 4
    /// clear deleteFabricationDim runs instead.
    /// </summary>
    internal static unsafe void* ReleaseFabricationDim(FabricationDim* h, uint flags)
    {
        // The destructor runs before the free choice. For example, flags 5 frees 104 bytes, flags
        // 1 calls deleteFabricationDim, and flags 4 skips freeing.
        destructFabricationDim(h);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0)
            {
                deleteFabricationDim(h);
            }
            else
            {
                delete(h, 104ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Writes the dimension definition's native pointer, which is typed as FabricationDim. A null
    /// proxy is handled as in the other ToNative methods.
    /// </summary>
    internal static unsafe void ToNativeFabricationDim(FabricationDimensionDefinitionProxy managedObj, FabricationDim** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationDim();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationDimProxyTypeConverter.h", 76, "APIFabricationDimProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Builds a dimension definition proxy around a FabricationDim pointer, passing the ownership
    /// flag through.
    /// </summary>
    internal static unsafe object FabricationDimensionDefinitionProxy_FabricationDim_Creator(FabricationDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FabricationDimensionDefinitionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Writes the connector's native pointer. A null connector is zeroed only under AllowNull.
    /// </summary>
    internal static unsafe void ToNativeConnector(ConnectorProxy managedObj, Connector** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsConnector();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIConnectorProxyTypeConverter.h", 76, "APIConnectorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Bit 1 asks for the memory to be freed. Bit 4 picks the sized 96-byte delete, and with bit 4
    /// clear deleteFabricationHostedInfo runs instead.
    /// </summary>
    internal static unsafe void* ReleaseFabricationHostedInfo(FabricationHostedInfo* h, uint flags)
    {
        // The destructor runs before the free choice. For example, flags 5 frees 96 bytes, flags 1
        // calls deleteFabricationHostedInfo, and flags 2 frees nothing.
        destructFabricationHostedInfo(h);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0)
            {
                deleteFabricationHostedInfo(h);
            }
            else
            {
                delete(h, 96ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Wraps the hosted info with the caller's ownership flag.
    /// </summary>
    internal static unsafe object FabricationHostedInfoProxy_FabricationHostedInfo_Creator(FabricationHostedInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FabricationHostedInfoProxy(pNativeObj, owned);
    }

    internal static unsafe void ToManagedFabricationPartSizeMap(FabricationPartSizeMap* nativeObj, ref FabricationPartSizeMapProxy managedObj)
    {
        // Forwards both arguments unchanged to ngw, which produces the proxy.
        ngw(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the size map's native pointer, with the usual AllowNull-or-throw handling of a null
    /// proxy.
    /// </summary>
    internal static unsafe void ToNativeFabricationPartSizeMap(FabricationPartSizeMapProxy managedObj, FabricationPartSizeMap** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationPartSizeMap();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIFabricationPartSizeMapProxyTypeConverter.h", 80, "APIFabricationPartSizeMapProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    internal static unsafe void* ReleaseFabricationNetworkChangeService(FabricationNetworkChangeService* h, uint flags)
    {
        // Destroys the change service and frees 320 bytes when bit 1 of flags is set.
        destructFabricationNetworkChangeService(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 320ul);
        }
        return h;
    }

    internal static unsafe ulong ReadUInt64Wrapper(UInt64Wrapper* h)
    {
        // Reads the first 8 bytes as a signed long and reinterprets them as unsigned. For example,
        // a stored -1 comes back as 18446744073709551615.
        return (ulong)(*(long*)h);
    }

    /// <summary>
    /// Takes the route-end pointer out of the record, zeroing the slot, and builds the proxy
    /// without an owned argument.
    /// </summary>
    internal static unsafe void ToManagedFabricationPartRouteEnd(SizedRecord106* nativeObj, ref FabricationPartRouteEndProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            FabricationPartRouteEnd* ptr = (FabricationPartRouteEnd*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationPartRouteEndProxy(ptr);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Writes the route end's native pointer, or zero under AllowNull, or throws for a null proxy.
    /// </summary>
    internal static unsafe void ToNativeFabricationPartRouteEnd(FabricationPartRouteEndProxy managedObj, FabricationPartRouteEnd** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationPartRouteEnd();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationPartRouteEndProxyTypeConverter.h", 80, "APIFabricationPartRouteEndProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Converts save-job options to their native pointer, following the same three null-proxy
    /// cases.
    /// </summary>
    internal static unsafe void ToNativeFabricationSaveJobOptions(FabricationSaveJobOptionsProxy managedObj, FabricationSaveJobOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(long*)nativeObj = (long)managedObj.getNativeObjectAsFabricationSaveJobOptions();
            return;
        }
        if ((object)convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationSaveJobOptionsProxyTypeConverter.h", 80, "APIFabricationSaveJobOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Takes over the service button pointer from the record, zeroing the slot before wrapping it
    /// with owned: true. A zero pointer gives null.
    /// </summary>
    internal static unsafe void ToManagedFabricationServiceButton(SizedRecord113* nativeObj, ref FabricationServiceButtonProxy managedObj)
    {
        long h = *(long*)nativeObj;
        if ((byte)((h != 0L) ? 1 : 0) != 0)
        {
            FabricationServiceButton* ptr = (FabricationServiceButton*)h;
            *(long*)nativeObj = 0L;
            managedObj = new FabricationServiceButtonProxy(ptr, owned: true);
        }
        else
        {
            managedObj = null;
        }
    }
}
