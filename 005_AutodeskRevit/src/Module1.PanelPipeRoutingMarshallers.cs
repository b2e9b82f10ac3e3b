/*
 * Marshalling helpers that move values between managed proxy objects and native objects for panel
 * schedules, electrical circuits, ducts, pipes, fluids, zone equipment and routing preferences,
 * plus low-level pointer and cleanup helpers. Enum values cross as raw 32-bit integers in either
 * direction. Reference-class objects are handed to Convert…ToManaged or Marshal…ToNative helpers.
 * "FromNativeHandle" methods read a pointer out of an 8-byte slot and, for two of the types, zero
 * that slot as they wrap it. The trailing tag and conversion-parameter arguments are never read in
 * these bodies; they only give each overload its distinct signature.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;

internal partial class Module1
{
    /// <summary>
    /// Sized delete imported from the native library "RevitNative"; p1 is the byte count, which the
    /// DestroyXAndFree helpers below pass as 16. SuppressUnmanagedCodeSecurity skips the runtime's
    /// unmanaged-code permission stack walk on each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitNative"), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);
    /// <summary>
    /// Unsized overload of the same native delete, taking only the address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RevitNative"), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// Writes the enum as a 32-bit int straight into the native storage, so the native enum is
    /// assumed to occupy exactly four bytes. Any int value, named or not, is copied unchanged with
    /// no range check. The same pattern recurs in every enum ToNative method in this file.
    /// </summary>
    internal static unsafe void PanelConfigurationToNative(ref PanelConfigurationProxy managedObj, PanelConfiguration.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Wraps a native panel schedule template for managed code by delegating to
    /// ConvertPanelScheduleTemplateToManaged. The tag argument only separates this overload from
    /// others with the same shape.
    /// </summary>
    internal static unsafe void PanelScheduleTemplateFromNative(PanelScheduleTemplate* nativeObj, ref PanelScheduleTemplateProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPanelScheduleTemplateToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Forwards to a three-argument PanelScheduleTemplateToNative that takes the proxy by value.
    /// The call resolves to that overload, not back to this method, because the argument count
    /// differs. nativeObj is a pointer-to-pointer, so the callee can store the resulting native
    /// address into the caller's slot.
    /// </summary>
    internal static unsafe void PanelScheduleTemplateToNative(ref PanelScheduleTemplateProxy managedObj, PanelScheduleTemplate** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        PanelScheduleTemplateToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same forwarding shape as the template version: the by-value overload fills *nativeObj and
    /// receives convParam unchanged.
    /// </summary>
    internal static unsafe void PanelScheduleDataToNative(ref PanelScheduleDataProxy managedObj, PanelScheduleData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        PanelScheduleDataToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Builds or fills the managed panel schedule data proxy from the native pointer through
    /// ConvertPanelScheduleDataToManaged.
    /// </summary>
    internal static unsafe void PanelScheduleDataFromNative(PanelScheduleData* nativeObj, ref PanelScheduleDataProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPanelScheduleDataToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void TableSectionDataFromNative(TableSectionData* nativeObj, ref TableSectionDataProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertTableSectionDataToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The native electrical system type behind ElectricalSystemProxy is RbsElectricalSystem; the
    /// conversion itself happens in ConvertElectricalSystemToManaged.
    /// </summary>
    internal static unsafe void ElectricalSystemFromNative(RbsElectricalSystem* nativeObj, ref ElectricalSystemProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertElectricalSystemToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Takes a native pipe fitting object out of an owning 8-byte slot. Null yields a null proxy
    /// and leaves the slot alone. Otherwise the slot is zeroed and a new proxy is built around the
    /// pointer, so the slot no longer refers to the object once the proxy holds it.
    /// </summary>
    internal static unsafe void PipeFittingAndAccessoryDataFromNativeHandle(NativeQword083* nativeObj, ref PipeFittingAndAccessoryDataProxy managedObj, _api_proxytype_tag_owner _unnamed002)
    {
        // The pointer has to be read before the slot is zeroed further down; reversing the order
        // would lose the only copy of the address.
        PipeFittingAndAccessoryData* pipeFittingAndAccessoryData = *(PipeFittingAndAccessoryData**)nativeObj;
        // Empty slot: no proxy is created and nothing is written back to native memory.
        if (pipeFittingAndAccessoryData == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            // The slot was zeroed on the line above, so this proxy now holds the only reference to
            // the object that came through this handle. The extra true argument is passed as is to
            // the proxy constructor.
            managedObj = new PipeFittingAndAccessoryDataProxy(pipeFittingAndAccessoryData, true);
        }
    }
    /// <summary>
    /// Reinterprets the native enum storage as a 32-bit int and casts it to the proxy enum. A
    /// native value with no matching proxy member still converts, as an unnamed enum value; C#
    /// casts do not validate. Every enum FromNative method in this file follows this shape.
    /// </summary>
    internal static unsafe void PipeFlowConfigurationTypeFromNative(PipeFlowConfigurationType.Enum* nativeObj, ref PipeFlowConfigurationTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (PipeFlowConfigurationTypeProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// Reads the mode as a raw int; FlowConversionModeToNative further down performs the reverse
    /// write, so a round trip returns the same integer.
    /// </summary>
    internal static unsafe void FlowConversionModeFromNative(FlowConversionMode.Enum* nativeObj, ref FlowConversionModeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (FlowConversionModeProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// PipeFlowState is only marshalled toward native here; the int is copied as is.
    /// </summary>
    internal static unsafe void PipeFlowStateToNative(ref PipeFlowStateProxy managedObj, PipeFlowState.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Pipe segments are reference objects, so the proxy is produced by ConvertPipeSegmentToManaged
    /// rather than by an integer cast.
    /// </summary>
    internal static unsafe void PipeSegmentFromNative(PipeSegment* nativeObj, ref PipeSegmentProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipeSegmentToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PrimarySizeCriterionFromNative(PrimarySizeCriterion* nativeObj, ref PrimarySizeCriterionProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPrimarySizeCriterionToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Delegates to ConvertRoutingPreferenceManagerToManaged; the routing condition and criterion
    /// marshallers further down deal with the objects this manager works with.
    /// </summary>
    internal static unsafe void RoutingPreferenceManagerFromNative(RoutingPreferenceManager* nativeObj, ref RoutingPreferenceManagerProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertRoutingPreferenceManagerToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// FromNative half of the phase-line pair. With the method below it, value 2 read from native
    /// becomes proxy value 2 and is written back as 2.
    /// </summary>
    internal static unsafe void ElectricalPhaseLineFromNative(ElectricalPhaseLine.Enum* nativeObj, ref ElectricalPhaseLineProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (ElectricalPhaseLineProxy)(*((int*)nativeObj));
    }
    /// <summary>
    /// ToNative half of the phase-line pair; writes four bytes at nativeObj.
    /// </summary>
    internal static unsafe void ElectricalPhaseLineToNative(ref ElectricalPhaseLineProxy managedObj, ElectricalPhaseLine.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// The managed DuctProxy corresponds to the native RbsDuctCurve type; conversion is in
    /// ConvertDuctCurveToManaged.
    /// </summary>
    internal static unsafe void DuctFromNative(RbsDuctCurve* nativeObj, ref DuctProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctCurveToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void DuctInsulationFromNative(RbsDuctInsulation* nativeObj, ref DuctInsulationProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctInsulationToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void DuctLiningFromNative(RbsDuctLining* nativeObj, ref DuctLiningProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctLiningToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void FittingAngleUsageFromNative(FittingAngleUsage.Enum* nativeObj, ref FittingAngleUsageProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (FittingAngleUsageProxy)(*((int*)nativeObj));
    }
    internal static unsafe void FittingAngleUsageToNative(ref FittingAngleUsageProxy managedObj, FittingAngleUsage.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Duct settings come from the native RbsDuctSettingsElem type via
    /// ConvertDuctSettingsToManaged.
    /// </summary>
    internal static unsafe void DuctSettingsFromNative(RbsDuctSettingsElem* nativeObj, ref DuctSettingsProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctSettingsToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void MEPCalculationServerInfoFromNative(MEPCalculationServerInfo* nativeObj, ref MEPCalculationServerInfoProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertMepCalculationServerInfoToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Iterator objects are wrapped the same way as elements, through their own converter.
    /// </summary>
    internal static unsafe void DuctSizeIteratorFromNative(DuctSizeIterator* nativeObj, ref DuctSizeIteratorProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctSizeIteratorToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// DuctShape has only a FromNative direction in this file.
    /// </summary>
    internal static unsafe void DuctShapeFromNative(DuctShape.Enum* nativeObj, ref DuctShapeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (DuctShapeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void DuctSizeSettingsFromNative(RbsDuctSizesElem* nativeObj, ref DuctSizeSettingsProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctSizeSettingsToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void DuctSizeSettingIteratorFromNative(DuctSizeSettingIterator* nativeObj, ref DuctSizeSettingIteratorProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertDuctSizeSettingIteratorToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Wire types are marshalled both ways: this method goes through ConvertWireTypeToManaged, the
    /// next through MarshalWireTypeToNative.
    /// </summary>
    internal static unsafe void WireTypeFromNative(RbsWireType* nativeObj, ref WireTypeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertWireTypeToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// MarshalWireTypeToNative receives the proxy by value together with convParam and stores the
    /// native pointer through nativeObj.
    /// </summary>
    internal static unsafe void WireTypeToNative(ref WireTypeProxy managedObj, RbsWireType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalWireTypeToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void ElectricalSystemTypeFromNative(ElectricalSystemType.Enum* nativeObj, ref ElectricalSystemTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (ElectricalSystemTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void CircuitTypeFromNative(CircuitType.Enum* nativeObj, ref CircuitTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (CircuitTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ElectricalCircuitPathModeFromNative(ElectricalCircuitPathMode.Enum* nativeObj, ref ElectricalCircuitPathModeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (ElectricalCircuitPathModeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ElectricalCircuitPathModeToNative(ref ElectricalCircuitPathModeProxy managedObj, ElectricalCircuitPathMode.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void CircuitConnectionTypeFromNative(CircuitConnectionType.Enum* nativeObj, ref CircuitConnectionTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (CircuitConnectionTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void CircuitConnectionTypeToNative(ref CircuitConnectionTypeProxy managedObj, CircuitConnectionType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Reverse of ElectricalSystemTypeFromNative above; the int is copied with no range check.
    /// </summary>
    internal static unsafe void ElectricalSystemTypeToNative(ref ElectricalSystemTypeProxy managedObj, ElectricalSystemType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void FlexDuctFromNative(RbsFlexDuctCurve* nativeObj, ref FlexDuctProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertFlexDuctCurveToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void FlexPipeFromNative(RbsFlexPipeCurve* nativeObj, ref FlexPipeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertFlexPipeCurveToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void FluidTemperatureFromNative(RbsFluidTemperature* nativeObj, ref FluidTemperatureProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertFluidTemperatureToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void FluidTypeFromNative(RbsFluidType* nativeObj, ref FluidTypeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertFluidTypeToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void FluidTypeToNative(ref FluidTypeProxy managedObj, RbsFluidType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalFluidTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same take-over pattern as the pipe fitting handle: read the pointer, return null for an
    /// empty slot, otherwise zero the slot and wrap the pointer.
    /// </summary>
    internal static unsafe void FluidTemperatureFromNativeHandle(NativeQword109* nativeObj, ref FluidTemperatureProxy managedObj, _api_proxytype_tag_owner _unnamed002)
    {
        // Read the owned pointer before the slot is overwritten.
        RbsFluidTemperature* rbsFluidTemperature = *(RbsFluidTemperature**)nativeObj;
        // An empty slot gives a null proxy and leaves native memory untouched.
        if (rbsFluidTemperature == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            // This constructor is called with the pointer alone, unlike the pipe fitting proxy
            // constructor, which also receives true.
            managedObj = new FluidTemperatureProxy(rbsFluidTemperature);
        }
    }
    /// <summary>
    /// Non-owning direction: the existing proxy is marshalled by MarshalFluidTemperatureToNative,
    /// which writes its pointer through nativeObj.
    /// </summary>
    internal static unsafe void FluidTemperatureToNative(ref FluidTemperatureProxy managedObj, RbsFluidTemperature** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalFluidTemperatureToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void FluidTemperatureSetIteratorFromNative(FluidTemperatureSetIterator* nativeObj, ref FluidTemperatureSetIteratorProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertFluidTemperatureSetIteratorToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The managed MechanicalSystemProxy is backed by the native RbsHvacSystem type.
    /// </summary>
    internal static unsafe void MechanicalSystemFromNative(RbsHvacSystem* nativeObj, ref MechanicalSystemProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertHvacSystemToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Rise/drop symbols are plain enums, so they cross as a raw int in both directions; see the
    /// following method.
    /// </summary>
    internal static unsafe void RiseDropSymbolFromNative(RiseDropSymbol.Enum* nativeObj, ref RiseDropSymbolProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (RiseDropSymbolProxy)(*((int*)nativeObj));
    }
    internal static unsafe void RiseDropSymbolToNative(ref RiseDropSymbolProxy managedObj, RiseDropSymbol.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// The managed MechanicalSystemTypeProxy is backed by the native RbsHvacSystemType type.
    /// </summary>
    internal static unsafe void MechanicalSystemTypeFromNative(RbsHvacSystemType* nativeObj, ref MechanicalSystemTypeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertHvacSystemTypeToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PipeFromNative(RbsPipeCurve* nativeObj, ref PipeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipeCurveToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PipeInsulationFromNative(RbsPipeInsulation* nativeObj, ref PipeInsulationProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipeInsulationToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PipeScheduleTypeFromNative(RbsPipeScheduleType* nativeObj, ref PipeScheduleTypeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipeScheduleTypeToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PipeSettingsFromNative(RbsPipeSettingsElem* nativeObj, ref PipeSettingsProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipeSettingsToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void PipingSystemFromNative(RbsPipingSystem* nativeObj, ref PipingSystemProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipingSystemToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Paired with FlowConversionModeFromNative further up; four bytes are written at nativeObj.
    /// </summary>
    internal static unsafe void FlowConversionModeToNative(ref FlowConversionModeProxy managedObj, FlowConversionMode.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void PipingSystemTypeFromNative(RbsPipingSystemType* nativeObj, ref PipingSystemTypeProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertPipingSystemTypeToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void WiringTypeFromNative(WiringType.Enum* nativeObj, ref WiringTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (WiringTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WiringTypeToNative(ref WiringTypeProxy managedObj, WiringType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void WireFromNative(RbsWireCurve* nativeObj, ref WireProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertWireCurveToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The error level is marshalled both ways by a plain int copy, starting with the native write
    /// here.
    /// </summary>
    internal static unsafe void RoutingPreferenceErrorLevelToNative(ref RoutingPreferenceErrorLevelProxy managedObj, RoutingPreferenceErrorLevel.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void RoutingPreferenceErrorLevelFromNative(RoutingPreferenceErrorLevel.Enum* nativeObj, ref RoutingPreferenceErrorLevelProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (RoutingPreferenceErrorLevelProxy)(*((int*)nativeObj));
    }
    internal static unsafe void PreferredJunctionTypeFromNative(PreferredJunctionType.Enum* nativeObj, ref PreferredJunctionTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (PreferredJunctionTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void PreferredJunctionTypeToNative(ref PreferredJunctionTypeProxy managedObj, PreferredJunctionType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Routing conditions use the refclass pattern in both directions: this method goes through
    /// MarshalRoutingConditionToNative, the next through ConvertRoutingConditionToManaged.
    /// </summary>
    internal static unsafe void RoutingConditionToNative(ref RoutingConditionProxy managedObj, RoutingCondition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalRoutingConditionToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void RoutingConditionFromNative(RoutingCondition* nativeObj, ref RoutingConditionProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertRoutingConditionToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Only the ToNative direction here takes a pointer-to-pointer; the FromNativeHandle
    /// counterpart below reads an 8-byte slot instead.
    /// </summary>
    internal static unsafe void RoutingCriterionBaseToNative(ref RoutingCriterionBaseProxy managedObj, RoutingCriterionBase** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalRoutingCriterionBaseToNative(managedObj, nativeObj, convParam);
    }
    internal static unsafe void RoutingPreferenceRuleGroupTypeToNative(ref RoutingPreferenceRuleGroupTypeProxy managedObj, RoutingPreferenceRuleGroupType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Unlike the two earlier handle readers, this one neither dereferences nor clears the slot
    /// itself: it checks that the slot is nonzero and passes the handle address on to
    /// ConvertRoutingPreferenceRuleToManaged.
    /// </summary>
    internal static unsafe void RoutingPreferenceRuleFromNativeHandle(NativeQword140* nativeObj, ref RoutingPreferenceRuleProxy managedObj, _api_proxytype_tag_owner _unnamed002)
    {
        // The slot is read as a 64-bit integer, so any nonzero bit pattern counts as a present
        // object.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // The handle itself, not the pointer stored in it, is what the converter receives.
            ConvertRoutingPreferenceRuleToManaged(nativeObj, ref managedObj);
        }
    }
    internal static unsafe void RoutingConditionsToNative(ref RoutingConditionsProxy managedObj, RoutingConditions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _unnamed003)
    {
        MarshalRoutingConditionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same zero check as the rule handle above, then delegation to
    /// ConvertRoutingCriterionBaseToManaged with the handle address.
    /// </summary>
    internal static unsafe void RoutingCriterionBaseFromNativeHandle(NativeQword138* nativeObj, ref RoutingCriterionBaseProxy managedObj, _api_proxytype_tag_owner _unnamed002)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Any handling of the slot after the zero check is left to
            // ConvertRoutingCriterionBaseToManaged.
            ConvertRoutingCriterionBaseToManaged(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Water loop, chiller and zone equipment enums below all use the same int reinterpretation in
    /// both directions.
    /// </summary>
    internal static unsafe void WaterLoopTypeFromNative(WaterLoopType.Enum* nativeObj, ref WaterLoopTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (WaterLoopTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WaterLoopTypeToNative(ref WaterLoopTypeProxy managedObj, WaterLoopType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void WaterChillerTypeFromNative(WaterChillerType.Enum* nativeObj, ref WaterChillerTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (WaterChillerTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void WaterChillerTypeToNative(ref WaterChillerTypeProxy managedObj, WaterChillerType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void ZoneEquipmentHvacTypeFromNative(ZoneEquipmentHvacType.Enum* nativeObj, ref ZoneEquipmentHvacTypeProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (ZoneEquipmentHvacTypeProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ZoneEquipmentHvacTypeToNative(ref ZoneEquipmentHvacTypeProxy managedObj, ZoneEquipmentHvacType.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    internal static unsafe void ZoneEquipmentBehaviorFromNative(ZoneEquipmentBehavior.Enum* nativeObj, ref ZoneEquipmentBehaviorProxy managedObj, _api_proxytype_tag_enum _unnamed002)
    {
        managedObj = (ZoneEquipmentBehaviorProxy)(*((int*)nativeObj));
    }
    internal static unsafe void ZoneEquipmentBehaviorToNative(ref ZoneEquipmentBehaviorProxy managedObj, ZoneEquipmentBehavior.Enum* nativeObj, ManagedProxyToNativeParameter _unnamed002, _api_proxytype_tag_enum _unnamed003)
    {
        *((int*)nativeObj) = ((int)managedObj);
    }
    /// <summary>
    /// Zone equipment and its data are reference objects, converted through their own helpers.
    /// </summary>
    internal static unsafe void ZoneEquipmentFromNative(ZoneEquipment* nativeObj, ref ZoneEquipmentProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertZoneEquipmentToManaged(nativeObj, ref managedObj);
    }
    internal static unsafe void ZoneEquipmentDataFromNative(ZoneEquipmentData* nativeObj, ref ZoneEquipmentDataProxy managedObj, _api_proxytype_tag_refclass _unnamed002)
    {
        ConvertZoneEquipmentDataToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Returns its argument unchanged. These identity helpers and the dereference helpers below
    /// give pointer arguments a callable form and never touch memory, except that a Dereference
    /// helper reads one level.
    /// </summary>
    internal static unsafe bool* PassThroughBoolPointer(bool* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.NativeRecord01* PassThroughBrlPointer(std.NativeRecord01* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.NativeRecord02* PassThroughBroPointer(std.NativeRecord02* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity on a pointer to system-edge pointers; compare with DereferenceSystemEdgePointer,
    /// which goes one level deeper.
    /// </summary>
    internal static unsafe RbsSystemEdge** PassThroughSystemEdgePointer(RbsSystemEdge** _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Returns the value stored at _Val, one indirection level down. A null _Val makes this read
    /// fault.
    /// </summary>
    internal static unsafe RbsSystemEdge** DereferenceSystemEdgePointer(RbsSystemEdge*** _Val)
    {
        return *_Val;
    }
    internal static unsafe std.NativeRecord17* PassThroughBsgPointer(std.NativeRecord17* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity on a triple pointer, used where a system-edge iterator is passed by address.
    /// </summary>
    internal static unsafe RbsSystemEdge*** PassThroughSystemEdgeIterator(RbsSystemEdge*** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Reads through the iterator address to get the current element pointer; it does not advance
    /// anything.
    /// </summary>
    internal static unsafe RbsSystemEdge** DereferenceSystemEdgeIterator(RbsSystemEdge*** _It)
    {
        return *_It;
    }
    internal static unsafe std.NativeRecord08* PassThroughBsoPointer(std.NativeRecord08* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.NativeRecord10* PassThroughBtkPointer(std.NativeRecord10* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.NativeRecord18* PassThroughBtxPointer(std.NativeRecord18* _Arg)
    {
        return _Arg;
    }
    internal static unsafe CoreSupport.BoundaryEdge* PassThroughBoePointer(CoreSupport.BoundaryEdge* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.NativeRecord16* PassThroughHcPointer(std.NativeRecord16* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores the value at _New_val into *_Val and returns what *_Val held before. These are plain
    /// reads and writes with no synchronization.
    /// </summary>
    internal static unsafe std.NativeRecord19* ExchangeBubPointer(std.NativeRecord19** _Val, std.NativeRecord19** _New_val)
    {
        std.NativeRecord19* result = *_Val;
        *_Val = *_New_val;
        // Example: if *_Val is A and *_New_val is B, the slot ends as B and A is returned. If both
        // arguments name the same slot, its value stays A and A is returned.
        return result;
    }
    /// <summary>
    /// Same swap-and-return-old shape for a different record type.
    /// </summary>
    internal static unsafe std.NativeRecord20* ExchangeBudPointer(std.NativeRecord20** _Val, std.NativeRecord20** _New_val)
    {
        std.NativeRecord20* result = *_Val;
        *_Val = *_New_val;
        return result;
    }
    /// <summary>
    /// Same swap-and-return-old shape for a third record type.
    /// </summary>
    internal static unsafe std.NativeRecord21* ExchangeIjPointer(std.NativeRecord21** _Val, std.NativeRecord21** _New_val)
    {
        std.NativeRecord21* result = *_Val;
        *_Val = *_New_val;
        return result;
    }
    /// <summary>
    /// Destroys the elements of a record by handing its one address to DestroyLayoutBlock080 twice,
    /// viewed as the layout block and as the node type. The h argument is not used. The other
    /// Release…Elements methods follow the same pattern with their own types.
    /// </summary>
    internal static unsafe void ReleaseBrlElements(CoreSupport.CleanupScope01* h, std.NativeRecord01* p)
    {
        // Both casts name the same address; only the static type seen by the callee differs.
        DestroyLayoutBlock080((std.LayoutBlock080*)p, (NativeElementIdPlusIndexNode*)p);
    }
    internal static unsafe void ReleaseBroElements(CoreSupport.CleanupScope02* h, std.NativeRecord02* p)
    {
        DestroyLayoutBlock082((std.LayoutBlock082*)p, (NativeIndexPlusElementIdNode*)p);
    }
    internal static unsafe void ReleaseBylElements(CoreSupport.CleanupScope03* h, std.NativeRecord03* p)
    {
        DestroyLayoutBlock086((std.LayoutBlock086*)p, (NativeNode01*)p);
    }
    internal static unsafe void ReleaseBsbElements(CoreSupport.CleanupScope04* h, std.NativeRecord04* p)
    {
        DestroyLayoutBlock119((std.LayoutBlock119*)p, (NativeNode02*)p);
    }
    internal static unsafe void ReleaseBsdElements(CoreSupport.CleanupScope05* h, std.NativeRecord05* p)
    {
        DestroyLayoutBlock117((std.LayoutBlock117*)p, (NativeNode03*)p);
    }
    internal static unsafe void ReleaseBsfElements(CoreSupport.CleanupScope06* h, std.NativeRecord06* p)
    {
        DestroyLayoutBlock095((std.LayoutBlock095*)p, (NativeNode04*)p);
    }
    /// <summary>
    /// Unlike most release helpers, this one passes a single argument to DestroyNativeRecord22.
    /// </summary>
    internal static unsafe void ReleaseBxuElements(CoreSupport.CleanupScope07* h, std.NativeRecord07* p)
    {
        DestroyNativeRecord22((std.NativeRecord22*)p);
    }
    internal static unsafe void ReleaseBsoElements(CoreSupport.CleanupScope08* h, std.NativeRecord08* p)
    {
        DestroyLayoutBlock078((std.LayoutBlock078*)p, (NativeNodeHandleA*)p);
    }
    internal static unsafe void ReleaseBwtElements(CoreSupport.CleanupScope09* h, std.NativeRecord09* p)
    {
        DestroyLayoutBlock105((std.LayoutBlock105*)p, (NativeNode05*)p);
    }
    internal static unsafe void ReleaseBtkElements(CoreSupport.CleanupScope10* h, std.NativeRecord10* p)
    {
        DestroyLayoutBlock104((std.LayoutBlock104*)p, (NativeNodeHandleB*)p);
    }
    internal static unsafe void ReleaseBtmElements(CoreSupport.CleanupScope11* h, std.NativeRecord11* p)
    {
        DestroyLayoutBlock108((std.LayoutBlock108*)p, (NativeNode06*)p);
    }
    internal static unsafe void ReleaseBtoElements(CoreSupport.CleanupScope12* h, std.NativeRecord12* p)
    {
        DestroyLayoutBlock106((std.LayoutBlock106*)p, (NativeNode07*)p);
    }
    internal static unsafe std.NativeRecord13* PassThroughBttPointer(std.NativeRecord13* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Here the scope number (13) and record number (15) differ; the body is still one destroy call
    /// with p passed twice.
    /// </summary>
    internal static unsafe void ReleaseFwElements(CoreSupport.CleanupScope13* h, std.NativeRecord15* p)
    {
        DestroyLayoutBlock088((std.LayoutBlock088*)p, (NativeNode08*)p);
    }
    internal static unsafe void ReleaseBtxElements(CoreSupport.CleanupScope14* h, std.NativeRecord18* p)
    {
        DestroyLayoutBlock100((std.LayoutBlock100*)p, (NativeNodeHandleD*)p);
    }
    internal static unsafe void ReleaseHcElements(CoreSupport.CleanupScope15* h, std.NativeRecord16* p)
    {
        DestroyLayoutBlock079((std.LayoutBlock079*)p, (NativeElementIdNode*)p);
    }
    /// <summary>
    /// Identity on an element pointer; it returns the address, not a copy of what it points to.
    /// </summary>
    internal static unsafe ElementIdPlusIndex* PassThroughElementIdPlusIndexPointer(ElementIdPlusIndex* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Empty body: calling it releases nothing and leaves both pointers as they were.
    /// </summary>
    internal static unsafe void DeallocateElementIdPlusIndex(NativeElementIdPlusIndexNode* _Al, ElementIdPlusIndex* _Ptr)
    {
    }
    /// <summary>
    /// Identity on the reverse-order element pointer type.
    /// </summary>
    internal static unsafe IndexPlusElementId* PassThroughIndexPlusElementIdPointer(IndexPlusElementId* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Empty body, like DeallocateElementIdPlusIndex.
    /// </summary>
    internal static unsafe void DeallocateIndexPlusElementId(NativeIndexPlusElementIdNode* _Al, IndexPlusElementId* _Ptr)
    {
    }
    /// <summary>
    /// Single-argument destroy, like ReleaseBxuElements.
    /// </summary>
    internal static unsafe void ReleaseBttElements(CoreSupport.CleanupScope16* h, std.NativeRecord13* p)
    {
        DestroyNativeRecord14((std.NativeRecord14*)p);
    }
    /// <summary>
    /// Returns the byte size of _Count elements of 8 bytes each, for example 10 elements → 80
    /// bytes.
    /// </summary>
    internal static ulong ComputeAllocationByteCount(ulong _Count)
    {
        // The limit is the largest count whose product with 8 still fits in 64 bits:
        // 2305843009213693951 × 8 = 18446744073709551608, while one more element would wrap past
        // ulong.MaxValue.
        if (_Count > 2305843009213693951ul)
        {
            // On an oversized count the multiplication below would silently wrap in unchecked
            // arithmetic, so this call runs before any result is returned.
            ThrowArrayLengthTooLarge();
        }
        return _Count * 8ul;
    }
    /// <summary>
    /// Empty destroy: the record is left as it is.
    /// </summary>
    internal static unsafe void DestroyCdzNoOp(std.NativeRecord23* h)
    {
    }
    internal static unsafe void DestroyCefNoOp(std.NativeRecord24* h)
    {
    }
    internal static unsafe void DestroyCeqNoOp(std.NativeRecord25* h)
    {
    }
    internal static unsafe void DestroyCeyNoOp(std.NativeRecord26* h)
    {
    }
    /// <summary>
    /// Destroys the record's contents, then frees its 16 bytes only if bit 0 of A_0 is set. The
    /// same address is returned whether or not it was freed, so callers must not read through it
    /// after a free.
    /// </summary>
    internal static unsafe void* DestroyBrlAndFree(std.NativeRecord01* h, uint A_0)
    {
        // Contents are destroyed first, because once delete runs the memory holding them is gone.
        DestroyLayoutBlock080((std.LayoutBlock080*)h, (NativeElementIdPlusIndexNode*)h);
        // Only the lowest bit matters: A_0 = 1 or 3 frees, A_0 = 0 or 2 keeps the storage.
        if ((A_0 & 1u) != 0)
        {
            // The 16 passed to delete is the size of the record being released.
            delete(h, 16uL);
        }
        return h;
    }
    /// <summary>
    /// Same destroy-then-conditionally-free sequence for the reverse-order record type.
    /// </summary>
    internal static unsafe void* DestroyBroAndFree(std.NativeRecord02* h, uint A_0)
    {
        DestroyLayoutBlock082((std.LayoutBlock082*)h, (NativeIndexPlusElementIdNode*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 16uL);
        }
        return h;
    }
    /// <summary>
    /// Third instance of the same sequence, again freeing 16 bytes when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DestroyBylAndFree(std.NativeRecord03* h, uint A_0)
    {
        DestroyLayoutBlock086((std.LayoutBlock086*)h, (NativeNode01*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 16uL);
        }
        return h;
    }
}
