/*
 * Converts MEP values between Revit's native structures and managed proxy types, and supplies
 * small helpers that native container code calls for allocation, destruction and raw pointer
 * access. Enum values cross in either direction by copying their underlying int. Native objects
 * are handed, with the proxy reference, to a Module1 helper. Managed-to-native object conversions
 * give a Marshal helper the address of a native pointer slot. Some handles keep a pointer in their
 * first 8 bytes and are tested for zero, and a zero handle becomes a null proxy. Allocations go
 * through the native snn entry point or AllocateEdgeArray, and Take/Set pairs move owned pointers
 * into and out of holders.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;

internal partial class Module1
{
    /// <summary>
    /// snn is a native entry point in RevitNative that takes two 64-bit values and a pointer and
    /// returns a raw pointer. Each Allocate…Array helper other than AllocateEdgeArray, and each
    /// Allocate…WithHint helper, calls it with the element count first and the constant 16 second.
    /// SetLastError=true makes the runtime capture the native last-error code after each call.
    /// SuppressUnmanagedCodeSecurity drops the per-call security stack walk.
    /// </summary>
    [DllImport("RevitNative", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* snn(ulong p0, ulong p1, void* p2);
    
    /// <summary>
    /// Copies a managed collection of MEP sizes into the native DomainDescriptor by passing both,
    /// together with convParam, to qgy. The reverse direction is ConvertMepSizesToManaged, which
    /// goes through qhs instead.
    /// </summary>
    internal unsafe static void ConvertMepSizesToNative(ref ICollection<MEPSizeProxy> managedObj, DomainDescriptor* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // t is declared and passed without any field being set here; the only thing it contributes
        // is the set-tag type that goes along with the call.
        _api_proxytype_tag_set t;
        Module1.qgy(ref managedObj, nativeObj, convParam, t);
    }

    /// <summary>
    /// This method and the similar object converters below do no work of their own. Each passes the
    /// native pointer and the proxy reference straight to a Module1 helper, which receives
    /// managedObj by ref and so can replace it.
    /// </summary>
    internal unsafe static void ConvertPipeSegmentToManaged(PipeSegment* nativeObj, ref PipeSegmentProxy managedObj)
    {
        Module1.WrapNativePipeSegment(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertPrimarySizeCriterionToManaged(PrimarySizeCriterion* nativeObj, ref PrimarySizeCriterionProxy managedObj)
    {
        Module1.WrapNativePrimarySizeCriterion(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Routing preference managers go through nqo, and the same pointer-plus-ref pattern applies as
    /// for pipe segments.
    /// </summary>
    internal unsafe static void ConvertRoutingPreferenceManagerToManaged(RoutingPreferenceManager* nativeObj, ref RoutingPreferenceManagerProxy managedObj)
    {
        Module1.nqo(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The native enum's storage is read as a 32-bit int and cast to the proxy enum, so the mapping
    /// relies on both enums sharing numeric values. C# enum casts are unchecked: a native value
    /// with no matching proxy member still comes through as that raw number, with no exception.
    /// </summary>
    internal unsafe static void ConvertElectricalPhaseLineToManaged(ElectricalPhaseLine.Enum* nativeObj, ref ElectricalPhaseLineProxy managedObj)
    {
        managedObj = (ElectricalPhaseLineProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The reverse direction writes the proxy's int value over the native enum storage. convParam
    /// is not read and no range check is made, so a proxy value of 7, for example, lands in native
    /// memory as 7.
    /// </summary>
    internal unsafe static void ConvertElectricalPhaseLineToNative(ref ElectricalPhaseLineProxy managedObj, ElectricalPhaseLine.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Native and proxy names differ here (RbsDuctCurve maps to DuctProxy), so match converters by
    /// their parameter types rather than by name.
    /// </summary>
    internal unsafe static void ConvertDuctCurveToManaged(RbsDuctCurve* nativeObj, ref DuctProxy managedObj)
    {
        Module1.nqr(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertDuctInsulationToManaged(RbsDuctInsulation* nativeObj, ref DuctInsulationProxy managedObj)
    {
        Module1.WrapNativeDuctInsulation(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertDuctLiningToManaged(RbsDuctLining* nativeObj, ref DuctLiningProxy managedObj)
    {
        Module1.nqz(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This is the same int reinterpretation as the electrical phase line converter;
    /// FittingAngleUsage values must agree numerically with the proxy enum.
    /// </summary>
    internal unsafe static void ConvertFittingAngleUsageToManaged(FittingAngleUsage.Enum* nativeObj, ref FittingAngleUsageProxy managedObj)
    {
        managedObj = (FittingAngleUsageProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertFittingAngleUsageToNative(ref FittingAngleUsageProxy managedObj, FittingAngleUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The native element type is RbsDuctSettingsElem, while the proxy is DuctSettingsProxy; nre
    /// does the wrapping.
    /// </summary>
    internal unsafe static void ConvertDuctSettingsToManaged(RbsDuctSettingsElem* nativeObj, ref DuctSettingsProxy managedObj)
    {
        Module1.nre(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertMepCalculationServerInfoToManaged(MEPCalculationServerInfo* nativeObj, ref MEPCalculationServerInfoProxy managedObj)
    {
        Module1.nnr(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertDuctSizeIteratorToManaged(DuctSizeIterator* nativeObj, ref DuctSizeIteratorProxy managedObj)
    {
        Module1.ndf(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertDuctShapeToManaged(DuctShape.Enum* nativeObj, ref DuctShapeProxy managedObj)
    {
        managedObj = (DuctShapeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertDuctSizeSettingsToManaged(RbsDuctSizesElem* nativeObj, ref DuctSizeSettingsProxy managedObj)
    {
        Module1.nrh(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertDuctSizeSettingIteratorToManaged(DuctSizeSettingIterator* nativeObj, ref DuctSizeSettingIteratorProxy managedObj)
    {
        Module1.ndh(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This direction wraps an existing native wire type through nrn. ConvertWireTypeToNative just
    /// below is its counterpart.
    /// </summary>
    internal unsafe static void ConvertWireTypeToManaged(RbsWireType* nativeObj, ref WireTypeProxy managedObj)
    {
        Module1.nrn(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The parameter type RbsWireType** means the Marshal helper is given the address of a native
    /// pointer slot to write into, rather than a native object to fill. managedObj is handed to the
    /// helper by value even though this method takes it by ref, so the helper cannot replace the
    /// caller's proxy.
    /// </summary>
    internal unsafe static void ConvertWireTypeToNative(ref WireTypeProxy managedObj, RbsWireType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalWireTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// ConvertElectricalSystemTypeToNative, further down, is the inverse and writes the same int
    /// back.
    /// </summary>
    internal unsafe static void ConvertElectricalSystemTypeToManaged(ElectricalSystemType.Enum* nativeObj, ref ElectricalSystemTypeProxy managedObj)
    {
        managedObj = (ElectricalSystemTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertCircuitTypeToManaged(CircuitType.Enum* nativeObj, ref CircuitTypeProxy managedObj)
    {
        managedObj = (CircuitTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertElectricalCircuitPathModeToManaged(ElectricalCircuitPathMode.Enum* nativeObj, ref ElectricalCircuitPathModeProxy managedObj)
    {
        managedObj = (ElectricalCircuitPathModeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertElectricalCircuitPathModeToNative(ref ElectricalCircuitPathModeProxy managedObj, ElectricalCircuitPathMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertCircuitConnectionTypeToManaged(CircuitConnectionType.Enum* nativeObj, ref CircuitConnectionTypeProxy managedObj)
    {
        managedObj = (CircuitConnectionTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertCircuitConnectionTypeToNative(ref CircuitConnectionTypeProxy managedObj, CircuitConnectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertElectricalSystemTypeToNative(ref ElectricalSystemTypeProxy managedObj, ElectricalSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Converts a native acy array of points into a managed IList&lt;XYZProxy&gt; via oyk; the
    /// counterpart ConvertXyzListToNative uses oyi with convParam. Both pass an array-tag value t
    /// whose fields are never set here.
    /// </summary>
    internal unsafe static void ConvertXyzListToManaged(acy* nativeObj, ref IList<XYZProxy> managedObj)
    {
        _api_proxytype_tag_arr t;
        Module1.oyk(nativeObj, ref managedObj, t);
    }

    internal unsafe static void ConvertXyzListToNative(ref IList<XYZProxy> managedObj, acy* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr t;
        Module1.oyi(ref managedObj, nativeObj, convParam, t);
    }

    internal unsafe static void ConvertFlexDuctCurveToManaged(RbsFlexDuctCurve* nativeObj, ref FlexDuctProxy managedObj)
    {
        Module1.nrt(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertFlexPipeCurveToManaged(RbsFlexPipeCurve* nativeObj, ref FlexPipeProxy managedObj)
    {
        Module1.nrw(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tests whether the handle holds a null pointer by reading its first 8 bytes as a long; the
    /// second parameter is ignored. MarshalAs(U1) makes the bool cross the interop boundary as a
    /// single byte, 1 for a zero handle and 0 otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFluidTemperatureNull(NativeQword109* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    internal unsafe static void ConvertFluidTemperatureToManaged(RbsFluidTemperature* nativeObj, ref FluidTemperatureProxy managedObj)
    {
        Module1.nsb(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertFluidTypeToManaged(RbsFluidType* nativeObj, ref FluidTypeProxy managedObj)
    {
        Module1.nse(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Like the wire type case, the helper gets a RbsFluidType** slot, and the proxy is passed on
    /// by value.
    /// </summary>
    internal unsafe static void ConvertFluidTypeToNative(ref FluidTypeProxy managedObj, RbsFluidType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalFluidTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This converter works from the NativeQword109 handle rather than a raw RbsFluidTemperature
    /// pointer, and passes an owner tag to FluidTemperatureFromNativeHandle. It makes no zero check
    /// of its own before delegating; IsFluidTemperatureNull is the separate test for this handle
    /// type.
    /// </summary>
    internal unsafe static void ConvertFluidTemperatureHandleToManaged(NativeQword109* nativeObj, ref FluidTemperatureProxy managedObj)
    {
        _api_proxytype_tag_owner t;
        Module1.FluidTemperatureFromNativeHandle(nativeObj, ref managedObj, t);
    }

    internal unsafe static void ConvertFluidTemperatureToNative(ref FluidTemperatureProxy managedObj, RbsFluidTemperature** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalFluidTemperatureToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertFluidTemperatureSetIteratorToManaged(FluidTemperatureSetIterator* nativeObj, ref FluidTemperatureSetIteratorProxy managedObj)
    {
        Module1.nin(nativeObj, ref managedObj);
    }

    /// <summary>
    /// HVAC system types on the native side map to mechanical proxies (RbsHvacSystem to
    /// MechanicalSystemProxy); nsl performs the wrap.
    /// </summary>
    internal unsafe static void ConvertHvacSystemToManaged(RbsHvacSystem* nativeObj, ref MechanicalSystemProxy managedObj)
    {
        Module1.nsl(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertRiseDropSymbolToManaged(RiseDropSymbol.Enum* nativeObj, ref RiseDropSymbolProxy managedObj)
    {
        managedObj = (RiseDropSymbolProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertRiseDropSymbolToNative(ref RiseDropSymbolProxy managedObj, RiseDropSymbol.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertHvacSystemTypeToManaged(RbsHvacSystemType* nativeObj, ref MechanicalSystemTypeProxy managedObj)
    {
        Module1.nso(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertPipeCurveToManaged(RbsPipeCurve* nativeObj, ref PipeProxy managedObj)
    {
        Module1.nst(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertPipeInsulationToManaged(RbsPipeInsulation* nativeObj, ref PipeInsulationProxy managedObj)
    {
        Module1.nsw(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertPipeScheduleTypeToManaged(RbsPipeScheduleType* nativeObj, ref PipeScheduleTypeProxy managedObj)
    {
        Module1.ntb(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertPipeSettingsToManaged(RbsPipeSettingsElem* nativeObj, ref PipeSettingsProxy managedObj)
    {
        Module1.nte(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies a managed IList&lt;double&gt; to the native side through oxb, which writes via the
    /// NativeHandleRef pointer, and tags the call as an array conversion.
    /// </summary>
    internal unsafe static void ConvertDoubleListToNative(ref IList<double> managedObj, NativeHandleRef* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr t;
        Module1.oxb(ref managedObj, nativeObj, convParam, t);
    }

    internal unsafe static void ConvertPipingSystemToManaged(RbsPipingSystem* nativeObj, ref PipingSystemProxy managedObj)
    {
        Module1.ntk(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertFlowConversionModeToNative(ref FlowConversionModeProxy managedObj, FlowConversionMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertPipingSystemTypeToManaged(RbsPipingSystemType* nativeObj, ref PipingSystemTypeProxy managedObj)
    {
        Module1.ntn(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This is the inverse of ConvertMepSizesToNative. It fills the managed ICollection from a
    /// DomainDescriptor through qhs, again with a set tag.
    /// </summary>
    internal unsafe static void ConvertMepSizesToManaged(DomainDescriptor* nativeObj, ref ICollection<MEPSizeProxy> managedObj)
    {
        _api_proxytype_tag_set t;
        Module1.qhs(nativeObj, ref managedObj, t);
    }

    internal unsafe static void ConvertWiringTypeToManaged(WiringType.Enum* nativeObj, ref WiringTypeProxy managedObj)
    {
        managedObj = (WiringTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertWiringTypeToNative(ref WiringTypeProxy managedObj, WiringType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertWireCurveToManaged(RbsWireCurve* nativeObj, ref WireProxy managedObj)
    {
        Module1.ntw(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertRoutingPreferenceErrorLevelToNative(ref RoutingPreferenceErrorLevelProxy managedObj, RoutingPreferenceErrorLevel.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertRoutingPreferenceErrorLevelToManaged(RoutingPreferenceErrorLevel.Enum* nativeObj, ref RoutingPreferenceErrorLevelProxy managedObj)
    {
        managedObj = (RoutingPreferenceErrorLevelProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertPreferredJunctionTypeToManaged(PreferredJunctionType.Enum* nativeObj, ref PreferredJunctionTypeProxy managedObj)
    {
        managedObj = (PreferredJunctionTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertPreferredJunctionTypeToNative(ref PreferredJunctionTypeProxy managedObj, PreferredJunctionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Routing conditions, like wire and fluid types, are marshaled into a RoutingCondition** slot;
    /// nuj handles the opposite direction.
    /// </summary>
    internal unsafe static void ConvertRoutingConditionToNative(ref RoutingConditionProxy managedObj, RoutingCondition** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalRoutingConditionToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertRoutingConditionToManaged(RoutingCondition* nativeObj, ref RoutingConditionProxy managedObj)
    {
        Module1.nuj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This is the same zero test as IsFluidTemperatureNull, applied to NativeQword138, the handle
    /// that ConvertRoutingCriterionBaseToManaged checks in the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRoutingCriterionBaseNull(NativeQword138* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    internal unsafe static void ConvertRoutingCriterionBaseToNative(ref RoutingCriterionBaseProxy managedObj, RoutingCriterionBase** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalRoutingCriterionBaseToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero test for NativeQword140, the handle that ConvertRoutingPreferenceRuleToManaged reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRoutingPreferenceRuleNull(NativeQword140* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    internal unsafe static void ConvertRoutingPreferenceRuleGroupTypeToNative(ref RoutingPreferenceRuleGroupTypeProxy managedObj, RoutingPreferenceRuleGroupType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertRoutingPreferenceRuleToManaged(NativeQword140* nativeObj, ref RoutingPreferenceRuleProxy managedObj)
    {
        // If the first 8 bytes are zero, the proxy becomes null and nut is never called. Any
        // nonzero value is passed on with the whole handle.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
            return;
        }
        Module1.nut(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertRoutingConditionsToNative(ref RoutingConditionsProxy managedObj, RoutingConditions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        Module1.MarshalRoutingConditionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertRoutingCriterionBaseToManaged(NativeQword138* nativeObj, ref RoutingCriterionBaseProxy managedObj)
    {
        // This is the same early return as for routing preference rules: a zero handle yields a
        // null proxy, and nup only ever sees a nonzero handle.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
            return;
        }
        Module1.nup(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertWaterLoopTypeToManaged(WaterLoopType.Enum* nativeObj, ref WaterLoopTypeProxy managedObj)
    {
        managedObj = (WaterLoopTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertWaterLoopTypeToNative(ref WaterLoopTypeProxy managedObj, WaterLoopType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertWaterChillerTypeToManaged(WaterChillerType.Enum* nativeObj, ref WaterChillerTypeProxy managedObj)
    {
        managedObj = (WaterChillerTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertWaterChillerTypeToNative(ref WaterChillerTypeProxy managedObj, WaterChillerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertZoneEquipmentHvacTypeToManaged(ZoneEquipmentHvacType.Enum* nativeObj, ref ZoneEquipmentHvacTypeProxy managedObj)
    {
        managedObj = (ZoneEquipmentHvacTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertZoneEquipmentHvacTypeToNative(ref ZoneEquipmentHvacTypeProxy managedObj, ZoneEquipmentHvacType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertZoneEquipmentBehaviorToManaged(ZoneEquipmentBehavior.Enum* nativeObj, ref ZoneEquipmentBehaviorProxy managedObj)
    {
        managedObj = (ZoneEquipmentBehaviorProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertZoneEquipmentBehaviorToNative(ref ZoneEquipmentBehaviorProxy managedObj, ZoneEquipmentBehavior.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertZoneEquipmentToManaged(ZoneEquipment* nativeObj, ref ZoneEquipmentProxy managedObj)
    {
        Module1.nvr(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertZoneEquipmentDataToManaged(ZoneEquipmentData* nativeObj, ref ZoneEquipmentDataProxy managedObj)
    {
        Module1.nvo(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identity helpers such as this one return their argument unchanged, with no copy and no
    /// check.
    /// </summary>
    internal unsafe static ResourceHandle* IdentityBcpPointer(ResourceHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This method has no body, so both the edge range and _Al are left untouched. The elements are
    /// plain RbsSystemEdge pointers, so ending their lifetime needs no per-element work, and the
    /// storage is not freed here.
    /// </summary>
    internal unsafe static void DestroyEdgeRange(RbsSystemEdge** _First, RbsSystemEdge** _Last, std.bsg* _Al)
    {
    }

    /// <summary>
    /// Each Destroy…Range helper of this shape ignores the allocator argument. It passes the same
    /// node address twice to one Module1 routine, here rjw: once viewed as a layout block and once
    /// as a node type. Both casts reinterpret _Ptr with no offset, so the two arguments hold equal
    /// addresses.
    /// </summary>
    internal unsafe static void DestroyBrlRange(CoreSupport.byp* _Al, std.brl* _Ptr)
    {
        Module1.rjw((LayoutBlock080*)_Ptr, (NativeElementIdPlusIndexNode*)_Ptr);
    }

    internal unsafe static LayoutBlock080* IdentityBucPointer(LayoutBlock080* _Val)
    {
        return _Val;
    }

    internal unsafe static LayoutBlock080* IdentityBucPointerCopy(LayoutBlock080* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// This follows the same pattern as DestroyBrlRange, using rjx and the index-plus-element-id
    /// node view.
    /// </summary>
    internal unsafe static void DestroyBroRange(CoreSupport.byn* _Al, std.bro* _Ptr)
    {
        Module1.rjx((LayoutBlock082*)_Ptr, (NativeIndexPlusElementIdNode*)_Ptr);
    }

    internal unsafe static LayoutBlock082* IdentityBuePointer(LayoutBlock082* _Val)
    {
        return _Val;
    }

    internal unsafe static LayoutBlock082* IdentityBuePointerCopy(LayoutBlock082* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyBylRange(CoreSupport.byk* _Al, std.byl* _Ptr)
    {
        Module1.rjy((LayoutBlock086*)_Ptr, (cir*)_Ptr);
    }

    internal unsafe static void DestroyBsbRange(CoreSupport.bya* _Al, std.bsb* _Ptr)
    {
        Module1.rjz((LayoutBlock119*)_Ptr, (ciy*)_Ptr);
    }

    internal unsafe static void DestroyBsdRange(CoreSupport.bxy* _Al, std.bsd* _Ptr)
    {
        Module1.rka((LayoutBlock117*)_Ptr, (cja*)_Ptr);
    }

    internal unsafe static void DestroyBsfRange(CoreSupport.bxw* _Al, std.bsf* _Ptr)
    {
        Module1.rkb((LayoutBlock095*)_Ptr, (cjc*)_Ptr);
    }

    /// <summary>
    /// The count is read through the pointer and forwarded; the (ulong) cast changes nothing
    /// because *_Count is already ulong. AllocateEdgeArray's bound check and size rules therefore
    /// apply unchanged.
    /// </summary>
    internal unsafe static RbsSystemEdge** AllocateEdgesFromPointer(std.bsg* _Al, ulong* _Count)
    {
        return Module1.AllocateEdgeArray(_Al, (ulong)(*_Count));
    }

    /// <summary>
    /// Unlike the two-argument destroyers, this one passes a single reinterpretation of _Ptr to
    /// qtj. DestroyBttRange does the same with qvu.
    /// </summary>
    internal unsafe static void DestroyBxuRange(CoreSupport.bxt* _Al, std.bxu* _Ptr)
    {
        Module1.qtj((std.cgw*)_Ptr);
    }

    internal unsafe static void DestroyBsoRange(CoreSupport.bxq* _Al, std.bso* _Ptr)
    {
        Module1.rkj((LayoutBlock078*)_Ptr, (NativeNodeHandleA*)_Ptr);
    }

    internal unsafe static void DestroyBwtRange(CoreSupport.bws* _Al, std.bwt* _Ptr)
    {
        Module1.rkk((LayoutBlock105*)_Ptr, (cjx*)_Ptr);
    }

    internal unsafe static void DestroyBtkRange(CoreSupport.bwn* _Al, std.btk* _Ptr)
    {
        Module1.rkl((LayoutBlock104*)_Ptr, (NativeNodeHandleB*)_Ptr);
    }

    internal unsafe static void DestroyBtmRange(CoreSupport.bwl* _Al, std.btm* _Ptr)
    {
        Module1.rkm((LayoutBlock108*)_Ptr, (ckd*)_Ptr);
    }

    internal unsafe static void DestroyBtoRange(CoreSupport.bwj* _Al, std.bto* _Ptr)
    {
        Module1.rkn((LayoutBlock106*)_Ptr, (ckf*)_Ptr);
    }

    internal unsafe static LayoutBlock109* IdentityBumPointer(LayoutBlock109* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyFwRange(CoreSupport.he* _Al, std.fw* _Ptr)
    {
        Module1.rks((LayoutBlock088*)_Ptr, (ht*)_Ptr);
    }

    internal unsafe static LayoutBlock088* IdentityGnPointer(LayoutBlock088* _Val)
    {
        return _Val;
    }

    internal unsafe static LayoutBlock088* IdentityGnPointerCopy(LayoutBlock088* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyBtxRange(CoreSupport.bwc* _Al, std.btx* _Ptr)
    {
        Module1.rkt((LayoutBlock100*)_Ptr, (NativeNodeHandleD*)_Ptr);
    }

    internal unsafe static void DestroyHcRange(CoreSupport.hb* _Al, std.hc* _Ptr)
    {
        Module1.rku((LayoutBlock079*)_Ptr, (NativeElementIdNode*)_Ptr);
    }

    internal unsafe static LayoutBlock079* IdentityHuPointer(LayoutBlock079* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyBttRange(CoreSupport.bzb* _Al, std.btt* _Ptr)
    {
        Module1.qvu((std.btv*)_Ptr);
    }

    /// <summary>
    /// Returns h and ignores A_0, so the result is the destination pointer with nothing written
    /// into it.
    /// </summary>
    [SpecialName]
    internal unsafe static std.bjo* CopyBjoPointer(std.bjo* h, std.bjo* A_0)
    {
        return h;
    }

    /// <summary>
    /// Stores A_0's address in the first 8 bytes of the node and returns h, so the call can be
    /// chained; A_1 is never read. InitializeYcNode does the same for a LayoutBlock053.
    /// </summary>
    internal unsafe static std.wf* InitializeWfNode(std.wf* h, std.ij* A_0, LayoutBlock079* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    /// <summary>
    /// The buffer is released only when the stored pointer is nonzero; a zero first qword means
    /// there is nothing to free, and ojt is skipped. The slot keeps its old value after ojt runs.
    /// </summary>
    internal unsafe static void ReleaseBzvBuffer(std.bzv* h)
    {
        long num = *(long*)h;
        if (num != 0L)
        {
            Module1.ojt((ulong)num);
        }
    }

    /// <summary>
    /// Has no body; the block is left as it was.
    /// </summary>
    internal unsafe static void ResetBznState(LayoutBlock125* h)
    {
    }

    internal unsafe static std.btt* AllocateBttArray(CoreSupport.bzb* _Al, ulong _Count)
    {
        // Allocations with no placement preference pass a null hint to snn. The count goes through
        // unscaled as the first argument, with 16 as the second.
        return (std.btt*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.hc* AllocateHcArray(CoreSupport.hb* _Al, ulong _Count)
    {
        return (std.hc*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.btx* AllocateBtxArray(CoreSupport.bwc* _Al, ulong _Count)
    {
        return (std.btx*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.btk* AllocateBtkArray(CoreSupport.bwn* _Al, ulong _Count)
    {
        return (std.btk*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.bso* AllocateBsoArray(CoreSupport.bxq* _Al, ulong _Count)
    {
        return (std.bso*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.bro* AllocateBroArray(CoreSupport.byn* _Al, ulong _Count)
    {
        return (std.bro*)Module1.snn(_Count, 16UL, (void*)null);
    }

    internal unsafe static std.brl* AllocateBrlArray(CoreSupport.byp* _Al, ulong _Count)
    {
        return (std.brl*)Module1.snn(_Count, 16UL, (void*)null);
    }

    /// <summary>
    /// Handle accessors return the pointer stored in the handle's first 8 bytes without any check,
    /// so a zero handle yields a null pointer. IsFluidTemperatureNull is the matching test for this
    /// handle.
    /// </summary>
    internal unsafe static RbsFluidTemperature* GetFluidTemperaturePointer(NativeQword109* h)
    {
        return *(RbsFluidTemperature**)h;
    }

    /// <summary>
    /// Pointer casts like this reinterpret the same address as another std type, with no offset and
    /// no check.
    /// </summary>
    internal unsafe static std.cck* CastToCckPointer(std.brn* h)
    {
        return (std.cck*)h;
    }

    internal unsafe static std.ccm* CastToCcmPointer(std.brq* h)
    {
        return (std.ccm*)h;
    }

    /// <summary>
    /// This reads the first 8 bytes of the NativeQword047 as a MEPCalculationServerInfo pointer,
    /// the same way GetFluidTemperaturePointer reads its handle.
    /// </summary>
    internal unsafe static MEPCalculationServerInfo* GetMepCalculationServerInfoPointer(NativeQword047* h)
    {
        return *(MEPCalculationServerInfo**)h;
    }

    internal unsafe static FabricationPartRouteEnd* GetFabricationPartRouteEndPointer(SizedRecord106* h)
    {
        return *(FabricationPartRouteEnd**)h;
    }

    internal unsafe static void ReserveBjmCapacity(std.bjm* h, ulong _Newcapacity)
    {
        // 2305843009213693951 is 2^61 - 1, the largest element count whose size in 8-byte slots
        // still fits in a 64-bit byte count; a larger request goes to ThrowVectorTooLong before ReallocateVector sees it.
        if (_Newcapacity > 2305843009213693951UL)
        {
            Module1.ThrowVectorTooLong();
        }
        Module1.ReallocateVector(h, _Newcapacity);
    }

    internal unsafe static RbsSystemEdge** AllocateEdgeArray(std.bsg* h, ulong _Count)
    {
        // The same 2^61 - 1 bound used in ReserveBjmCapacity keeps _Count * 8 at most 2^64 - 8, so
        // the multiplication below cannot wrap.
        if (_Count > 2305843009213693951UL)
        {
            Module1.ThrowBadArrayNewLength();
        }
        // Trace: _Count = 3 gives 24 bytes, below the threshold, so plain new is used. _Count =
        // 512 gives exactly 4096 bytes and takes the aligned path.
        ulong num = _Count * 8UL;
        void* ptr;
        // Requests of 4096 bytes or more take the AllocateManuallyVectorAligned path; smaller ones take plain operator new.
        // A buffer must later be freed by the routine that pairs with the path that made it, so
        // this threshold has to match the release side.
        if (num >= 4096UL)
        {
            ptr = Module1.AllocateManuallyVectorAligned(num);
        }
        else
        {
            // A zero-byte request returns null without calling new, so callers must accept null
            // for an empty edge array.
            if (num != 0UL)
            {
                ptr = Module1.@new(num);
            }
            else
            {
                ptr = (void*)null;
            }
        }
        return (RbsSystemEdge**)ptr;
    }

    internal unsafe static FabricationAncillaryUsage* GetFabricationAncillaryUsagePointer(SizedRecord097* h)
    {
        return *(FabricationAncillaryUsage**)h;
    }

    internal unsafe static LayoutBlock053* InitializeYcNode(LayoutBlock053* h, std.ij* _Pnode, LayoutBlock079* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    /// <summary>
    /// Moves the pointer out: the value is read, the slot is zeroed and the old value is returned.
    /// After the call the holder no longer refers to the object and the caller owns it. A second
    /// Take on the same holder returns null.
    /// </summary>
    internal unsafe static SpecialParameterValue* TakeSpecialParameterValuePointer(NativeDialBlock* h)
    {
        long num = *(long*)h;
        *(long*)h = 0L;
        return (SpecialParameterValue*)num;
    }

    /// <summary>
    /// Overwrites the slot with p without releasing what it held, so any earlier pointer must have
    /// been taken or freed first. Returns h for chaining.
    /// </summary>
    internal unsafe static NativeDialBlock* SetSpecialParameterValuePointer(NativeDialBlock* h, SpecialParameterValue* p)
    {
        *(SpecialParameterValue**)h = p;
        return h;
    }

    /// <summary>
    /// This is the same move-out as TakeSpecialParameterValuePointer, here for a
    /// DoubleParameterValue held in a SizedRecord073.
    /// </summary>
    internal unsafe static DoubleParameterValue* TakeDoubleParameterValuePointer(SizedRecord073* h)
    {
        long num = *(long*)h;
        *(long*)h = 0L;
        return (DoubleParameterValue*)num;
    }

    /// <summary>
    /// Like SetSpecialParameterValuePointer, this replaces the stored pointer with no release of
    /// the old one.
    /// </summary>
    internal unsafe static SizedRecord073* SetDoubleParameterValuePointer(SizedRecord073* h, DoubleParameterValue* p)
    {
        *(DoubleParameterValue**)h = p;
        return h;
    }

    /// <summary>
    /// Returns the pointer stored in the slot, whereas CastToCdbPointerPointer returns the slot's
    /// own address. Using one in place of the other adds or drops a level of indirection.
    /// </summary>
    internal unsafe static std.cdb* GetCdbPointer(CoreSupport.ccz* h)
    {
        return *(std.cdb**)h;
    }

    /// <summary>
    /// Works like AllocateBrlArray, except that the caller's hint is forwarded to snn instead of
    /// null; nObjects is passed as is.
    /// </summary>
    internal unsafe static std.brl* AllocateBrlWithHint(CoreSupport.byp* h, ulong nObjects, void* hint)
    {
        return (std.brl*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.cck* CastToCckPointerFromCdd(std.cdd* h)
    {
        return (std.cck*)h;
    }

    internal unsafe static std.bro* AllocateBroWithHint(CoreSupport.byn* h, ulong nObjects, void* hint)
    {
        return (std.bro*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.ccm* CastToCcmPointerFromCde(std.cde* h)
    {
        return (std.ccm*)h;
    }

    internal unsafe static std.bso* AllocateBsoWithHint(CoreSupport.bxq* h, ulong nObjects, void* hint)
    {
        return (std.bso*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.btk* AllocateBtkWithHint(CoreSupport.bwn* h, ulong nObjects, void* hint)
    {
        return (std.btk*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.btt* AllocateBttWithHint(CoreSupport.bzb* h, ulong nObjects, void* hint)
    {
        return (std.btt*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.btx* AllocateBtxWithHint(CoreSupport.bwc* h, ulong nObjects, void* hint)
    {
        return (std.btx*)Module1.snn(nObjects, 16UL, hint);
    }

    internal unsafe static std.hc* AllocateHcWithHint(CoreSupport.hb* h, ulong nObjects, void* hint)
    {
        return (std.hc*)Module1.snn(nObjects, 16UL, hint);
    }

    /// <summary>
    /// Returns the address of the slot itself, viewed as std.cdb**, without reading what it holds.
    /// </summary>
    internal unsafe static std.cdb** CastToCdbPointerPointer(CoreSupport.ccz* h)
    {
        return (std.cdb**)h;
    }

    internal unsafe static ElementId* IdentityElementIdPointer(ElementId* _Arg)
    {
        return _Arg;
    }

    internal unsafe static double* IdentityDoublePointer(double* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Err* IdentityErrPointer(Err* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// These enum converters take an extra enum-tag parameter that is never read. The conversion
    /// itself is the same int copy as in the other enum converters.
    /// </summary>
    internal unsafe static void ConvertAirHeatExchangerTypeToManaged(AirHeatExchangerType.Enum* nativeObj, ref AirHeatExchangerTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (AirHeatExchangerTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertAirHeatExchangerTypeToNative(ref AirHeatExchangerTypeProxy managedObj, AirHeatExchangerType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertAirHeatingCoilTypeToManaged(AirHeatingCoilType.Enum* nativeObj, ref AirHeatingCoilTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (AirHeatingCoilTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertAirHeatingCoilTypeToNative(ref AirHeatingCoilTypeProxy managedObj, AirHeatingCoilType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Builds a new ElementIdProxy from the ElementId value at nativeObj and replaces whatever
    /// managedObj held; the tag parameter is ignored.
    /// </summary>
    internal unsafe static void ConvertElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj, _api_proxytype_tag_elementid __unnamed002)
    {
        managedObj = new ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Unlike the other ToNative converters, this one receives managedObj by value rather than by
    /// ref. mwk gets it together with the target pointer and convParam, and the tag is dropped.
    /// </summary>
    internal unsafe static void ConvertElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid __unnamed003)
    {
        Module1.mwk(managedObj, nativeObj, convParam);
    }
}
