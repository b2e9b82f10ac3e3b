/*
 * Converts values between native Revit structures and managed proxy objects for electrical,
 * mechanical, fabrication, MEP analysis and connection types. Each method takes a native pointer
 * on one side and a managed value or by-ref variable on the other. Enum values cross as raw 32-bit
 * integers cast to or from the proxy enum, primitives are copied directly, and strings are read
 * through GetAStringChars. Reference types are wrapped inline with a false flag, handed to a named
 * helper, or, for the "Owned" readers, taken out of a record slot that is then zeroed and wrapped
 * with a true flag. Writers forward a ManagedProxyToNativeParameter to converter routines, and no
 * state is shared between calls.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Entry point in RevitNative that returns a pointer to the characters held by an AString;
    /// MarshalStringFromNative is its caller here. Cdecl must match how the native side exports the
    /// function. SetLastError makes the runtime save the native error code after the call, and
    /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk on
    /// .NET Framework.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("RevitNative", ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static unsafe extern char* GetAStringChars(global::AString* p0);

    /// <summary>
    /// Reads the native slot as a 32-bit integer and casts it with no range check. A native value
    /// of 2 becomes proxy value 2 whether or not the proxy enum defines a member for it, so the
    /// numbering of the two enums must stay in step.
    /// </summary>
    internal static unsafe void MarshalAirCoolingCoilTypeFromNative(global::AirCoolingCoilType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirCoolingCoilTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Mechanical.AirCoolingCoilTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Reverse of the reader above. Exactly four bytes are written at the native address, so the
    /// native enum storage must be int-sized.
    /// </summary>
    internal static unsafe void MarshalAirCoolingCoilTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirCoolingCoilTypeProxy managedObj, global::AirCoolingCoilType.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Same integer cast as the coil type reader. The by-ref argument means the caller's variable
    /// is overwritten in place rather than returned.
    /// </summary>
    internal static unsafe void MarshalAirFanTypeFromNative(global::AirFanType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirFanTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Mechanical.AirFanTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Writes the fan type's integer value over the native slot; a proxy value of 1 stores 1.
    /// </summary>
    internal static unsafe void MarshalAirFanTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Mechanical.AirFanTypeProxy managedObj, global::AirFanType.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// The value is copied as is. The implicit tag marks types that need no proxy conversion.
    /// </summary>
    internal static unsafe void MarshalDoubleFromNative(double* nativeObj, ref double managedObj, global::_api_proxytype_tag_implicit _1)
     => managedObj
     =  *nativeObj;

    /// <summary>
    /// convParam is not consulted, because copying a plain double needs no conversion context.
    /// </summary>
    internal static unsafe void MarshalDoubleToNative(ref double managedObj, double* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_implicit _2)
     => *nativeObj
     =  managedObj;

    /// <summary>
    /// Direct four-byte copy into the caller's variable.
    /// </summary>
    internal static unsafe void MarshalIntFromNative(int* nativeObj, ref int managedObj, global::_api_proxytype_tag_implicit _1)
     => managedObj
     = *nativeObj;

    /// <summary>
    /// new string(char*) copies characters up to the first '\0'. The managed string therefore does
    /// not depend on the native buffer once this returns, and an embedded null would end the string
    /// early.
    /// </summary>
    internal static unsafe void MarshalStringFromNative(global::AString* nativeObj, ref string managedObj, global::_api_proxytype_tag_astring _1)
     => managedObj
     =  new string(GetAStringChars(nativeObj));

    /// <summary>
    /// Conversion into the caller's native string is left to StringToNative, with convParam passed through
    /// unchanged.
    /// </summary>
    internal static unsafe void MarshalStringToNative(string managedObj, global::AString* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_astring _1)
     => StringToNative(managedObj,nativeObj,convParam);

    /// <summary>
    /// Reads the underlying byte and treats any nonzero value as true. A native byte of 2 therefore
    /// yields a normal true rather than copying a raw 2 into the managed bool.
    /// </summary>
    internal static unsafe void MarshalBoolFromNative(bool* nativeObj, ref bool managedObj, global::_api_proxytype_tag_implicit _1)
     => managedObj
     = *(byte*)nativeObj != 0;

    /// <summary>
    /// The managed bool is stored directly into the native byte, which gives 1 for true and 0 for
    /// false.
    /// </summary>
    internal static unsafe void MarshalBoolToNative(ref bool managedObj, bool* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_implicit _2)
     => *nativeObj
     =  managedObj;

    /// <summary>
    /// Phases come across as the native integer. The matching writer,
    /// MarshalElectricalConnectedPhasesToNative, uses the same four-byte layout.
    /// </summary>
    internal static unsafe void MarshalElectricalConnectedPhasesFromNative(global::ElectricalConnectedPhases.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy)(*(int*) nativeObj);

    /// <summary>
    /// Receives the address of a native ADocument pointer, and ConvertDocumentToNative fills it
    /// using convParam. MarshalControlledConstDocAccessToNative starts from the same DocumentProxy
    /// type but targets ControlledConstDocAccess.
    /// </summary>
    internal static unsafe void MarshalDocumentToNative(ref global::Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, global::ADocument** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertDocumentToNative(managedObj,nativeObj,convParam);

    /// <summary>
    /// The native load case pointer and the caller's variable go straight to
    /// WrapNativeAnalyticalLoadScenario, which is left to set the proxy.
    /// </summary>
    internal static unsafe void MarshalAnalyticalLoadScenarioFromNative(global::AnalyticalLoadCase* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenarioProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => WrapNativeAnalyticalLoadScenario(nativeObj,ref managedObj);

    
    /// <summary>
    /// The record's first eight bytes hold a handle. Zero yields null. Otherwise the handle is
    /// copied into h, the slot is cleared, and the proxy is built with true, unlike the inline
    /// borrowed wrappers that pass false. Reading h before clearing the slot is what keeps the
    /// handle: a record holding 4096 ends with the proxy over address 4096 and the record holding
    /// 0, so a second read of the same record gives null.
    /// </summary>
    internal static unsafe void MarshalOwnedAnalyticalDemandLoadDetailsFromNative(global::SizedRecord019* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDemandLoadCalculationDetailsDataProxy managedObj, global::_api_proxytype_tag_owner _1)
     { var h = *(long*) nativeObj; if (h == 0) { managedObj = null; } else { AnalyticalDemandLoadCalculationDetailsData* n = (AnalyticalDemandLoadCalculationDetailsData*) h; *(long*) nativeObj = 0; managedObj = new global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDemandLoadCalculationDetailsDataProxy(n, true); } }
    

    /// <summary>
    /// The work is left to WrapNativeElectricalPerPhaseData; any proxy it produces reaches the
    /// caller through the by-ref argument.
    /// </summary>
    internal static unsafe void MarshalElectricalPerPhaseDataFromNative(global::ElectricalPerPhaseData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalPerPhaseDataProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => WrapNativeElectricalPerPhaseData(nativeObj,ref managedObj);

    /// <summary>
    /// Stores the phases value as four bytes, which mirrors
    /// MarshalElectricalConnectedPhasesFromNative.
    /// </summary>
    internal static unsafe void MarshalElectricalConnectedPhasesToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalConnectedPhasesProxy managedObj, global::ElectricalConnectedPhases.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Copies the caller's integer into the native slot unchanged.
    /// </summary>
    internal static unsafe void MarshalIntToNative(ref int managedObj, int* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_implicit _2)
     => *nativeObj
     =  managedObj;

    /// <summary>
    /// Same integer cast. MarshalPowerFactorStateTypeToNative is the reverse direction.
    /// </summary>
    internal static unsafe void MarshalPowerFactorStateTypeFromNative(global::PowerFactorStateType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.PowerFactorStateTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.PowerFactorStateTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Native load type 0 becomes proxy value 0, with no validation that the number names a defined
    /// member.
    /// </summary>
    internal static unsafe void MarshalElectricalLoadTypeFromNative(global::ElectricalLoadType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Both arguments are handed to myb unchanged; the scenarios proxy comes back through the
    /// by-ref variable.
    /// </summary>
    internal static unsafe void MarshalAnalyticalLoadScenariosDataFromNative(global::AnalyticalLoadCombinationData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadScenariosDataProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => myb(nativeObj,ref managedObj);

    /// <summary>
    /// The XYZ proxy is passed by value rather than by ref, unlike most writers here. The
    /// conversion itself is done by XYZToNative.
    /// </summary>
    internal static unsafe void MarshalXYZToNative(global::Autodesk.Revit.Proxy.DB.XYZProxy managedObj, global::XYZUtils.XYZ* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_xyz _1)
     => XYZToNative(managedObj,nativeObj,convParam);


    /// <summary>
    /// Cable tray wrapping is left to WrapNativeCableTray.
    /// </summary>
    internal static unsafe void MarshalCableTrayFromNative(global::CableTray* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTrayProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => WrapNativeCableTray(nativeObj,ref managedObj);

    /// <summary>
    /// The shape arrives as its integer value, cast without checking.
    /// </summary>
    internal static unsafe void MarshalCableTrayShapeFromNative(global::CableTrayShape.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTrayShapeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.CableTrayShapeProxy)(*(int*) nativeObj);

    /// <summary>
    /// The settings element pointer goes to WrapNativeCableTraySettings, which is left to set the
    /// caller's variable.
    /// </summary>
    internal static unsafe void MarshalCableTraySettingsFromNative(global::CableTraySettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySettingsProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => WrapNativeCableTraySettings(nativeObj,ref managedObj);

    /// <summary>
    /// The RbsSize pointer is passed to mzm together with the caller's MEPSizeProxy variable.
    /// MarshalMEPSizeToNative handles the reverse direction.
    /// </summary>
    internal static unsafe void MarshalMEPSizeFromNative(global::RbsSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => mzm(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the native sizes element and the caller's variable to mzl.
    /// </summary>
    internal static unsafe void MarshalCableTraySizesFromNative(global::CableTraySizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => mzl(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of an RbsSize pointer; ConvertRbsSizeToNative is left to fill it using
    /// convParam.
    /// </summary>
    internal static unsafe void MarshalMEPSizeToNative(ref global::Autodesk.Revit.Proxy.DB.MEPSizeProxy managedObj, global::RbsSize** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertRbsSizeToNative(managedObj,nativeObj,convParam);



    /// <summary>
    /// Passes the native iterator and the caller's variable to mzj.
    /// </summary>
    internal static unsafe void MarshalCableTraySizeIteratorFromNative(global::CableTraySizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => mzj(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the naming scheme pointer and the caller's variable to mzu.
    /// </summary>
    internal static unsafe void MarshalCircuitNamingSchemeFromNative(global::CircuitNamingScheme* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => mzu(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of a ControlledConstDocAccess pointer, and
    /// ConvertConstDocAccessToNative fills it from the document proxy. The caller gets const access
    /// rather than the ADocument pointer produced by MarshalDocumentToNative.
    /// </summary>
    internal static unsafe void MarshalControlledConstDocAccessToNative(ref global::Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, global::ControlledConstDocAccess** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertConstDocAccessToNative(managedObj,nativeObj,convParam);

    /// <summary>
    /// Passes the settings pointer and the caller's variable to nac.
    /// </summary>
    internal static unsafe void MarshalCircuitNamingSchemeSettingsFromNative(global::CircuitNamingSchemeSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingSchemeSettingsProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nac(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the native conduit and the caller's variable to nag.
    /// </summary>
    internal static unsafe void MarshalConduitFromNative(global::Conduit* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nag(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the settings element and the caller's variable to nal.
    /// </summary>
    internal static unsafe void MarshalConduitSettingsFromNative(global::ConduitSettingsElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nal(nativeObj,ref managedObj);

    /// <summary>
    /// Borrowed wrapper built inline. A null pointer gives a null proxy; otherwise the proxy is
    /// constructed over the same pointer with false. The owned readers pass true only after taking
    /// the handle out of their record.
    /// </summary>
    internal static unsafe void MarshalConduitSizesFromNative(global::ConduitSizeSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy managedObj, global::_api_proxytype_tag_refclass _1)
     { if (nativeObj == null) { managedObj = null; } else { managedObj = new global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy(nativeObj, false); } }

    /// <summary>
    /// Passes the size settings element and the caller's variable to naw.
    /// </summary>
    internal static unsafe void MarshalConduitSizeSettingsFromNative(global::ConduitSizesElem* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => naw(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of a ConduitSize pointer, and ConvertConduitSizeToNative fills it using
    /// convParam. MarshalConduitSizeFromNative is the reverse direction.
    /// </summary>
    internal static unsafe void MarshalConduitSizeToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy managedObj, global::ConduitSize** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertConduitSizeToNative(managedObj,nativeObj,convParam);

    /// <summary>
    /// Passes the setting iterator and the caller's variable to nau.
    /// </summary>
    internal static unsafe void MarshalConduitSizeSettingIteratorFromNative(global::ConduitSizeSettingIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nau(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the native conduit size and the caller's variable to naq.
    /// </summary>
    internal static unsafe void MarshalConduitSizeFromNative(global::ConduitSize* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => naq(nativeObj,ref managedObj);

    /// <summary>
    /// Passes the size iterator and the caller's variable to nao.
    /// </summary>
    internal static unsafe void MarshalConduitSizeIteratorFromNative(global::ConduitSizeIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nao(nativeObj,ref managedObj);


    /// <summary>
    /// The native NetworkSegmentId pairs with MEPNetworkSegmentIdProxy. The pointer and the
    /// caller's variable go to nbs.
    /// </summary>
    internal static unsafe void MarshalNetworkSegmentIdFromNative(global::NetworkSegmentId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nbs(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of a NetworkSegmentId pointer; ConvertNetworkSegmentIdToNative is left
    /// to fill it using convParam.
    /// </summary>
    internal static unsafe void MarshalNetworkSegmentIdToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj, global::NetworkSegmentId** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertNetworkSegmentIdToNative(managedObj,nativeObj,convParam);


    /// <summary>
    /// Passes the critical path iterator and the caller's variable to nbq.
    /// </summary>
    internal static unsafe void MarshalCriticalPathIteratorFromNative(global::CriticalPathIterator* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Analysis.CriticalPathIteratorProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nbq(nativeObj,ref managedObj);

    /// <summary>
    /// The converter result crosses as its raw integer, so the native and proxy numbering must
    /// match value for value.
    /// </summary>
    internal static unsafe void MarshalDesignToFabricationConverterResultFromNative(global::DesignToFabricationConverterResult.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterResultProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationConverterResultProxy)(*(int*) nativeObj);

    /// <summary>
    /// Same unchecked integer cast for the mapping result.
    /// </summary>
    internal static unsafe void MarshalDesignToFabricationMappingResultFromNative(global::DesignToFabricationMappingResult.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationMappingResultProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Fabrication.DesignToFabricationMappingResultProxy)(*(int*) nativeObj);

    /// <summary>
    /// Flow direction value 1 on the native side becomes proxy value 1.
    /// </summary>
    internal static unsafe void MarshalFlowDirectionTypeFromNative(global::FlowDirectionType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FlowDirectionTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.FlowDirectionTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// The profile type is read as four bytes and cast directly.
    /// </summary>
    internal static unsafe void MarshalConnectorProfileTypeFromNative(global::ConnectorProfileType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Passes the native transform and the caller's variable to nck.
    /// </summary>
    internal static unsafe void MarshalTransformFromNative(global::NativeTransform* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TransformProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nck(nativeObj,ref managedObj);

    /// <summary>
    /// The Guid is a value type updated through ref and is filled by nci from the native GUIDvalue.
    /// MarshalGuidToNative goes the other way through ncj.
    /// </summary>
    internal static unsafe void MarshalGuidFromNative(global::GUIDvalue* nativeObj, ref global::System.Guid managedObj, global::_api_proxytype_tag_guidvalue _1)
     => nci(nativeObj,ref managedObj);

    /// <summary>
    /// The part type integer is cast to the proxy enum.
    /// </summary>
    internal static unsafe void MarshalPartTypeFromNative(global::PartType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PartTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.PartTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Native SystemClassification pairs with MEPSystemClassificationProxy, so the two differently
    /// named enums must share numeric values.
    /// </summary>
    internal static unsafe void MarshalSystemClassificationFromNative(global::SystemClassification.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy)(*(int*) nativeObj);


    /// <summary>
    /// Passes the native entity and the caller's variable to ncf. MarshalEntityToNative is the
    /// reverse direction.
    /// </summary>
    internal static unsafe void MarshalEntityFromNative(global::ESEntity* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => ncf(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of a FamilyInstance pointer, and ToNativeFamilyInstance fills it using
    /// convParam.
    /// </summary>
    internal static unsafe void MarshalFamilyInstanceToNative(ref global::Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, global::FamilyInstance** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ToNativeFamilyInstance(managedObj,nativeObj,convParam);

    /// <summary>
    /// Same take-and-clear pattern as the owned demand load details reader. A zero handle gives
    /// null; otherwise the handle is cast to DuctFittingAndAccessoryData*, the slot is zeroed, and
    /// the proxy is created with true.
    /// </summary>
    internal static unsafe void MarshalOwnedDuctFittingAndAccessoryDataFromNative(global::SizedRecord075* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy managedObj, global::_api_proxytype_tag_owner _1)
     { var h = *(long*) nativeObj; if (h == 0) { managedObj = null; } else { DuctFittingAndAccessoryData* n = (DuctFittingAndAccessoryData*) h; *(long*) nativeObj = 0; managedObj = new global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy(n, true); } }

    /// <summary>
    /// Receives the address of an ESEntity pointer, and ToNativeESEntity fills it using convParam.
    /// </summary>
    internal static unsafe void MarshalEntityToNative(ref global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy managedObj, global::ESEntity** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ToNativeESEntity(managedObj,nativeObj,convParam);

    /// <summary>
    /// The calculation level is read as its integer and cast without a range check.
    /// </summary>
    internal static unsafe void MarshalSystemCalculationLevelFromNative(global::SystemCalculationLevel.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy)(*(int*) nativeObj);

    /// <summary>
    /// Passes the load set pointer and the caller's variable to ndj.
    /// </summary>
    internal static unsafe void MarshalElectricalAnalyticalLoadSetFromNative(global::ElectricalAnalyticalLoadSet* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => ndj(nativeObj,ref managedObj);

    /// <summary>
    /// The rule is read as four bytes. MarshalElectricalDemandFactorRuleToNative writes it back in
    /// the same layout.
    /// </summary>
    internal static unsafe void MarshalElectricalDemandFactorRuleFromNative(global::ElectricalDemandFactorRule.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorRuleProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorRuleProxy)(*(int*) nativeObj);

    /// <summary>
    /// Writes the rule's integer value over the native slot.
    /// </summary>
    internal static unsafe void MarshalElectricalDemandFactorRuleToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorRuleProxy managedObj, global::ElectricalDemandFactorRule.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Passes the definition pointer and the caller's variable to ndm.
    /// </summary>
    internal static unsafe void MarshalElectricalDemandFactorDefinitionFromNative(global::ElectricalDemandFactorDefinition* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => ndm(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of an ElectricalDemandFactorValue pointer, and
    /// ConvertDemandFactorValueToNative fills it using convParam.
    /// </summary>
    internal static unsafe void MarshalElectricalDemandFactorValueToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj, global::ElectricalDemandFactorValue** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertDemandFactorValueToNative(managedObj,nativeObj,convParam);


    /// <summary>
    /// Passes the native distribution system type and the caller's variable to ndt.
    /// </summary>
    internal static unsafe void MarshalDistributionSysTypeFromNative(global::RbsDistributionSysType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => ndt(nativeObj,ref managedObj);

    /// <summary>
    /// Receives the address of an RbsDistributionSysType pointer, and ToNativeDistributionSysType
    /// fills it using convParam.
    /// </summary>
    internal static unsafe void MarshalDistributionSysTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy managedObj, global::RbsDistributionSysType** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ToNativeDistributionSysType(managedObj,nativeObj,convParam);


    /// <summary>
    /// Circuit naming is read as the native integer and cast to the proxy enum.
    /// </summary>
    internal static unsafe void MarshalCircuitNamingFromNative(global::CircuitNaming.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingProxy)(*(int*) nativeObj);

    /// <summary>
    /// Stores the naming value back as four bytes, mirroring the reader above.
    /// </summary>
    internal static unsafe void MarshalCircuitNamingToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitNamingProxy managedObj, global::CircuitNaming.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// The classification space is read as its integer with no range check.
    /// </summary>
    internal static unsafe void MarshalElectricalLoadClassificationSpaceFromNative(global::ElectricalLoadClassificationSpace.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationSpaceProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationSpaceProxy)(*(int*) nativeObj);

    /// <summary>
    /// Writes the space value to the native slot as four bytes.
    /// </summary>
    internal static unsafe void MarshalElectricalLoadClassificationSpaceToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationSpaceProxy managedObj, global::ElectricalLoadClassificationSpace.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Passes the classification pointer and the caller's variable to ndy.
    /// </summary>
    internal static unsafe void MarshalElectricalLoadClassificationFromNative(global::ElectricalLoadClassification* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => ndy(nativeObj,ref managedObj);

    /// <summary>
    /// Reverse of MarshalPowerFactorStateTypeFromNative: proxy value 1 stores 1.
    /// </summary>
    internal static unsafe void MarshalPowerFactorStateTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.PowerFactorStateTypeProxy managedObj, global::PowerFactorStateType.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// The native ElectricalLoadZoneType pairs with AreaBasedLoadTypeProxy; the pointer and the
    /// caller's variable go to neb.
    /// </summary>
    internal static unsafe void MarshalAreaBasedLoadTypeFromNative(global::ElectricalLoadZoneType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => neb(nativeObj,ref managedObj);


    /// <summary>
    /// The calculation method is read as a four-byte integer and cast.
    /// </summary>
    internal static unsafe void MarshalCircuitLoadCalculationMethodFromNative(global::CircuitLoadCalculationMethod.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitLoadCalculationMethodProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.CircuitLoadCalculationMethodProxy)(*(int*) nativeObj);

    /// <summary>
    /// Writes the method's integer value over the native slot.
    /// </summary>
    internal static unsafe void MarshalCircuitLoadCalculationMethodToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitLoadCalculationMethodProxy managedObj, global::CircuitLoadCalculationMethod.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Sequence value 0 on the native side becomes proxy value 0.
    /// </summary>
    internal static unsafe void MarshalCircuitSequenceFromNative(global::CircuitSequence.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitSequenceProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Electrical.CircuitSequenceProxy)(*(int*) nativeObj);

    /// <summary>
    /// Stores the sequence value back as four bytes.
    /// </summary>
    internal static unsafe void MarshalCircuitSequenceToNative(ref global::Autodesk.Revit.Proxy.DB.Electrical.CircuitSequenceProxy managedObj, global::CircuitSequence.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Passes the setting pointer and the caller's variable to nee.
    /// </summary>
    internal static unsafe void MarshalElectricalSettingFromNative(global::ElectricalSetting* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nee(nativeObj,ref managedObj);

    /// <summary>
    /// The ancillary type is read as its integer and cast without checking.
    /// </summary>
    internal static unsafe void MarshalFabricationAncillaryTypeFromNative(global::FabricationAncillaryType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationAncillaryTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationAncillaryTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// Same integer cast for the ancillary usage type.
    /// </summary>
    internal static unsafe void MarshalFabricationAncillaryUsageTypeFromNative(global::FabricationAncillaryUsageType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationAncillaryUsageTypeProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationAncillaryUsageTypeProxy)(*(int*) nativeObj);

    /// <summary>
    /// The unit system is read as four bytes. MarshalUnitSystemToNative is the reverse direction.
    /// </summary>
    internal static unsafe void MarshalUnitSystemFromNative(global::UnitSystem.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.UnitSystemProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.UnitSystemProxy)(*(int*) nativeObj);

    /// <summary>
    /// Receives the address of a FabricationConfigurationInfo pointer, and
    /// ToNativeFabricationConfigurationInfo fills it using convParam.
    /// </summary>
    internal static unsafe void MarshalFabricationConfigurationInfoToNative(ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj, global::FabricationConfigurationInfo** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ToNativeFabricationConfigurationInfo(managedObj,nativeObj,convParam);

    /// <summary>
    /// Checks the record's first eight bytes and returns null when they are zero. Unlike the other
    /// owned readers, it neither extracts nor clears the handle itself: the record pointer is
    /// passed to nek, while MarshalFabricationConfigurationInfoFromNative passes a
    /// FabricationConfigurationInfo pointer instead.
    /// </summary>
    internal static unsafe void MarshalOwnedFabricationConfigurationInfoFromNative(global::SizedRecord099* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj, global::_api_proxytype_tag_owner _1)
     { if (*(long*) nativeObj == 0) { managedObj = null; } else { nek(nativeObj,ref managedObj); } }

    /// <summary>
    /// ncj receives the managed Guid by ref, the native GUIDvalue slot and convParam.
    /// </summary>
    internal static unsafe void MarshalGuidToNative(ref global::System.Guid managedObj, global::GUIDvalue* nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_guidvalue _1)
     => ncj(ref managedObj,nativeObj,convParam);

    /// <summary>
    /// Writes the unit system as four bytes into the native slot.
    /// </summary>
    internal static unsafe void MarshalUnitSystemToNative(ref global::Autodesk.Revit.Proxy.DB.UnitSystemProxy managedObj, global::UnitSystem.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Stores the resolution's integer value; MarshalConnectionResolutionFromNative reads it back.
    /// </summary>
    internal static unsafe void MarshalConnectionResolutionToNative(ref global::Autodesk.Revit.Proxy.DB.ConnectionResolutionProxy managedObj, global::ConnectionResolution.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// Stores the warning's integer value; MarshalConnectionWarningFromNative reads it back.
    /// </summary>
    internal static unsafe void MarshalConnectionWarningToNative(ref global::Autodesk.Revit.Proxy.DB.ConnectionWarningProxy managedObj, global::ConnectionWarning.Enum* nativeObj, global::ManagedProxyToNativeParameter _1, global::_api_proxytype_tag_enum _2)
     => *(int*)nativeObj
     = (int)managedObj;

    /// <summary>
    /// The resolution is read as its integer and cast to the proxy enum.
    /// </summary>
    internal static unsafe void MarshalConnectionResolutionFromNative(global::ConnectionResolution.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectionResolutionProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.ConnectionResolutionProxy)(*(int*) nativeObj);

    /// <summary>
    /// The warning is read as its integer and cast to the proxy enum.
    /// </summary>
    internal static unsafe void MarshalConnectionWarningFromNative(global::ConnectionWarning.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectionWarningProxy managedObj, global::_api_proxytype_tag_enum _1)
     => managedObj
     = (global::Autodesk.Revit.Proxy.DB.ConnectionWarningProxy)(*(int*) nativeObj);

    /// <summary>
    /// A null pointer gives a null proxy; otherwise the warning is wrapped in place with false.
    /// </summary>
    internal static unsafe void MarshalConnectionValidationWarningFromNative(global::ConnectionValidationWarning* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy managedObj, global::_api_proxytype_tag_refclass _1)
     { if (nativeObj == null) { managedObj = null; } else { managedObj = new global::Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy(nativeObj, false); } }

    /// <summary>
    /// Borrowed form: the proxy is built with false over the given pointer.
    /// MarshalOwnedConnectionValidationInfoFromNative builds the same proxy type with true.
    /// </summary>
    internal static unsafe void MarshalConnectionValidationInfoFromNative(global::ConnectionValidationInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj, global::_api_proxytype_tag_refclass _1)
     { if (nativeObj == null) { managedObj = null; } else { managedObj = new global::Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy(nativeObj, false); } }

    /// <summary>
    /// Null stays null; a non-null pointer is wrapped with false, the same as the other inline
    /// borrowed readers.
    /// </summary>
    internal static unsafe void MarshalReloadSwapOutInfoFromNative(global::ReloadSwapOutInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy managedObj, global::_api_proxytype_tag_refclass _1)
     { if (nativeObj == null) { managedObj = null; } else { managedObj = new global::Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy(nativeObj, false); } }

    /// <summary>
    /// Passes the configuration pointer and the caller's variable to neo.
    /// </summary>
    internal static unsafe void MarshalFabricationConfigurationFromNative(global::FabricationConfiguration* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => neo(nativeObj,ref managedObj);

    /// <summary>
    /// The info pointer and the caller's variable go to nek. The owned reader for this type instead
    /// passes a whole record after its zero check.
    /// </summary>
    internal static unsafe void MarshalFabricationConfigurationInfoFromNative(global::FabricationConfigurationInfo* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj, global::_api_proxytype_tag_refclass _1)
     => nek(nativeObj,ref managedObj);

    /// <summary>
    /// Owned form of the validation info reader. The handle is copied out of the record, the slot
    /// is set to 0, and the proxy gets true. A zero handle short-circuits to null without touching
    /// the record.
    /// </summary>
    internal static unsafe void MarshalOwnedConnectionValidationInfoFromNative(global::SizedRecord055* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj, global::_api_proxytype_tag_owner _1)
     { var h = *(long*) nativeObj; if (h == 0) { managedObj = null; } else { ConnectionValidationInfo* n = (ConnectionValidationInfo*) h; *(long*) nativeObj = 0; managedObj = new global::Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy(n, true); } }

    /// <summary>
    /// Receives the address of a ConnectionValidationInfo pointer, and
    /// ConvertConnectionValidationInfoToNative fills it using convParam.
    /// </summary>
    internal static unsafe void MarshalConnectionValidationInfoToNative(ref global::Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj, global::ConnectionValidationInfo** nativeObj, global::ManagedProxyToNativeParameter convParam, global::_api_proxytype_tag_refclass _1)
     => ConvertConnectionValidationInfoToNative(managedObj,nativeObj,convParam);


    /// <summary>
    /// Same take-and-clear pattern for ConfigurationReloadInfo. After a non-zero read the record
    /// holds 0, so reading it again yields null.
    /// </summary>
    internal static unsafe void MarshalOwnedConfigurationReloadInfoFromNative(global::SizedRecord054* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy managedObj, global::_api_proxytype_tag_owner _1)
     { var h = *(long*) nativeObj; if (h == 0) { managedObj = null; } else { ConfigurationReloadInfo* n = (ConfigurationReloadInfo*) h; *(long*) nativeObj = 0; managedObj = new global::Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy(n, true); } }

    
    /// <summary>
    /// Takes the fabrication service handle out of the record, zeroes the slot, and builds the
    /// proxy with true. A zero handle yields null and leaves the record as it was.
    /// </summary>
    internal static unsafe void MarshalOwnedFabricationServiceFromNative(global::SizedRecord112* nativeObj, ref global::Autodesk.Revit.Proxy.DB.FabricationServiceProxy managedObj, global::_api_proxytype_tag_owner _1)
     { var h = *(long*) nativeObj; if (h == 0) { managedObj = null; } else { FabricationService* n = (FabricationService*) h; *(long*) nativeObj = 0; managedObj = new global::Autodesk.Revit.Proxy.DB.FabricationServiceProxy(n, true); } }
    
}
