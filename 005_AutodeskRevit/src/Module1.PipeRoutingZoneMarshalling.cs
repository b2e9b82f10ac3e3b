/*
 * Converts native building-systems objects to and from their managed proxy wrappers, and tears
 * those native objects down. The FromNative marshallers take a pointer out of a one-pointer handle
 * slot by reading the slot and zeroing it before a proxy is built. The ToNative marshallers write
 * a proxy's native pointer into the caller's slot, and a ManagedProxyToNativeParameter decides
 * what happens when the proxy is null. The Destroy methods run a type's teardown and then,
 * depending on flag bits, free the memory with delete or a ref-counted release. The _Creator
 * methods build proxies from a pointer and an owned flag, and the Zero, Release, Peek, Delete and
 * Assign helpers manage the same 64-bit handle slots.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.Exceptions;


internal partial class Module1
{
	/// <summary>
	/// Reads the 64-bit pointer stored at the start of nativeObj. A zero value yields a null proxy
	/// and leaves the slot untouched. Any other value is cast to the native type, the slot is
	/// zeroed, and the proxy is created with owned set to true. After the call the proxy is the
	/// only holder of the pointer.
	/// </summary>
	internal static unsafe void MarshalPipeFittingConnectorDataFromNative(NativeQword082*
	                               nativeObj, ref PipeFittingAndAccessoryConnectorDataProxy
	                               managedObj)
	{
		var _h = *(long*)nativeObj;
		// The byte-valued ternary is only a test for _h being zero, meaning an empty slot.
		if( (_h == 0L ? (byte)1 : (byte)0) != 0 )
		{
			managedObj = null;
			return;
		}

		// The slot is cleared before wrapping so that the slot and the new owning proxy do not
		// both hold the same pointer.
		var _n = (PipeFittingAndAccessoryConnectorData*)_h;
		*(long*)nativeObj = 0L;
		managedObj = new PipeFittingAndAccessoryConnectorDataProxy(_n, true );
	}

	/// <summary>
	/// Always runs the native teardown for h, and frees the memory only when bit 0 of A_0 is set.
	/// The pointer comes back either way. For example, A_0 = 1 tears down and then calls delete(h,
	/// 208), while A_0 = 0 tears down and leaves the memory in place.
	/// </summary>
	internal static unsafe void* DestroyPipeFittingConnectorData(PipeFittingAndAccessoryConnectorData*
	                                h, uint
	                                A_0)
	{
		TryDestroyUnmanagedPipeFittingAndAccessoryConnectorData(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 208 );
		}
		return h;
	}

	/// <summary>
	/// Has the same shape as DestroyPipeFittingConnectorData: teardown always, then delete(h, 104)
	/// only when A_0 &amp; 1 is non-zero.
	/// </summary>
	internal static unsafe void* DestroyPipeFittingAccessoryData(PipeFittingAndAccessoryData* h, uint A_0)
	{
		TryDestroyUnmanagedPipeFittingAndAccessoryData(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 104 );
		}
		return h;
	}

	/// <summary>
	/// Moves ownership out of the slot exactly like MarshalPipeFittingConnectorDataFromNative, but
	/// for the accessory data type. An empty slot gives null; otherwise the slot is zeroed and the
	/// proxy is built with owned true.
	/// </summary>
	internal static unsafe void MarshalPipeFittingAccessoryDataFromNative(NativeQword083*
	                               nativeObj, ref PipeFittingAndAccessoryDataProxy
	                               managedObj)
	{
		var _h = *(long*)nativeObj;
		if( (_h == 0L ? (byte)1 : (byte)0) != 0 )
		{
			managedObj = null;
			return;
		}

		var _n = (PipeFittingAndAccessoryData*)_h;
		*(long*)nativeObj = 0L;
		managedObj = new PipeFittingAndAccessoryDataProxy(_n, true );
	}

	/// <summary>
	/// Unlike the slot-based marshallers, this one receives the native pointer itself and builds
	/// the proxy with owned set to false. Nothing is cleared, so whatever held the pointer before
	/// still holds it. A null pointer produces a null proxy.
	/// </summary>
	internal static unsafe void WrapPipeFittingPressureDropItem(PipeFittingAndAccessoryPressureDropItem*
	                               nativeObj, ref PipeFittingAndAccessoryPressureDropItemProxy
	                               managedObj)
	{
		if( nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new PipeFittingAndAccessoryPressureDropItemProxy(nativeObj, false );
	}

	/// <summary>
	/// Teardown, followed by delete(h, 40) when bit 0 of A_0 is set. A_0 = 2 has bit 0 clear, so it
	/// only tears down.
	/// </summary>
	internal static unsafe void* DestroyPipeFittingPressureDropItem(PipeFittingAndAccessoryPressureDropItem*
	                                h, uint
	                                A_0)
	{
		TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropItem(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 40 );
		}
		return h;
	}

	/// <summary>
	/// Follows the same single-flag pattern, freeing with delete(h, 56) when A_0 &amp; 1 is
	/// non-zero.
	/// </summary>
	internal static unsafe void* DestroyPipeFittingPressureDropData(PipeFittingAndAccessoryPressureDropData*
	                                h, uint
	                                A_0)
	{
		TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropData(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 56 );
		}
		return h;
	}

	/// <summary>
	/// Runs teardown, then delete(h, 64) only when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DestroyPipePlumbingFixtureFlowData(PipePlumbingFixtureFlowData* h, uint A_0)
	{
		TryDestroyUnmanagedPipePlumbingFixtureFlowData(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 64 );
		}
		return h;
	}

	/// <summary>
	/// Runs teardown, then delete(h, 176) only when bit 0 of A_0 is set. The return value is h in
	/// every case.
	/// </summary>
	internal static unsafe void* DestroyPipePressureDropData(PipePressureDropData* h, uint A_0)
	{
		TryDestroyUnmanagedPipePressureDropData(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 176 );
		}
		return h;
	}

	/// <summary>
	/// Each _Creator method wraps a native pointer in the proxy of the matching type and passes
	/// owned through unchanged. MarshalAs U1 makes the flag travel as a one-byte value, where zero
	/// means false. The result is typed object, so every creator shares the same pointer-and-flag
	/// shape.
	/// </summary>
	internal static unsafe object PipeSegmentProxy_PipeSegment_Creator(PipeSegment* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeSegmentProxy(pNativeObj , owned);
	}

	/// <summary>
	/// The proxy type and the native type have different names here: a PointLoadData pointer
	/// becomes an AnalyticalEquipmentLoadDataProxy.
	/// </summary>
	internal static unsafe object AnalyticalEquipmentLoadDataProxy_PointLoadData_Creator(PointLoadData* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new AnalyticalEquipmentLoadDataProxy(pNativeObj , owned);
	}

	internal static unsafe object PrimarySizeCriterionProxy_PrimarySizeCriterion_Creator(PrimarySizeCriterion* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PrimarySizeCriterionProxy(pNativeObj , owned);
	}

	/// <summary>
	/// An RbsCurve pointer becomes an MEPCurveProxy, with owned forwarded as given.
	/// </summary>
	internal static unsafe object MEPCurveProxy_RbsCurve_Creator(RbsCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new MEPCurveProxy(pNativeObj , owned);
	}

	internal static unsafe object DistributionSysTypeProxy_RbsDistributionSysType_Creator(RbsDistributionSysType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DistributionSysTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctProxy_RbsDuctCurve_Creator(RbsDuctCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctInsulationProxy_RbsDuctInsulation_Creator(RbsDuctInsulation* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctInsulationProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctInsulationTypeProxy_RbsDuctInsulationType_Creator(RbsDuctInsulationType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctInsulationTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctLiningProxy_RbsDuctLining_Creator(RbsDuctLining* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctLiningProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctLiningTypeProxy_RbsDuctLiningType_Creator(RbsDuctLiningType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctLiningTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object DuctSettingsProxy_RbsDuctSettingsElem_Creator(RbsDuctSettingsElem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctSettingsProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Frees the iterator with delete(h, 32) only when bit 0 of A_0 is set, after teardown.
	/// </summary>
	internal static unsafe void* DestroyDuctSizeIterator(DuctSizeIterator* h, uint A_0)
	{
		TryDestroyUnmanagedDuctSizeIterator(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 32 );
		}
		return h;
	}

	/// <summary>
	/// This destroyer has two release paths once bit 0 is set, with bit 2 (value 4) choosing
	/// between them. A_0 = 1 leaves bit 2 clear and calls Delete on the pointer. A_0 = 5 sets bit 2
	/// and uses delete(h, 32). A_0 = 4 frees nothing because bit 0 is clear.
	/// </summary>
	internal static unsafe void* DestroyRbsDuctSizes(RbsDuctSizes* h, uint A_0)
	{
		TryDestroyUnmanagedRbsDuctSizes(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				Delete((void*)(h));
			}
			else
			{
				delete(h , 32 );
			}
		}
		return h;
	}

	/// <summary>
	/// Uses the single-flag pattern: teardown, then delete(h, 32) when A_0 &amp; 1 is non-zero.
	/// </summary>
	internal static unsafe void* DestroyDuctSizeSettingIterator(DuctSizeSettingIterator* h, uint A_0)
	{
		TryDestroyUnmanagedDuctSizeSettingIterator(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 32 );
		}
		return h;
	}

	internal static unsafe object DuctSizeSettingsProxy_RbsDuctSizesElem_Creator(RbsDuctSizesElem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new DuctSizeSettingsProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Writes the wire type proxy's native pointer into *nativeObj. The convParam argument governs
	/// a null proxy. With no convParam the method returns without writing anything, so *nativeObj
	/// keeps its old value. With the AllowNull option it writes null. With any other option it
	/// throws.
	/// </summary>
	internal static unsafe void MarshalWireTypeToNative(WireTypeProxy managedObj, RbsWireType**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				// The thrown exception carries convParam.ArgName and convParam's text, together
				// with a FunctionIdProxy that names this converter.
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsWireTypeProxyTypeConverter.h", 76 , "APIRbsWireTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRbsWireType();
	}

	/// <summary>
	/// Empties a handle slot by zeroing its first eight bytes, then returns the same pointer so the
	/// call can be chained.
	/// </summary>
	internal static unsafe NativeQwordHandle* ZeroNativeHandleAcy(NativeQwordHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe object ElectricalSystemProxy_RbsElectricalSystem_Creator(RbsElectricalSystem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new ElectricalSystemProxy(pNativeObj , owned);
	}

	internal static unsafe object FlexDuctProxy_RbsFlexDuctCurve_Creator(RbsFlexDuctCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new FlexDuctProxy(pNativeObj , owned);
	}

	internal static unsafe object FlexPipeProxy_RbsFlexPipeCurve_Creator(RbsFlexPipeCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new FlexPipeProxy(pNativeObj , owned);
	}

	internal static unsafe object FlexPipeTypeProxy_RbsFlexPipeType_Creator(RbsFlexPipeType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new FlexPipeTypeProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Takes ownership out of the slot like the other FromNative marshallers. The difference is
	/// that FluidTemperatureProxy is constructed from the pointer alone, with no owned argument.
	/// </summary>
	internal static unsafe void MarshalFluidTemperatureFromNative(NativeQword109*
	                               nativeObj, ref FluidTemperatureProxy
	                               managedObj)
	{
		var _h = *(long*)nativeObj;
		if( (_h == 0L ? (byte)1 : (byte)0) != 0 )
		{
			managedObj = null;
			return;
		}

		var _n = (RbsFluidTemperature*)_h;
		*(long*)nativeObj = 0L;
		managedObj = new FluidTemperatureProxy(_n );
	}

	/// <summary>
	/// Applies the same null rules as MarshalWireTypeToNative. Without convParam nothing is
	/// written; AllowNull writes null; any other option throws. A non-null proxy supplies its
	/// RbsFluidTemperature pointer.
	/// </summary>
	internal static unsafe void MarshalFluidTemperatureToNative(FluidTemperatureProxy managedObj, RbsFluidTemperature**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw    new ArgumentNullExceptionProxy(new FunctionIdProxy(	"F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsFluidTemperatureProxyTypeConverter.h"	, 80 , "APIRbsFluidTemperatureProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRbsFluidTemperature();
	}

	/// <summary>
	/// Applies the same three-way null handling, and otherwise writes the proxy's RbsFluidType
	/// pointer.
	/// </summary>
	internal static unsafe void MarshalFluidTypeToNative(FluidTypeProxy managedObj, RbsFluidType**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsFluidTypeProxyTypeConverter.h", 76 , "APIRbsFluidTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRbsFluidType();
	}

	/// <summary>
	/// Runs teardown, then delete(h, 32) when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DestroyFluidTemperatureSetIterator(FluidTemperatureSetIterator* h, uint A_0)
	{
		TryDestroyUnmanagedFluidTemperatureSetIterator(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 32 );
		}
		return h;
	}

	/// <summary>
	/// Once bit 0 is set, bit 2 chooses the release. A_0 = 1 calls DelRefCountedFluidTemperature,
	/// and A_0 = 5 calls delete(h, 24). DeleteFluidTemperatureHandle pairs the same teardown with
	/// the ref-counted release.
	/// </summary>
	internal static unsafe void* DestroyRbsFluidTemperature(RbsFluidTemperature* h, uint A_0)
	{
		TryDestroyUnmanagedRbsFluidTemperature(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedFluidTemperature((void*)(h));
			}
			else
			{
				delete(h , 24 );
			}
		}
		return h;
	}

	/// <summary>
	/// An RbsFluidType pointer becomes a FluidTypeProxy. The same proxy type is what
	/// MarshalFluidTypeToNative unwraps.
	/// </summary>
	internal static unsafe object FluidTypeProxy_RbsFluidType_Creator(RbsFluidType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new FluidTypeProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Hvac system pointers are wrapped as MechanicalSystemProxy.
	/// </summary>
	internal static unsafe object MechanicalSystemProxy_RbsHvacSystem_Creator(RbsHvacSystem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new MechanicalSystemProxy(pNativeObj , owned);
	}

	internal static unsafe object MechanicalSystemTypeProxy_RbsHvacSystemType_Creator(RbsHvacSystemType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new MechanicalSystemTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object InsulationLiningBaseProxy_RbsInsulationLiningBase_Creator(RbsInsulationLiningBase* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new InsulationLiningBaseProxy(pNativeObj , owned);
	}

	internal static unsafe object PipeProxy_RbsPipeCurve_Creator(RbsPipeCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeProxy(pNativeObj , owned);
	}

	internal static unsafe object PipeInsulationProxy_RbsPipeInsulation_Creator(RbsPipeInsulation* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeInsulationProxy(pNativeObj , owned);
	}

	internal static unsafe object PipeInsulationTypeProxy_RbsPipeInsulationType_Creator(RbsPipeInsulationType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeInsulationTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object PipeScheduleTypeProxy_RbsPipeScheduleType_Creator(RbsPipeScheduleType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeScheduleTypeProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Zeroes the first eight bytes of the handle and returns it, in the same way as
	/// ZeroNativeHandleAcy.
	/// </summary>
	internal static unsafe NativeHandleRef* ZeroNativeHandleRf(NativeHandleRef* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe object PipeSettingsProxy_RbsPipeSettingsElem_Creator(RbsPipeSettingsElem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeSettingsProxy(pNativeObj , owned);
	}

	internal static unsafe object PipeTypeProxy_RbsPipeType_Creator(RbsPipeType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipeTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object PipingSystemProxy_RbsPipingSystem_Creator(RbsPipingSystem* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipingSystemProxy(pNativeObj , owned);
	}

	internal static unsafe object PipingSystemTypeProxy_RbsPipingSystemType_Creator(RbsPipingSystemType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new PipingSystemTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object SegmentProxy_RbsSegment_Creator(RbsSegment* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new SegmentProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Teardown always runs. With bit 0 set, A_0 = 1 releases through DelRefCountedSize and A_0 = 5
	/// through delete(h, 32).
	/// </summary>
	internal static unsafe void* DestroyRbsSize(RbsSize* h, uint A_0)
	{
		TryDestroyUnmanagedRbsSize(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedSize((void*)(h));
			}
			else
			{
				delete(h , 32 );
			}
		}
		return h;
	}

	internal static unsafe object VoltageTypeProxy_RbsVoltageType_Creator(RbsVoltageType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new VoltageTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object WireProxy_RbsWireCurve_Creator(RbsWireCurve* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new WireProxy(pNativeObj , owned);
	}

	internal static unsafe object InsulationTypeProxy_RbsWireInsulationType_Creator(RbsWireInsulationType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new InsulationTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object WireMaterialTypeProxy_RbsWireMaterialType_Creator(RbsWireMaterialType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new WireMaterialTypeProxy(pNativeObj , owned);
	}

	internal static unsafe object TemperatureRatingTypeProxy_RbsWireTemperatureRatingType_Creator(RbsWireTemperatureRatingType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new TemperatureRatingTypeProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Produces the proxy type whose native pointer MarshalWireTypeToNative writes back out.
	/// </summary>
	internal static unsafe object WireTypeProxy_RbsWireType_Creator(RbsWireType* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new WireTypeProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Runs teardown, then delete(h, 88) when bit 0 of A_0 is set. DeleteConditionHandle uses the
	/// same teardown and delete pair for a pointer held in a slot.
	/// </summary>
	internal static unsafe void* DestroyRoutingCondition(RoutingCondition* h, uint A_0)
	{
		TryDestroyUnmanagedRoutingCondition(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 88 );
		}
		return h;
	}

	/// <summary>
	/// If the proxy is non-null, its RoutingCondition pointer is written. A null proxy follows the
	/// convParam rules: no parameter means no write, AllowNull writes null, and anything else
	/// throws.
	/// </summary>
	internal static unsafe void MarshalRoutingConditionToNative(RoutingConditionProxy managedObj, RoutingCondition**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw    new ArgumentNullExceptionProxy(new FunctionIdProxy(	"F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingConditionProxyTypeConverter.h"	, 80 , "APIRoutingConditionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRoutingCondition();
	}

	/// <summary>
	/// Runs teardown, then delete(h, 48) only when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DestroyRoutingConditions(RoutingConditions* h, uint A_0)
	{
		TryDestroyUnmanagedRoutingConditions(h );
		if( ((A_0 & 1) ) != 0)
		{
			delete(h , 48 );
		}
		return h;
	}

	/// <summary>
	/// Uses the same null handling as the other ToNative marshallers, and writes the proxy's
	/// RoutingConditions pointer.
	/// </summary>
	internal static unsafe void MarshalRoutingConditionsToNative(RoutingConditionsProxy managedObj, RoutingConditions**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw    new ArgumentNullExceptionProxy(new FunctionIdProxy(	"F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingConditionsProxyTypeConverter.h"	, 80 , "APIRoutingConditionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRoutingConditions();
	}

	/// <summary>
	/// Uses the same null handling, and writes the proxy's RoutingCriterionBase pointer.
	/// </summary>
	internal static unsafe void MarshalRoutingCriterionBaseToNative(RoutingCriterionBaseProxy managedObj, RoutingCriterionBase**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw    new ArgumentNullExceptionProxy(new FunctionIdProxy(	"F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingCriterionBaseProxyTypeConverter.h"	, 76 , "APIRoutingCriterionBaseProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRoutingCriterionBase();
	}

	internal static unsafe object RoutingCriterionBaseProxy_RoutingCriterionBase_Creator(RoutingCriterionBase* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new RoutingCriterionBaseProxy(pNativeObj , owned);
	}

	/// <summary>
	/// Uses the same null handling, and writes the proxy's RoutingPreferenceRule pointer.
	/// </summary>
	internal static unsafe void MarshalRoutingPreferenceRuleToNative(RoutingPreferenceRuleProxy managedObj, RoutingPreferenceRule**
	                               nativeObj, ManagedProxyToNativeParameter
	                               convParam)
	{
		if( managedObj == null)
		{
			if( convParam != null)
			{
				if( (convParam.Option == ManagedProxyToNativeOption.AllowNull))
				{
					*nativeObj = null;
					return;
				}
				throw    new ArgumentNullExceptionProxy(new FunctionIdProxy(	"F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingPreferenceRuleProxyTypeConverter.h"	, 76 , "APIRoutingPreferenceRuleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRoutingPreferenceRule();
	}
	/// <summary>
	/// With bit 0 set, a clear bit 2 releases through DelRefCountedPreferenceManager, and a set bit
	/// 2 uses delete(h, 56).
	/// </summary>
	internal static unsafe void* DestroyRoutingPreferenceManager(RoutingPreferenceManager* h, uint A_0)
	{
		TryDestroyUnmanagedRoutingPreferenceManager(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedPreferenceManager((void*)(h));
			}
			else
			{
				delete(h , 56 );
			}
		}
		return h;
	}
	/// <summary>
	/// Zeroes the handle's first eight bytes and returns it.
	/// </summary>
	internal static unsafe NativeSkirtBlock* ZeroManagerHandleBdy(NativeSkirtBlock* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Empties a NativeQword140 slot, the slot type that ReleasePreferenceRuleHandle,
	/// PeekPreferenceRuleHandle and DeletePreferenceRuleHandle read.
	/// </summary>
	internal static unsafe NativeQword140* ZeroRuleHandleBdx(NativeQword140* h)
	{
		*(long*)h = 0L;
		return h;
	}
	internal static unsafe object RoutingPreferenceManagerProxy_RoutingPreferenceManager_Creator(RoutingPreferenceManager* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new RoutingPreferenceManagerProxy(pNativeObj , owned);
	}
	/// <summary>
	/// Uses the same two-path release as the manager. A_0 = 1 goes through
	/// DelRefCountedPreferenceRule, which DeletePreferenceRuleHandle also uses. A_0 = 5 goes
	/// through delete(h, 56).
	/// </summary>
	internal static unsafe void* DestroyRoutingPreferenceRule(RoutingPreferenceRule* h, uint A_0)
	{
		TryDestroyUnmanagedRoutingPreferenceRule(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedPreferenceRule((void*)(h));
			}
			else
			{
				delete(h , 56 );
			}
		}
		return h;
	}
	/// <summary>
	/// Zeroes the first eight bytes of the handle and returns it.
	/// </summary>
	internal static unsafe NativeFairingBlock* ZeroPreferenceHandleBdz(NativeFairingBlock* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Empties a NativeQword138 slot, the slot type read by ReleaseCriterionBaseHandle and
	/// PeekCriterionBaseHandle.
	/// </summary>
	internal static unsafe NativeQword138* ZeroCriterionHandleBdw(NativeQword138* h)
	{
		*(long*)h = 0L;
		return h;
	}
	internal static unsafe object RoutingPreferenceRuleProxy_RoutingPreferenceRule_Creator(RoutingPreferenceRule* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new RoutingPreferenceRuleProxy(pNativeObj , owned);
	}

	/// <summary>
	/// With bit 0 set, A_0 = 1 releases through DelRefCountedWaterLoopData and A_0 = 5 through
	/// delete(h, 48).
	/// </summary>
	internal static unsafe void* DestroyWaterLoopData(WaterLoopData* h, uint A_0)
	{
		TryDestroyUnmanagedWaterLoopData(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedWaterLoopData((void*)(h));
			}
			else
			{
				delete(h , 48 );
			}
		}
		return h;
	}

	internal static unsafe object WaterLoopDataProxy_WaterLoopData_Creator(WaterLoopData* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new WaterLoopDataProxy(pNativeObj , owned);
	}

	/// <summary>
	/// With bit 0 set, A_0 = 1 releases through DelRefCountedZoneEquipmentData and A_0 = 5 through
	/// delete(h, 96).
	/// </summary>
	internal static unsafe void* DestroyZoneEquipmentData(ZoneEquipmentData* h, uint A_0)
	{
		TryDestroyUnmanagedZoneEquipmentData(h );
		if( ((A_0 & 1) ) != 0)
		{
			if( ((A_0 & 4) == 0))
			{
				DelRefCountedZoneEquipmentData((void*)(h));
			}
			else
			{
				delete(h , 96 );
			}
		}
		return h;
	}

	internal static unsafe object ZoneEquipmentDataProxy_ZoneEquipmentData_Creator(ZoneEquipmentData* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new ZoneEquipmentDataProxy(pNativeObj , owned);
	}

	internal static unsafe object ZoneEquipmentProxy_ZoneEquipment_Creator(ZoneEquipment* pNativeObj, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
	{
		return new ZoneEquipmentProxy(pNativeObj , owned);
	}


	/// <summary>
	/// Hands the stored rule pointer to the caller and zeroes the slot, so from then on only the
	/// caller holds it. An empty slot returns null.
	/// </summary>
	internal static unsafe RoutingPreferenceRule*
	               ReleasePreferenceRuleHandle(NativeQword140* h)
	{
		var _r = *(RoutingPreferenceRule**)h;
		*(long*)h = 0L;
		return _r;
	}

	/// <summary>
	/// Reads the pointer without clearing it, so the slot still holds it after the call.
	/// </summary>
	internal static unsafe RoutingPreferenceRule*
	             PeekPreferenceRuleHandle(NativeQword140* h)
	{
		return *(RoutingPreferenceRule**)h;
	}

	/// <summary>
	/// If the slot holds a rule, it is torn down and released through the ref-counted path,
	/// matching DestroyRoutingPreferenceRule with bit 2 clear. The slot is zeroed in every case, so
	/// a second call finds null and does nothing.
	/// </summary>
	internal static unsafe void DeletePreferenceRuleHandle(NativeQword140* h)
	{
		var _t = *(RoutingPreferenceRule**)h;
		if( ((_t) != null))
		{
			TryDestroyUnmanagedRoutingPreferenceRule(_t );
			DelRefCountedPreferenceRule((void*)(_t));
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the held criterion pointer and zeroes the slot, passing the pointer to the caller.
	/// </summary>
	internal static unsafe RoutingCriterionBase*
	             ReleaseCriterionBaseHandle(NativeQword138*
	                h)
	{
		var _t = *(RoutingCriterionBase**)h;
		*(long*)h = 0L;
		return _t;
	}

	/// <summary>
	/// Returns the held criterion pointer and leaves the slot unchanged.
	/// </summary>
	internal static unsafe RoutingCriterionBase*
	             PeekCriterionBaseHandle(NativeQword138*
	                h)
	{
		return *(RoutingCriterionBase**)h;
	}

	/// <summary>
	/// Returns the held condition pointer and zeroes the slot, so the caller now holds it alone.
	/// </summary>
	internal static unsafe RoutingCondition* ReleaseConditionHandle(NativeQword136* h)
	{
		var _r = *(RoutingCondition**)h;
		*(long*)h = 0L;
		return _r;
	}

	/// <summary>
	/// Unlike the rule and fluid-temperature slots, a held condition is freed with delete(_n, 88)
	/// rather than a ref-counted release. This matches DestroyRoutingCondition. The slot is zeroed
	/// afterwards, including when it was already empty.
	/// </summary>
	internal static unsafe void DeleteConditionHandle(NativeQword136* h)
	{
		var _n = *(RoutingCondition**)h;
		if( ((_n) != null))
		{
			TryDestroyUnmanagedRoutingCondition(_n );
			delete(_n , 88 );
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Stores p as the slot's pointer and returns the slot. Any pointer already in the slot is
	/// overwritten without teardown. DeleteConditionHandle is the member here that tears down a
	/// held condition.
	/// </summary>
	internal static unsafe NativeQword136* AssignConditionHandle(NativeQword136* h, RoutingCondition* p)
	{
		*(RoutingCondition**)h = p;
		return h;
	}

	/// <summary>
	/// Returns the held fluid temperature pointer and zeroes the slot. This is the same move that
	/// MarshalFluidTemperatureFromNative makes before building its proxy.
	/// </summary>
	internal static unsafe RbsFluidTemperature* ReleaseFluidTemperatureHandle(NativeQword109* h)
	{
		var _t = *(RbsFluidTemperature**)h;
		*(long*)h = 0L;
		return _t;
	}

	/// <summary>
	/// A held pointer is torn down and released through DelRefCountedFluidTemperature, and then the
	/// slot is zeroed. An empty slot is only zeroed.
	/// </summary>
	internal static unsafe void DeleteFluidTemperatureHandle(NativeQword109* h)
	{
		var _n = *(RbsFluidTemperature**)h;
		if( ((_n) != null))
		{
			TryDestroyUnmanagedRbsFluidTemperature(_n );
			DelRefCountedFluidTemperature((void*)(_n));
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Writes p into the slot and returns the slot. The slot's previous pointer is replaced without
	/// being released.
	/// </summary>
	internal static unsafe NativeQword109*
	               AssignFluidTemperatureHandle(NativeQword109* h, RbsFluidTemperature* p)
	{
		*(RbsFluidTemperature**)h = p;
		return h;
	}
}
