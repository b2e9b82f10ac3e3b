/*
 * Connects managed proxy objects to native analysis-display, field, path-of-travel, geometry and
 * failure objects at the level of raw handles. Creator functions wrap a native pointer in a new
 * proxy, and the Convert functions turn a proxy back into its native pointer, writing it into a
 * caller's slot. Destroy functions run a native teardown and free the storage only when a flag
 * word asks for it. Most other helpers treat a handle as one 64-bit pointer slot: Take returns the
 * pointer and zeroes the slot, Release tears down and frees what the slot holds, Move hands the
 * pointer to another slot, and Reset zeroes the slot. The GCHandle helpers store a managed object
 * in such a slot as an integer, so every Alloc they make needs a matching Free.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.Exceptions;
using APIUnmanagedBoxes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using l;
using std;

internal partial class Module1
{
	/// <summary>
	/// Returns h whatever A_0 holds. Traced values: A_0 = 5 runs the teardown and a 40-byte sized
	/// delete, A_0 = 1 runs the teardown and a plain delete, and A_0 = 0 or 4 runs only the
	/// teardown.
	/// </summary>
	internal static unsafe void* DestroyDisplayDiagramSettings(AnalysisDisplayDiagramSettings* h, uint A_0)
	{
		DestructDiagramSettings(h);
		// Bit 1 of A_0 asks for the storage to be released after DestructDiagramSettings tears the object down.
		// Without it only the teardown runs and the memory stays with the caller. Bit 4 then picks
		// a sized delete of 40 bytes over the plain delete.
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 40UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same flag scheme as DestroyDisplayDiagramSettings, with a 40-byte sized delete. For
	/// example, A_0 = 3 has bit 1 but not bit 4, so the object is torn down and then freed with the
	/// plain delete.
	/// </summary>
	internal static unsafe void* DestroyDisplayVectorSettings(AnalysisDisplayVectorSettings* h, uint A_0)
	{
		DestructVectorSettings(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 40UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Deformed-shape settings follow the same scheme. Bit 1 frees the storage after
	/// DestructDeformedShapeSettings, and bit 4 picks the 40-byte sized delete.
	/// </summary>
	internal static unsafe void* DestroyDisplayDeformedShapeSettings(AnalysisDisplayDeformedShapeSettings* h, uint A_0)
	{
		DestructDeformedShapeSettings(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 40UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Passes the native pointer and the owned flag, as is, to a new proxy. The flag is marshalled
	/// as a one-byte bool.
	/// </summary>
	internal unsafe static object AnalysisDisplayStyleProxy_AnalysisDisplayStyle_Creator(AnalysisDisplayStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new AnalysisDisplayStyleProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A null proxy is handled in one of three ways. With no convParam, the function returns and
	/// leaves *nativeObj unwritten. With AllowNull, it stores a zero pointer. Any other option
	/// throws ArgumentNullExceptionProxy carrying convParam's ArgName and text. A non-null proxy
	/// writes its native pointer into the slot.
	/// </summary>
	internal unsafe static void ConvertAnalysisResultSchemaToNative(AnalysisResultSchemaProxy managedObj, AnalysisResultSchema** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			// The FunctionIdProxy names the converter function and a source location, so the error
			// report points at where the conversion was refused.
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIAnalysisResultSchemaProxyTypeConverter.h", 67, "APIAnalysisResultSchemaProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAnalysisResultSchema();
	}

	/// <summary>
	/// Schema objects use a 72-byte sized delete when A_0 has both bit 1 and bit 4. With bit 1
	/// alone they get the plain delete.
	/// </summary>
	internal static unsafe void* DestroyAnalysisResultSchema(AnalysisResultSchema* h, uint A_0)
	{
		DestructAnalysisResultSchema(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 72UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Zeroes the first eight bytes of the list handle and frees nothing, so any object it referred
	/// to stays with whoever owned it. Returns h so the call can be chained.
	/// </summary>
	internal static unsafe NativeStringList* ResetAbdHandle(NativeStringList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Performs the same zeroing on a double-list slot. MoveAayHandle clears its destination the
	/// same way before calling MoveDoubleList.
	/// </summary>
	internal static unsafe NativeDoubleList* ResetAayHandle(NativeDoubleList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Wraps a by-parameter point domain in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object FieldDomainPointsByParameterProxy_FieldDomainPointsByParameter_Creator(FieldDomainPointsByParameter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FieldDomainPointsByParameterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a UV point domain in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object FieldDomainPointsByUVProxy_FieldDomainPointsByUV_Creator(FieldDomainPointsByUV* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FieldDomainPointsByUVProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps an XYZ point domain in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object FieldDomainPointsByXYZProxy_FieldDomainPointsByXYZ_Creator(FieldDomainPointsByXYZ* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FieldDomainPointsByXYZProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Zeroes the UV-list slot without releasing anything.
	/// </summary>
	internal static unsafe NativeUVList* ResetHwHandle(NativeUVList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Zeroes the XYZ-list slot without releasing anything.
	/// </summary>
	internal static unsafe NativeXYZList* ResetHyHandle(NativeXYZList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Converts a field-domain-points proxy with the same three-way null handling as the schema
	/// converter. A non-null proxy supplies its pointer through getNativeObjectAsFieldDomainPoints.
	/// </summary>
	internal unsafe static void ConvertFieldDomainPointsToNative(FieldDomainPointsProxy managedObj, FieldDomainPoints** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIFieldDomainPointsProxyTypeConverter.h", 76, "APIFieldDomainPointsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsFieldDomainPoints();
	}

	/// <summary>
	/// Builds a proxy over the FieldDomainPoints type itself, passing owned through unchanged.
	/// </summary>
	internal unsafe static object FieldDomainPointsProxy_FieldDomainPoints_Creator(FieldDomainPoints* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FieldDomainPointsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Converts a field-values proxy. A null proxy returns with no convParam, writes zero under
	/// AllowNull and throws otherwise.
	/// </summary>
	internal unsafe static void ConvertFieldValuesToNative(FieldValuesProxy managedObj, FieldValues** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIFieldValuesProxyTypeConverter.h", 80, "APIFieldValuesProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsFieldValues();
	}

	/// <summary>
	/// ValueAtPoint uses the 40-byte sized delete when bits 1 and 4 are both set.
	/// </summary>
	internal static unsafe void* DestroyValueAtPoint(ValueAtPoint* h, uint A_0)
	{
		DestructValueAtPoint(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 40UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// VectorAtPoint uses the same 40-byte sized delete under bits 1 and 4.
	/// </summary>
	internal static unsafe void* DestroyVectorAtPoint(VectorAtPoint* h, uint A_0)
	{
		DestructVectorAtPoint(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 40UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// FieldValues is freed with a 56-byte sized delete when bits 1 and 4 are set, and with the
	/// plain delete under bit 1 alone.
	/// </summary>
	internal static unsafe void* DestroyFieldValues(FieldValues* h, uint A_0)
	{
		DestructFieldValues(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 56UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Zeroes the value-at-point list slot without releasing anything.
	/// </summary>
	internal static unsafe NativeValueAtPointList* ResetAbgHandle(NativeValueAtPointList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Zeroes the vector-at-point list slot without releasing anything.
	/// </summary>
	internal static unsafe NativeVectorAtPointList* ResetAbhHandle(NativeVectorAtPointList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Converts in the native-to-managed direction. A null native pointer yields a null proxy.
	/// Otherwise a new proxy is built with owned = false.
	/// </summary>
	internal static unsafe void ConvertPathOfTravelCalculationServiceDataFromNative(PathOfTravelCalculationServiceData* nativeObj, ref PathOfTravelCalculationServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new PathOfTravelCalculationServiceDataProxy(nativeObj, false);
	}

	/// <summary>
	/// Converts in the managed-to-native direction for path-of-travel data, with the same null
	/// rules as the other ToNative converters.
	/// </summary>
	internal unsafe static void ConvertPathOfTravelCalculationServiceDataToNative(PathOfTravelCalculationServiceDataProxy managedObj, PathOfTravelCalculationServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\inc\\APIPathOfTravelCalculationServiceDataProxyTypeConverter.h", 72, "APIPathOfTravelCalculationServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsPathOfTravelCalculationServiceData();
	}

	/// <summary>
	/// Reinterprets the list pointer as std.afj* and passes it to eyo, the same routine
	/// ReleaseAfjHandle calls.
	/// </summary>
	internal static unsafe void ReleaseAbkHandle(std.NativePointerRef* pList)
	{
		eyo((std.afj*)pList);
	}

	/// <summary>
	/// Calls IPathOfTravelCalculationServerBridgeCreator.create() and returns nothing to the
	/// caller.
	/// </summary>
	internal static void CreatePathOfTravelServerBridge()
	{
		IPathOfTravelCalculationServerBridgeCreator.create();
	}

	/// <summary>
	/// Makes the same create() call and then returns pThis untouched, giving it the shape of a
	/// constructor over the caller's storage.
	/// </summary>
	internal static unsafe l.IPathOfTravelCalculationServerBridgeCreatorConstructor* CreatePathOfTravelServerBridgeHandle(l.IPathOfTravelCalculationServerBridgeCreatorConstructor* pThis)
	{
		IPathOfTravelCalculationServerBridgeCreator.create();
		return pThis;
	}

	/// <summary>
	/// Uses "is null", which ignores any overloaded equality operator on ViewProxy, so only a real
	/// null reference takes the null path.
	/// </summary>
	internal unsafe static void ConvertDBViewToNative(ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj is null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDBViewProxyTypeConverter.h", 76, "APIDBViewProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsDBView();
	}

	/// <summary>
	/// Has no bit-4 branch. Any A_0 with bit 1 set, such as 1 or 5, ends in the same 96-byte sized
	/// delete, and an A_0 without bit 1 only runs the teardown.
	/// </summary>
	internal static unsafe void* DestroyPathOfTravelCalculationServiceData(PathOfTravelCalculationServiceData* h, uint A_0)
	{
		DestructPathOfTravelServiceData(h);
		if ((A_0 & 1U) != 0U)
		{
			delete(h, 96UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Zeroes the slot for the list of XYZ lists.
	/// </summary>
	internal static unsafe NativeXYZListList* ResetAciHandle(NativeXYZListList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Zeroes the path-of-travel status list slot.
	/// </summary>
	internal static unsafe NativePathOfTravelStatusList* ResetAcjHandle(NativePathOfTravelStatusList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The null test is made after a cast to GeometryObjectProxy, so the equality operator applied
	/// is the one for that type rather than any on CurveProxy. The pointer written comes from
	/// getNativeObjectAsConstGCurve.
	/// </summary>
	internal unsafe static void ConvertCurveToNative(CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((GeometryObjectProxy)managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 96, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstGCurve();
	}

	/// <summary>
	/// Has the shape of a copy-assignment and returns the destination h. No bytes move between the
	/// two settings objects.
	/// </summary>
	[SpecialName]
	internal static unsafe CurveLoopOpenFlagSettingAccessor* CopyCurveLoopOpenFlagSetting(CurveLoopOpenFlagSettingAccessor* h, CurveLoopOpenFlagSettingAccessor* A_0)
	{
		return h;
	}

	/// <summary>
	/// Zeroes the element-id list slot. MoveAceHandle clears its destination the same way before
	/// moving.
	/// </summary>
	internal static unsafe NativeElementIdList* ResetAceHandle(NativeElementIdList* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Wraps a PathOfTravel in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object PathOfTravelProxy_PathOfTravel_Creator(PathOfTravel* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new PathOfTravelProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps RouteAnalysisSettings in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object RouteAnalysisSettingsProxy_RouteAnalysisSettings_Creator(RouteAnalysisSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RouteAnalysisSettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Like the curve converter, this tests for null at the GeometryObjectProxy type and writes the
	/// const face pointer.
	/// </summary>
	internal unsafe static void ConvertFaceToNative(FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((GeometryObjectProxy)managedObj == null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h", 96, "APIGFaceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstGFace();
	}

	/// <summary>
	/// Turns a ReferenceProxy into its native Pick pointer. A null proxy goes through the same
	/// three-way null handling.
	/// </summary>
	internal unsafe static void ConvertReferenceToNative(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj is null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 72, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstPick();
	}

	/// <summary>
	/// Turns a TransformProxy into its native Trf pointer, with the same null handling.
	/// </summary>
	internal unsafe static void ConvertTransformToNative(TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj is null)
		{
			if (convParam is null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsTrf();
	}

	/// <summary>
	/// Wraps a SpatialFieldManager in a new proxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object SpatialFieldManagerProxy_SpatialFieldManager_Creator(SpatialFieldManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SpatialFieldManagerProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Names the proxy type by its full namespace and passes owned through unchanged.
	/// </summary>
	internal unsafe static object ValueAtPointBaseProxy_ValueAtPointBase_Creator(ValueAtPointBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ValueAtPointBaseProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a ValueAtPoint in a new proxy.
	/// </summary>
	internal unsafe static object ValueAtPointProxy_ValueAtPoint_Creator(ValueAtPoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ValueAtPointProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a VectorAtPoint in a new proxy.
	/// </summary>
	internal unsafe static object VectorAtPointProxy_VectorAtPoint_Creator(VectorAtPoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new VectorAtPointProxy(pNativeObj, owned);
	}

	/// <summary>
	/// If the slot holds p, this returns p and leaves the slot at zero, so a second Take on the
	/// same slot returns null.
	/// </summary>
	internal static unsafe GCurve* TakeGCurveHandle(NativeStatusRef* h)
	{
		GCurve* ptr = *(GCurve**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Reads the stored curve pointer and leaves the slot holding it.
	/// </summary>
	internal static unsafe GCurve* PeekGCurveHandle(NativeStatusRef* h)
	{
		return *(GCurve**)h;
	}

	/// <summary>
	/// Moves the pointer from o to h and leaves o at zero. Whatever h held before is overwritten
	/// without being released, so a caller that owns it must release it first. When h and o are the
	/// same slot, the pointer is written back and the slot is unchanged.
	/// </summary>
	internal static unsafe NativeStatusRef* MoveGCurveHandle(NativeStatusRef* h, NativeStatusRef* o)
	{
		GCurve* ptr = *(GCurve**)o;
		*(long*)o = 0L;
		*(GCurve**)h = ptr;
		return h;
	}

	/// <summary>
	/// Tears down and plain-deletes the held value only when the slot is non-zero, and zeroes the
	/// slot in either case. A second call therefore finds zero and does nothing more.
	/// </summary>
	internal static unsafe void ReleaseSpecialParameterValueHandle(NativeSpecialParameterSource* h)
	{
		SpecialParameterValue* ptr = *(SpecialParameterValue**)h;
		if (ptr != null)
		{
			DestructSpecialParameterValue(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Follows the same release pattern as the special-value handle: a null check, then teardown
	/// and plain delete, then the slot is zeroed.
	/// </summary>
	internal static unsafe void ReleaseDoubleParameterValueHandle(DoubleValueHandle* h)
	{
		DoubleParameterValue* ptr = *(DoubleParameterValue**)h;
		if (ptr != null)
		{
			DestructDoubleParameterValue(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Frees the failure message with a 184-byte sized delete, the same size DestroyFailureMessage
	/// uses under bit 1.
	/// </summary>
	internal static unsafe void ReleaseFailureMessageHandle(acd* h)
	{
		FailureMessage* ptr = *(FailureMessage**)h;
		if (ptr != null)
		{
			DestructFailureMessage(ptr);
			delete(ptr, 184UL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Moves the failure message from o to h and leaves o at zero. The old value in h is
	/// overwritten, not released.
	/// </summary>
	internal static unsafe acd* MoveFailureMessageHandle(acd* h, acd* o)
	{
		FailureMessage* ptr = *(FailureMessage**)o;
		*(long*)o = 0L;
		*(FailureMessage**)h = ptr;
		return h;
	}

	/// <summary>
	/// Passes the handle to eyg.
	/// </summary>
	internal static unsafe void ReleaseAemHandle(std.aem* h)
	{
		eyg(h);
	}

	internal static unsafe void ReleaseAeoHandle(crs.aeo* h)
	{
	}

	internal static unsafe void ReleaseAcaHandle(crs.aca* h)
	{
	}

	/// <summary>
	/// Reads the slot's 64-bit value as a GCHandle and returns its target without freeing the
	/// handle. A zero slot makes GCHandle.FromIntPtr throw.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe object GetGCHandleTarget(abl* h)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)h));
		return gchandle.Target;
	}

	/// <summary>
	/// Frees the handle stored in the slot and then zeroes the slot, so HasNativeHandle-style
	/// checks on it see an empty slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGCHandle(abl* h)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)h));
		gchandle.Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Allocates a second, separate handle to the object r refers to. Afterwards h and r each hold
	/// their own handle, and each must be freed. Any handle h held before is overwritten without
	/// Free.
	/// </summary>
	[SpecialName]
	internal static unsafe abl* AssignGCHandle(abl* h, abl* r)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
		*(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(gchandle.Target)).ToInt64();
		return h;
	}

	/// <summary>
	/// GCHandle.Alloc(object) creates a Normal handle, which keeps t from being collected until the
	/// stored handle is freed.
	/// </summary>
	internal static unsafe abl* AssignGCHandle(abl* h, object t)
	{
		*(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return h;
	}

	/// <summary>
	/// Passes the handle to eyo, the same routine ReleaseAbkHandle uses.
	/// </summary>
	internal static unsafe void ReleaseAfjHandle(std.afj* h)
	{
		eyo(h);
	}

	/// <summary>
	/// Zeroes the double-set slot without releasing anything.
	/// </summary>
	internal static unsafe crs_impl.NativeDoubleSet* ResetAbeHandle(crs_impl.NativeDoubleSet* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Clears the slot after reading it, so a later ReleaseAbcHandle on the same slot finds zero
	/// and leaves the returned schema alone.
	/// </summary>
	internal static unsafe AnalysisResultSchema* TakeAbcSchemaHandle(abc* h)
	{
		AnalysisResultSchema* ptr = *(AnalysisResultSchema**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Uses the plain delete here, where DestroyAnalysisResultSchema can choose the 72-byte sized
	/// delete.
	/// </summary>
	internal static unsafe void ReleaseAbcHandle(abc* h)
	{
		AnalysisResultSchema* ptr = *(AnalysisResultSchema**)h;
		if (ptr != null)
		{
			DestructAnalysisResultSchema(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Zeroes the destination before MoveDoubleList runs, so the move starts from an empty
	/// destination. Anything the destination held is dropped without release, so it must not own a
	/// list at this point.
	/// </summary>
	internal unsafe static NativeDoubleList* MoveAayHandle(NativeDoubleList* @this, NativeDoubleList* other)
	{
		*(long*)@this = 0L;
		MoveDoubleList(@this, other);
		return @this;
	}

	/// <summary>
	/// Releases the stored handle in the same way as FreeGCHandle and leaves the afv slot at zero.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAfvGCHandle(afv* h)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)h));
		gchandle.Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Gives the afv slot its own new handle to r's target. Both slots then hold handles that must
	/// be freed separately.
	/// </summary>
	[SpecialName]
	internal static unsafe afv* AssignAfvGCHandle(afv* h, afv* r)
	{
		GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
		*(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(gchandle.Target)).ToInt64();
		return h;
	}

	/// <summary>
	/// Stores a Normal handle to the Type object, which keeps that object alive until the handle is
	/// freed.
	/// </summary>
	internal unsafe static aax* AllocGCHandleForObject(aax* h, Type pObject)
	{
		*(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(pObject)).ToInt64();
		return h;
	}

	/// <summary>
	/// Follows the Take pattern: it returns the settings pointer and leaves the slot at zero, so
	/// ReleaseDeformedShapeSettingsHandle on that slot then does nothing.
	/// </summary>
	internal static unsafe AnalysisDisplayDeformedShapeSettings* TakeDeformedShapeSettingsHandle(aaw* h)
	{
		AnalysisDisplayDeformedShapeSettings* ptr = *(AnalysisDisplayDeformedShapeSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Destruction happens before the plain delete and only for a non-null pointer. The slot is
	/// zeroed whether or not anything was freed.
	/// </summary>
	internal static unsafe void ReleaseDeformedShapeSettingsHandle(aaw* h)
	{
		AnalysisDisplayDeformedShapeSettings* ptr = *(AnalysisDisplayDeformedShapeSettings**)h;
		if (ptr != null)
		{
			DestructDeformedShapeSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the vector settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayVectorSettings* TakeVectorSettingsHandle(aav* h)
	{
		AnalysisDisplayVectorSettings* ptr = *(AnalysisDisplayVectorSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the vector settings under the same null-checked teardown, delete and zeroing.
	/// </summary>
	internal static unsafe void ReleaseVectorSettingsHandle(aav* h)
	{
		AnalysisDisplayVectorSettings* ptr = *(AnalysisDisplayVectorSettings**)h;
		if (ptr != null)
		{
			DestructVectorSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the diagram settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayDiagramSettings* TakeDiagramSettingsHandle(aau* h)
	{
		AnalysisDisplayDiagramSettings* ptr = *(AnalysisDisplayDiagramSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Frees with the plain delete, whereas DestroyDisplayDiagramSettings can choose a 40-byte
	/// sized delete.
	/// </summary>
	internal static unsafe void ReleaseDiagramSettingsHandle(aau* h)
	{
		AnalysisDisplayDiagramSettings* ptr = *(AnalysisDisplayDiagramSettings**)h;
		if (ptr != null)
		{
			DestructDiagramSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the markers-and-text settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayMarkersAndTextSettings* TakeMarkersAndTextSettingsHandle(aat* h)
	{
		AnalysisDisplayMarkersAndTextSettings* ptr = *(AnalysisDisplayMarkersAndTextSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the markers-and-text settings with a null check, teardown, plain delete and a
	/// zeroed slot.
	/// </summary>
	internal static unsafe void ReleaseMarkersAndTextSettingsHandle(aat* h)
	{
		AnalysisDisplayMarkersAndTextSettings* ptr = *(AnalysisDisplayMarkersAndTextSettings**)h;
		if (ptr != null)
		{
			DestructMarkersAndTextSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the colored-surface settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayColoredSurfaceSettings* TakeColoredSurfaceSettingsHandle(aas* h)
	{
		AnalysisDisplayColoredSurfaceSettings* ptr = *(AnalysisDisplayColoredSurfaceSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the colored-surface settings under the same null-checked pattern.
	/// </summary>
	internal static unsafe void ReleaseColoredSurfaceSettingsHandle(aas* h)
	{
		AnalysisDisplayColoredSurfaceSettings* ptr = *(AnalysisDisplayColoredSurfaceSettings**)h;
		if (ptr != null)
		{
			DestructColoredSurfaceSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the legend settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayLegendSettings* TakeLegendSettingsHandle(aar* h)
	{
		AnalysisDisplayLegendSettings* ptr = *(AnalysisDisplayLegendSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the legend settings under the same null-checked pattern.
	/// </summary>
	internal static unsafe void ReleaseLegendSettingsHandle(aar* h)
	{
		AnalysisDisplayLegendSettings* ptr = *(AnalysisDisplayLegendSettings**)h;
		if (ptr != null)
		{
			DestructLegendSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the color settings pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayColorSettings* TakeColorSettingsHandle(aaq* h)
	{
		AnalysisDisplayColorSettings* ptr = *(AnalysisDisplayColorSettings**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the color settings under the same null-checked pattern.
	/// </summary>
	internal static unsafe void ReleaseColorSettingsHandle(aaq* h)
	{
		AnalysisDisplayColorSettings* ptr = *(AnalysisDisplayColorSettings**)h;
		if (ptr != null)
		{
			DestructColorSettings(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the color entry pointer and zeroes its slot.
	/// </summary>
	internal static unsafe AnalysisDisplayColorEntry* TakeColorEntryHandle(aap* h)
	{
		AnalysisDisplayColorEntry* ptr = *(AnalysisDisplayColorEntry**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Releases the color entry under the same null-checked pattern.
	/// </summary>
	internal static unsafe void ReleaseColorEntryHandle(aap* h)
	{
		AnalysisDisplayColorEntry* ptr = *(AnalysisDisplayColorEntry**)h;
		if (ptr != null)
		{
			DestructColorEntry(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	internal unsafe static NativeElementIdList* MoveAceHandle(NativeElementIdList* @this, NativeElementIdList* other)
	{
		*(long*)@this = 0L;
		MoveElementIdList(@this, other);
		return @this;
	}

	/// <summary>
	/// Zeroes the element-id set slot without releasing anything.
	/// </summary>
	internal static unsafe crs_impl.NativeElementIdSet* ResetAbbHandle(crs_impl.NativeElementIdSet* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The special parameter value uses a 32-byte sized delete when bits 1 and 4 are both set.
	/// </summary>
	internal static unsafe void* DestroySpecialParameterValue(SpecialParameterValue* h, uint A_0)
	{
		DestructSpecialParameterValue(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 32UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// The double parameter value also uses a 32-byte sized delete under bits 1 and 4.
	/// </summary>
	internal static unsafe void* DestroyDoubleParameterValue(DoubleParameterValue* h, uint A_0)
	{
		DestructDoubleParameterValue(h);
		if ((A_0 & 1U) != 0U)
		{
			if ((A_0 & 4U) != 0U)
			{
				delete(h, 32UL);
			}
			else
			{
				delete(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Has no bit-4 branch, so bit 1 always frees exactly 184 bytes.
	/// </summary>
	internal static unsafe void* DestroyFailureMessage(FailureMessage* h, uint A_0)
	{
		DestructFailureMessage(h);
		if ((A_0 & 1U) != 0U)
		{
			delete(h, 184UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Copies count pointer-sized elements of eight bytes each. memmove handles overlapping source
	/// and destination ranges, so count = 3 moves 24 bytes correctly even when the ranges overlap.
	/// Count must keep count * 8 within a ulong.
	/// </summary>
	internal static unsafe void CopyPointerArray(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8UL);
	}

	/// <summary>
	/// Uses the same eight-bytes-per-element memmove as CopyPointerArray.
	/// </summary>
	internal static unsafe void CopyPointerRange(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8UL);
	}

	/// <summary>
	/// Reinterprets the yy slot as a ProxyLink and returns giq's result, cast to the service-data
	/// type.
	/// </summary>
	internal static unsafe PathOfTravelCalculationServiceData* TakePathOfTravelCalculationServiceDataHandle(yy* h)
	{
		return (PathOfTravelCalculationServiceData*)giq((ProxyLink*)h);
	}

	/// <summary>
	/// Stores ptr in the yy link through CreateProxyLink and returns h for chaining.
	/// </summary>
	internal static unsafe yy* SetPathOfTravelCalculationServiceDataLink(yy* h, PathOfTravelCalculationServiceData* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr != null)
		{
			// A non-null pointer goes through giv before being stored in the link. A null pointer
			// clears the link through the same CreateProxyLink call.
			ptr2 = giv((ReferenceableClass*)ptr);
		}
		else
		{
			ptr2 = null;
		}
		CreateProxyLink((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Another eight-bytes-per-element memmove. For example, count = 4 moves 32 bytes.
	/// </summary>
	internal static unsafe void CopyPointerBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 8UL);
	}

	internal static unsafe void ReleaseUnusedBuffer(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Each element is 48 bytes, so count = 2 moves 96 bytes. Overlapping ranges are handled by
	/// memmove.
	/// </summary>
	internal static unsafe void CopyStructArray48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
	{
		memmove(toObj, fromObj, count * 48UL);
	}

	internal static unsafe void ReleaseUnusedBlock(ulong A_0, void* A_1)
	{
	}

	/// <summary>
	/// Returns the failure message pointer and zeroes the slot, so a later
	/// ReleaseFailureMessageHandle skips it.
	/// </summary>
	internal static unsafe FailureMessage* TakeFailureMessageHandle(acd* h)
	{
		FailureMessage* ptr = *(FailureMessage**)h;
		*(long*)h = 0L;
		return ptr;
	}

	internal static unsafe void ReleaseAjhHandle(crs.ajh* h)
	{
	}

	internal static unsafe void ReleaseAesHandle(crs.aes* h)
	{
	}

	/// <summary>
	/// Zeroes the block slot. ReleaseAjkHandle then treats the slot as empty.
	/// </summary>
	internal static unsafe crs.NativeBlockRef* ResetAjkHandle(crs.NativeBlockRef* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Stores a Normal GCHandle to the Type in the afv slot, which FreeAfvGCHandle later frees.
	/// </summary>
	internal unsafe static afv* AssignAfvGCHandle(afv* h, Type t)
	{
		*(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
		return h;
	}

	/// <summary>
	/// Returns the stored pointer value and leaves the slot as it was.
	/// </summary>
	internal static unsafe std.NativeBufferA* GetStdAjmPointer(crs.NativeHandle* h)
	{
		return *(std.NativeBufferA**)h;
	}

	/// <summary>
	/// Returns the same value as GetStdAjmPointer.
	/// </summary>
	internal static unsafe std.NativeBufferA* GetStdAjmHandle(crs.NativeHandle* h)
	{
		return *(std.NativeBufferA**)h;
	}

	/// <summary>
	/// Returns true when the slot is non-zero. After ResetAheHandle it returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNativeHandle(crs.NativeHandle* h)
	{
		int result;
		if (*(long*)h != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// Zeroes the slot, so HasNativeHandle reports false afterward.
	/// </summary>
	internal static unsafe crs.NativeHandle* ResetAheHandle(crs.NativeHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Has no bit-4 branch, so A_0 = 4 alone only runs DestructGRepHolder.
	/// </summary>
	internal static unsafe void* DestroyGRepHolder(GRepHolder* h, uint A_0)
	{
		DestructGRepHolder(h);
		if ((A_0 & 1U) != 0U)
		{
			// A set bit 1 deletes 48 bytes after DestructGRepHolder has run.
			delete(h, 48UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Tears down the link with DestroyProxyLink. Bit 1 then frees its 8 bytes, the size of one
	/// pointer slot.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkYy(yy* h, uint A_0)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((A_0 & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same teardown and 8-byte delete, applied to a NativeValueWeakPointer.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkYx(NativeValueWeakPointer* h, uint A_0)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((A_0 & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Uses the same teardown and 8-byte delete, applied to a NativeWeakPointer.
	/// </summary>
	internal static unsafe void* DestroyProxyLinkYw(NativeWeakPointer* h, uint A_0)
	{
		DestroyProxyLink((ProxyLink*)h);
		if ((A_0 & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Runs only the link teardown. The storage stays with the caller, as in DestroyProxyLinkYy
	/// with bit 1 clear.
	/// </summary>
	internal static unsafe void ReleaseProxyLinkYy(yy* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Runs only the teardown for the value weak pointer and leaves its storage in place.
	/// </summary>
	internal static unsafe void ReleaseProxyLinkYx(NativeValueWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Runs only the teardown for the weak pointer and leaves its storage in place.
	/// </summary>
	internal static unsafe void ReleaseProxyLinkYw(NativeWeakPointer* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseAkiHandle(crs.aki* h)
	{
	}

	/// <summary>
	/// Zeroes the slot and returns h.
	/// </summary>
	internal static unsafe crs.aki* ResetAkiHandle(crs.aki* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Reads the slot once as an unsigned value, passes it to DestroyElements as a signed long, and
	/// then re-reads the slot as a pointer for guo.
	/// </summary>
	internal static unsafe void ReleaseAjkHandle(crs.NativeBlockRef* h)
	{
		ulong num = *(ulong*)h;
		bool flag;
		if (num != 0UL)
		{
			flag = true;
		}
		else
		{
			flag = false;
		}
		if (flag)
		{
			long num2 = (long)num;
			// The handle value is passed to DestroyElements as both arguments before guo runs on it, so it
			// always sees the block while it is still live. The slot is cleared only when it was
			// non-zero; a zero slot is left untouched.
			DestroyElements(num2, num2);
			guo((void*)*(long*)h);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void ReleaseAkjHandle(crs.akj* h)
	{
	}

	/// <summary>
	/// Zeroes the slot and returns h.
	/// </summary>
	internal static unsafe crs.akj* ResetAkjHandle(crs.akj* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the slot's own address, retyped, rather than the pointer stored in it, so callers
	/// can write a new pointer through it. GetStdAjmPointer, by contrast, returns the stored value.
	/// </summary>
	internal static unsafe std.NativeBufferA** AsStdAjmHandlePointer(crs.NativeHandle* h)
	{
		return (std.NativeBufferA**)h;
	}

	/// <summary>
	/// Returns the same retyped slot address as AsStdAjmHandlePointer.
	/// </summary>
	internal static unsafe std.NativeBufferA** AsStdAjmHandlePointerAlt(crs.NativeHandle* h)
	{
		return (std.NativeBufferA**)h;
	}
}
