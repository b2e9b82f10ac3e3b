/*
 * Bridges managed proxy objects and native objects that are held by raw pointer. The *_Creator
 * factories wrap a native pointer in the matching proxy and forward an owned flag. The Convert*
 * methods go the other way: they write a proxy's native pointer into an out slot, following a null
 * policy taken from ManagedProxyToNativeParameter. Most other helpers treat a handle as one 64-bit
 * slot read and written through a long pointer: Take returns the pointer and zeroes the slot, Peek
 * reads it without change, Set overwrites it, Clear zeroes it, and most Dispose methods release
 * the object and then zero the slot. The Delete* methods always run the destructor and free memory
 * only when bit 1 of their flags is set, while the remaining helpers go through ProxyLink,
 * GCHandle slots or memmove-based array copies.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using std;
using crs;

internal partial class Module1
{
	/// <summary>
	/// Factory that wraps the native pointer in a new DisableAnalyticalModelCBProxy and forwards
	/// the owned flag unchanged to the proxy constructor.
	/// </summary>
	internal static unsafe object DisableAnalyticalModelCBProxy_DisableAnalyticalModelCB_Creator(DisableAnalyticalModelCB* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new DisableAnalyticalModelCBProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the native Pick pointer behind a ReferenceProxy into *nativeObj. A non-null proxy
	/// yields getNativeObjectAsConstPick's result. A null proxy with AllowNull writes zero, and a
	/// null proxy with any other option throws. A null proxy with a null convParam returns without
	/// writing, so *nativeObj keeps whatever it held before.
	/// </summary>
	internal static unsafe void ConvertReferenceToConstPick(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				// The exception carries convParam.ArgName, so the caller's error names the
				// parameter that was null, along with a FunctionIdProxy that identifies the
				// conversion routine.
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 72, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsConstPick();
		}
	}

	/// <summary>
	/// Same null contract as ConvertReferenceToConstPick; it differs only in reading the pointer
	/// through getNativeObjectAsPick instead of the const accessor.
	/// </summary>
	internal static unsafe void ConvertReferenceToPick(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 91, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsPick();
		}
	}

	/// <summary>
	/// Forwards pointer and owned flag to a new DividedSurfaceProxy; nothing here checks pNativeObj
	/// for null.
	/// </summary>
	internal static unsafe object DividedSurfaceProxy_DividedSurface_Creator(DividedSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new DividedSurfaceProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Pairs the EdgeSlabAttr native type with SlabEdgeTypeProxy; the two type names differ, but
	/// the pointer and owned flag pass through unchanged.
	/// </summary>
	internal static unsafe object SlabEdgeTypeProxy_EdgeSlabAttr_Creator(EdgeSlabAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SlabEdgeTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Sets the handle's 64-bit slot to zero and returns the same pointer. Any pointer stored there
	/// before is dropped without being released.
	/// </summary>
	internal static unsafe NativeValueHandle* ClearNativeValueHandle(NativeValueHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe object FaceToposolidProxy_FaceToposolid_Creator(FaceToposolid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FaceToposolidProxy(pNativeObj, owned);
	}

	internal static unsafe object FaceWallProxy_FaceWall_Creator(FaceWall* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FaceWallProxy(pNativeObj, owned);
	}

	/// <summary>
	/// FasciaTypeProxy is built over a FasciaAttr pointer, with the owned flag forwarded as given.
	/// </summary>
	internal static unsafe object FasciaTypeProxy_FasciaAttr_Creator(FasciaAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FasciaTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Follows the same null policy as the Pick converters; a non-null FloorTypeProxy supplies its
	/// pointer through getNativeObjectAsFloorAttributes.
	/// </summary>
	internal static unsafe void ConvertFloorTypeToAttributes(FloorTypeProxy managedObj, FloorAttributes** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFloorAttributesProxyTypeConverter.h", 76, "APIFloorAttributesProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsFloorAttributes();
		}
	}

	/// <summary>
	/// Inverse direction of ConvertFloorTypeToAttributes: a FloorAttributes pointer becomes a
	/// FloorTypeProxy.
	/// </summary>
	internal static unsafe object FloorTypeProxy_FloorAttributes_Creator(FloorAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FloorTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A null native pointer yields a null proxy. Otherwise the proxy is created with owned set to
	/// false and the caller's pointer is left as it is, unlike the crease and vertex wrappers,
	/// which pass true and clear their handle.
	/// </summary>
	internal static unsafe void WrapSlabShapeEditor(SlabShapeEditorNative* nativeObj, ref SlabShapeEditorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new SlabShapeEditorProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Null policy as in the other converters; a non-null editor proxy supplies its pointer through
	/// getNativeObjectAsSSE.
	/// </summary>
	internal static unsafe void ConvertSlabShapeEditorToNative(SlabShapeEditorProxy managedObj, SlabShapeEditorNative** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APISSEProxyTypeConverter.h", 72, "APISSEProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsSSE();
		}
	}

	internal static unsafe object FloorProxy_Floor_Creator(Floor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FloorProxy(pNativeObj, owned);
	}

	/// <summary>
	/// GutterTypeProxy is built over a GutterAttr pointer, with the owned flag forwarded unchanged.
	/// </summary>
	internal static unsafe object GutterTypeProxy_GutterAttr_Creator(GutterAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new GutterTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object HostObjAttributesProxy_HostObjAttr_Creator(HostObjAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new HostObjAttributesProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A non-null HostObjectProxy writes getNativeObjectAsHostObj's pointer. A null one writes zero
	/// under AllowNull, throws under any other option, or writes nothing when convParam is null.
	/// </summary>
	internal static unsafe void ConvertHostObjectToNative(HostObjectProxy managedObj, HostObj** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIHostObjProxyTypeConverter.h", 76, "APIHostObjProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsHostObj();
		}
	}

	internal static unsafe object HostObjectProxy_HostObj_Creator(HostObj* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new HostObjectProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Non-owning wrap, as in WrapSlabShapeEditor: a null pointer gives a null proxy, and any other
	/// pointer gives a proxy with owned false.
	/// </summary>
	internal static unsafe void WrapWallPlacementData(WallPlacementPostProcessingServiceData* nativeObj, ref WallPlacementPostProcessingServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new WallPlacementPostProcessingServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Null policy as in the other converters; the pointer comes from
	/// getNativeObjectAsWallPlacementPostProcessingServiceData.
	/// </summary>
	internal static unsafe void ConvertWallPlacementDataToNative(WallPlacementPostProcessingServiceDataProxy managedObj, WallPlacementPostProcessingServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIWallPlacementPostProcessingServiceDataProxyTypeConverter.h", 72, "APIWallPlacementPostProcessingServiceDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsWallPlacementPostProcessingServiceData();
		}
	}

	/// <summary>
	/// Writes the WallType pointer held by a WallTypeProxy, or applies the shared null policy when
	/// the proxy is null.
	/// </summary>
	internal static unsafe void ConvertWallTypeToNative(WallTypeProxy managedObj, WallType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIWallTypeProxyTypeConverter.h", 76, "APIWallTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsWallType();
		}
	}

	/// <summary>
	/// Reinterprets the handle as a GenericNativeHandle and defers to DestructGenericHandle. The
	/// slot is not zeroed here, unlike the Dispose helpers for pointer slots further down.
	/// </summary>
	internal static unsafe void DisposeBskHandle(BskHandle* h)
	{
		DestructGenericHandle((GenericNativeHandle*)h);
	}

	/// <summary>
	/// Calls IWallPlacementPostProcessingServerBridgeCreator.create with no arguments and keeps no
	/// result.
	/// </summary>
	internal static void CreateWallPlacementBridge()
	{
		IWallPlacementPostProcessingServerBridgeCreator.create();
	}

	/// <summary>
	/// Runs the same create call as CreateWallPlacementBridge and returns h untouched, so h holds
	/// whatever the caller put there.
	/// </summary>
	internal static unsafe ak.IWallPlacementPostProcessingServerBridgeCreatorConstructor* InitWallPlacementBridge(ak.IWallPlacementPostProcessingServerBridgeCreatorConstructor* h)
	{
		IWallPlacementPostProcessingServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Zeroes the transform-stack slot. GetTransformData later reads this same slot, so on a
	/// cleared handle it passes zero on to TransformStackData.
	/// </summary>
	internal static unsafe TransformStackHandle* ClearTransformStackHandle(TransformStackHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Pairs the InteriorElev native type with ElevationMarkerProxy, forwarding pointer and owned
	/// flag.
	/// </summary>
	internal static unsafe object ElevationMarkerProxy_InteriorElev_Creator(InteriorElev* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ElevationMarkerProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Delegates entirely to ConvertIntersectingElementDataToManaged, so null handling and
	/// ownership follow that method.
	/// </summary>
	internal static unsafe void WrapIntersectingElementData(IntersectingElementData* nativeObj, ref IntersectingElementDataProxy managedObj)
	{
		ConvertIntersectingElementDataToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe object OpeningProxy_OpeningBase_Creator(OpeningBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new OpeningProxy(pNativeObj, owned);
	}

	/// <summary>
	/// FootPrintRoofProxy wraps a ProfileRoof pointer; the proxy and native names differ, but the
	/// arguments pass through unchanged.
	/// </summary>
	internal static unsafe object FootPrintRoofProxy_ProfileRoof_Creator(ProfileRoof* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FootPrintRoofProxy(pNativeObj, owned);
	}

	internal static unsafe object RoofTypeProxy_RoofAttributesBase_Creator(RoofAttributesBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RoofTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object RoofBaseProxy_RoofBase_Creator(RoofBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RoofBaseProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ExtrusionRoofProxy wraps a Roof pointer with the given owned flag.
	/// </summary>
	internal static unsafe object ExtrusionRoofProxy_Roof_Creator(Roof* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ExtrusionRoofProxy(pNativeObj, owned);
	}

	internal static unsafe object SSEPointVisibilitySettingsProxy_SSEPointVisibilitySettings_Creator(SSEPointVisibilitySettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SSEPointVisibilitySettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destroys the crease in place with DestructSlabShapeCrease, then frees it with a 32-byte
	/// sized delete only when flags bit 1 is set. Example: flags 0 runs only the destructor, and
	/// flags 1 runs both. The same address is returned either way, so after a free it must not be
	/// dereferenced.
	/// </summary>
	internal static unsafe void* DeleteSlabShapeCrease(SlabShapeCrease* h, uint flags)
	{
		DestructSlabShapeCrease(h);
		if ((flags & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Moves ownership from the handle to a new proxy created with owned true, then zeroes the
	/// slot, so a later dispose of the handle finds zero and releases nothing. A zero slot yields a
	/// null proxy and the slot stays as it was.
	/// </summary>
	internal static unsafe void WrapSlabShapeCrease(SlabCreaseHandle* nativeObj, ref SlabShapeCreaseProxy managedObj)
	{
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
		}
		else
		{
			SlabShapeCrease* ptr = (SlabShapeCrease*)num;
			*(long*)nativeObj = 0L;
			managedObj = new SlabShapeCreaseProxy(ptr, true);
		}
	}

	/// <summary>
	/// Same ownership transfer as WrapSlabShapeCrease: a non-zero slot becomes an owning
	/// SlabShapeVertexProxy and is zeroed.
	/// </summary>
	internal static unsafe void WrapSlabShapeVertex(SlabShapeVertexHandle* nativeObj, ref SlabShapeVertexProxy managedObj)
	{
		long num = *(long*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
		}
		else
		{
			SlabShapeVertex* ptr = (SlabShapeVertex*)num;
			*(long*)nativeObj = 0L;
			managedObj = new SlabShapeVertexProxy(ptr, true);
		}
	}

	/// <summary>
	/// Null policy as in the other converters; a non-null vertex proxy supplies its pointer through
	/// getNativeObjectAsSlabShapeVertex.
	/// </summary>
	internal static unsafe void ConvertSlabShapeVertexToNative(SlabShapeVertexProxy managedObj, SlabShapeVertex** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APISlabShapeVertexProxyTypeConverter.h", 72, "APISlabShapeVertexProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsSlabShapeVertex();
		}
	}

	/// <summary>
	/// Zeroes the slot and returns the same handle pointer.
	/// </summary>
	internal static unsafe WfHandle* ClearWfHandle(WfHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Mirrors DeleteSlabShapeCrease: the destructor always runs, and a 32-byte sized delete
	/// follows only when bit 1 is set. Example: flags 3 has bit 1 set, so the vertex is freed; the
	/// other bits play no part here.
	/// </summary>
	internal static unsafe void* DeleteSlabShapeVertex(SlabShapeVertex* h, uint flags)
	{
		DestructSlabShapeVertex(h);
		if ((flags & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	internal static unsafe object StructuralWallUsageFilterProxy_StructuralWallUsageFilter_Creator(StructuralWallUsageFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new StructuralWallUsageFilterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// HostedSweepTypeProxy is built over a SweepHostAttr pointer.
	/// </summary>
	internal static unsafe object HostedSweepTypeProxy_SweepHostAttr_Creator(SweepHostAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new HostedSweepTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object ToposolidProxy_Toposolid_Creator(Toposolid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ToposolidProxy(pNativeObj, owned);
	}

	internal static unsafe object ToposolidTypeProxy_ToposolidType_Creator(ToposolidType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ToposolidTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A non-null CurveProxy supplies its pointer through getNativeObjectAsConstGCurve; null
	/// proxies follow the shared AllowNull-or-throw policy.
	/// </summary>
	internal static unsafe void ConvertCurveToGCurve(CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 96, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGCurve();
		}
	}

	/// <summary>
	/// Writes the VWall pointer of a WallProxy, or applies the shared null policy.
	/// </summary>
	internal static unsafe void ConvertWallToVWall(WallProxy managedObj, VWall** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*(long*)nativeObj = 0L;
					return;
				}
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIVWallProxyTypeConverter.h", 76, "APIVWallProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			}
		}
		else
		{
			*(long*)nativeObj = (long)managedObj.getNativeObjectAsVWall();
		}
	}

	/// <summary>
	/// Zeroes the first 64-bit slot of the CurveProxyArrayNative and returns it.
	/// </summary>
	internal static unsafe CurveProxyArrayNative* ClearVWallHandle(CurveProxyArrayNative* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Opposite direction of ConvertWallToVWall: a VWall pointer becomes a WallProxy.
	/// </summary>
	internal static unsafe object WallProxy_VWall_Creator(VWall* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new WallProxy(pNativeObj, owned);
	}

	internal static unsafe object WallFoundationProxy_WallFoundation_Creator(WallFoundation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new WallFoundationProxy(pNativeObj, owned);
	}

	internal static unsafe object WallFoundationTypeProxy_WallFoundationType_Creator(WallFoundationType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new WallFoundationTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destructor first, then a 48-byte sized delete only when flags bit 1 is set; the address is
	/// returned in both cases.
	/// </summary>
	internal static unsafe void* DeleteWallPlacementData(WallPlacementPostProcessingServiceData* h, uint flags)
	{
		DestructWallPlacementData(h);
		if ((flags & 1) != 0)
		{
			delete(h, 48uL);
		}
		return h;
	}

	internal static unsafe void* DeleteWallSweepInfo(WallSweepInfo* h, uint flags)
	{
		// Bit 1 requests freeing. With bit 4 clear, the unsized delete does the freeing; with bit 4 set, the
		// 80-byte block is released directly. The destructor call WallSweepInfo_dtor always runs first.
		WallSweepInfo_dtor(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete(h, 80uL);
			}
		}
		return h;
	}

	internal static unsafe object WallSweepProxy_WallSweep_Creator(WallSweep* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new WallSweepProxy(pNativeObj, owned);
	}

	internal static unsafe object WallTypeProxy_WallType_Creator(WallType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new WallTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Hands the vertex pointer to the caller and zeroes the slot, so a later
	/// DisposeSlabShapeVertex on this handle finds zero and skips the release.
	/// </summary>
	internal static unsafe SlabShapeVertex* TakeSlabShapeVertex(SlabShapeVertexHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (SlabShapeVertex*)num;
	}

	/// <summary>
	/// Reads the pointer without clearing it, so the handle still holds it and a later dispose of
	/// the handle would still destroy it.
	/// </summary>
	internal static unsafe SlabShapeVertex* PeekSlabShapeVertex(SlabShapeVertexHandle* h)
	{
		return (SlabShapeVertex*)(*(long*)h);
	}

	/// <summary>
	/// A non-zero slot is destroyed and freed with a 32-byte sized delete. The slot is zeroed in
	/// every case, so a second call finds zero and does nothing.
	/// </summary>
	internal static unsafe void DisposeSlabShapeVertex(SlabShapeVertexHandle* h)
	{
		SlabShapeVertex* ptr = (SlabShapeVertex*)(*(long*)h);
		if (ptr != null)
		{
			DestructSlabShapeVertex(ptr);
			delete(ptr, 32uL);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Ownership moves to the caller: the crease pointer is returned and the slot is zeroed.
	/// </summary>
	internal static unsafe SlabShapeCrease* TakeSlabShapeCrease(SlabCreaseHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (SlabShapeCrease*)num;
	}

	/// <summary>
	/// Returns the stored crease pointer and leaves the slot unchanged.
	/// </summary>
	internal static unsafe SlabShapeCrease* PeekSlabShapeCrease(SlabCreaseHandle* h)
	{
		return (SlabShapeCrease*)(*(long*)h);
	}

	/// <summary>
	/// Returns the stored pointer and zeroes the slot, transferring it to the caller.
	/// </summary>
	internal static unsafe IntersectingElementData* TakeIntersectingElementData(NativeBlock92* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (IntersectingElementData*)num;
	}

	/// <summary>
	/// Passes the stored value straight to a 32-byte sized delete with no destructor call, then
	/// zeroes the slot.
	/// </summary>
	internal static unsafe void DisposeIntersectingElementData(NativeBlock92* h)
	{
		delete((void*)(*(long*)h), 32uL);
		*(long*)h = 0L;
	}

	/// <summary>
	/// Overwrites the slot with p; whatever pointer it held before is dropped without being
	/// released, so callers take or dispose it first.
	/// </summary>
	internal static unsafe NativeBlock92* SetIntersectingElementData(NativeBlock92* h, IntersectingElementData* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Casts whatever TransformStackData returns for the stored slot value to a GTransformData
	/// pointer.
	/// </summary>
	internal static unsafe GTransformStack.GTransformData* GetTransformData(TransformStackHandle* h)
	{
		long num = *(long*)h;
		// The stored pointer is passed to TransformStackData as-is, with no null check.
		return (GTransformStack.GTransformData*)TransformStackData((void*)num);
	}

	/// <summary>
	/// Performs no work; the handle is left unchanged.
	/// </summary>
	internal static unsafe void ReleasePointerBlockHandle(PointerBlockHandle* h)
	{
	}

	internal static unsafe void ReleaseStringBlockHandle(StringBlockHandle* h)
	{
	}

	/// <summary>
	/// Rebuilds a GCHandle from the slot value and returns its Target; the handle is neither freed
	/// nor changed.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe object GetGCHandleTarget(GCHandleSlot* h)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)h);
		return gCHandle.Target;
	}

	/// <summary>
	/// Frees the handle, after which its target is no longer kept alive by it, then zeroes the slot
	/// so the freed value is not read again.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGCHandle(GCHandleSlot* h)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)h);
		gCHandle.Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Allocates a second, independent GCHandle to r's target and stores it in h. h and r then each
	/// need their own FreeGCHandle, and h's previous value is overwritten without being freed.
	/// </summary>
	internal static unsafe GCHandleSlot* CopyGCHandle(GCHandleSlot* h, GCHandleSlot* r)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)r);
		*(long*)h = (long)((IntPtr)GCHandle.Alloc(gCHandle.Target)).ToPointer();
		return h;
	}

	/// <summary>
	/// GCHandle.Alloc with no type argument gives a Normal handle, which keeps t from being
	/// collected until FreeGCHandle runs; its IntPtr value becomes the slot contents.
	/// </summary>
	internal static unsafe GCHandleSlot* AllocGCHandle(GCHandleSlot* h, object t)
	{
		*(long*)h = (long)((IntPtr)GCHandle.Alloc(t)).ToPointer();
		return h;
	}

	/// <summary>
	/// Forwards to DestructGenericHandle without zeroing the slot.
	/// </summary>
	internal static unsafe void DisposeGenericHandle(GenericNativeHandle* h)
	{
		DestructGenericHandle(h);
	}

	/// <summary>
	/// The slot of h is zeroed before jau is called with both handles, so h starts empty whatever
	/// it held.
	/// </summary>
	internal static unsafe NativeValueHandle* CopyNativeValueHandle(NativeValueHandle* h, NativeValueHandle* other)
	{
		*(long*)h = 0L;
		jau(h, other);
		return h;
	}

	/// <summary>
	/// Performs no work; the handle is left unchanged.
	/// </summary>
	internal static unsafe void ReleaseGraphicsRef(GraphicsRefHandle* h)
	{
	}

	/// <summary>
	/// Zeroes the slot and returns the handle.
	/// </summary>
	internal static unsafe CompoundErrorMapHandle* ClearZeroedHandle(CompoundErrorMapHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the WallSweepInfo pointer and zeroes the slot, moving ownership to the caller.
	/// </summary>
	internal static unsafe WallSweepInfo* TakeWallSweepInfo(WallSweepInfoHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (WallSweepInfo*)num;
	}

	/// <summary>
	/// Runs WallSweepInfo_dtor and the unsized delete on a non-zero pointer, which matches
	/// DeleteWallSweepInfo with bit 1 set and bit 4 clear. The slot is zeroed either way.
	/// </summary>
	internal static unsafe void DisposeWallSweepInfoHandle(WallSweepInfoHandle* h)
	{
		WallSweepInfo* ptr = (WallSweepInfo*)(*(long*)h);
		if (ptr != null)
		{
			WallSweepInfo_dtor(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Stores p over the previous value without releasing it.
	/// </summary>
	internal static unsafe WallSweepInfoHandle* SetWallSweepInfo(WallSweepInfoHandle* h, WallSweepInfo* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Returns the layer pointer and zeroes the slot.
	/// </summary>
	internal static unsafe CompoundStructureLayer* TakeCompoundStructureLayer(CompoundStructureLayerHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (CompoundStructureLayer*)num;
	}

	/// <summary>
	/// FreeCompoundStructureLayer receives the raw 64-bit slot value, zero included, and the slot
	/// is zeroed afterwards.
	/// </summary>
	internal static unsafe void DisposeCompoundStructureLayer(CompoundStructureLayerHandle* h)
	{
		FreeCompoundStructureLayer(*(long*)h);
		*(long*)h = 0L;
	}

	/// <summary>
	/// Overwrites the slot with p without releasing any previous layer.
	/// </summary>
	internal static unsafe CompoundStructureLayerHandle* SetCompoundStructureLayer(CompoundStructureLayerHandle* h, CompoundStructureLayer* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal static unsafe AomHandle* ClearAomHandle(AomHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns the structure pointer and zeroes the slot, handing ownership to the caller.
	/// </summary>
	internal static unsafe CompoundStructure* TakeCompoundStructure(CompoundStructureHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (CompoundStructure*)num;
	}

	/// <summary>
	/// A non-zero structure is destroyed with CompoundStructure_dtor and then freed with the
	/// unsized delete. The slot ends at zero in both cases.
	/// </summary>
	internal static unsafe void DisposeCompoundStructure(CompoundStructureHandle* h)
	{
		CompoundStructure* ptr = (CompoundStructure*)(*(long*)h);
		if (ptr != null)
		{
			CompoundStructure_dtor(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the CurveLoop pointer and zeroes the slot.
	/// </summary>
	internal static unsafe CurveLoop* TakeCurveLoop(CurveLoopHandle* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (CurveLoop*)num;
	}

	/// <summary>
	/// Transfers the Pick pointer to the caller and zeroes the slot, so DisposePickHandle on this
	/// handle afterwards does nothing.
	/// </summary>
	internal static unsafe Pick* TakePick(NativeBlock121* h)
	{
		long num = *(long*)h;
		*(long*)h = 0L;
		return (Pick*)num;
	}

	/// <summary>
	/// Reads the Pick pointer without clearing the slot.
	/// </summary>
	internal static unsafe Pick* PeekPick(NativeBlock121* h)
	{
		return (Pick*)(*(long*)h);
	}

	/// <summary>
	/// A non-zero Pick goes through DestructPick and the unsized delete, the same path as
	/// DeletePick with bit 1 set and bit 4 clear. The slot is then zeroed.
	/// </summary>
	internal static unsafe void DisposePickHandle(NativeBlock121* h)
	{
		Pick* ptr = (Pick*)(*(long*)h);
		if (ptr != null)
		{
			DestructPick(ptr);
			delete(ptr);
		}
		*(long*)h = 0L;
	}

	internal static unsafe AibHandle* ClearAibHandle(AibHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe BxuArrayHandle* ClearBxuHandle(BxuArrayHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Treats the slot as the base address of an array of 8-byte entries and returns base + n * 8.
	/// Example: n 3 gives base + 24. n is not checked here, so the caller keeps it in range, and a
	/// cleared handle yields n * 8 itself.
	/// </summary>
	internal static unsafe CurveLoopHandle* GetBxpAtIndex(BxuArrayHandle* h, int n)
	{
		return (CurveLoopHandle*)((long)n * 8L + *(long*)h);
	}

	/// <summary>
	/// Zeroes h's slot before calling jbc with both handles.
	/// </summary>
	internal static unsafe CopyableFsHandle* CopyFsHandle(CopyableFsHandle* h, CopyableFsHandle* other)
	{
		*(long*)h = 0L;
		jbc(h, other);
		return h;
	}

	internal static unsafe void* DeletePick(Pick* h, uint flags)
	{
		// As with the sweep info: bit 1 frees, and bit 4 chooses between the unsized delete and a direct 48-byte
		// delete.
		DestructPick(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				delete(h);
			}
			else
			{
				delete(h, 48uL);
			}
		}
		return h;
	}

	/// <summary>
	/// memmove copies count * 8 bytes and allows overlapping ranges; unusedFlag is ignored.
	/// Example: count 4 moves 32 bytes.
	/// </summary>
	internal static unsafe void CopyPointerArray(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unusedFlag)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// The count and buffer are ignored and nothing is released.
	/// </summary>
	internal static unsafe void ReleaseFixedBlock(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseCountedBuffer(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseSizedBlock(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reinterprets the handle as a ProxyLink and casts the result of ProxyLink_get to a crease
	/// pointer.
	/// </summary>
	internal static unsafe SlabShapeCrease* GetSlabShapeCreaseRef(NativeCreaseWeakHandle* h)
	{
		return (SlabShapeCrease*)ProxyLink_get((ProxyLink*)h);
	}

	internal static unsafe NativeCreaseWeakHandle* SetSlabShapeCreaseRef(NativeCreaseWeakHandle* h, SlabShapeCrease* ptr)
	{
		ReferenceableClass* pClass;
		// A null pointer clears the link; a non-null pointer is first passed through asReferenceableClass before it
		// is stored with ProxyLink_ctor.
		if (ptr != null)
		{
			SlabShapeCrease* ptr2 = ptr;
			ReferenceableClass* pClass2 = asReferenceableClass((ReferenceableClass*)ptr2);
			pClass = pClass2;
		}
		else
		{
			ReferenceableClass* pClass2 = null;
			pClass = pClass2;
		}
		ProxyLink_ctor((ProxyLink*)h, pClass);
		return h;
	}

	/// <summary>
	/// Reads the link through ProxyLink_get and casts the result to a vertex pointer.
	/// </summary>
	internal static unsafe SlabShapeVertex* GetSlabShapeVertexRef(NativeVertexWeakHandle* h)
	{
		return (SlabShapeVertex*)ProxyLink_get((ProxyLink*)h);
	}

	/// <summary>
	/// Same null handling as SetSlabShapeCreaseRef: null clears the link, and a non-null vertex
	/// goes through asReferenceableClass before ProxyLink_ctor stores it.
	/// </summary>
	internal static unsafe NativeVertexWeakHandle* SetSlabShapeVertexRef(NativeVertexWeakHandle* h, SlabShapeVertex* ptr)
	{
		ReferenceableClass* pClass;
		if (ptr != null)
		{
			SlabShapeVertex* ptr2 = ptr;
			ReferenceableClass* pClass2 = asReferenceableClass((ReferenceableClass*)ptr2);
			pClass = pClass2;
		}
		else
		{
			ReferenceableClass* pClass2 = null;
			pClass = pClass2;
		}
		ProxyLink_ctor((ProxyLink*)h, pClass);
		return h;
	}

	/// <summary>
	/// Returns the linked editor pointer read through ProxyLink_get.
	/// </summary>
	internal static unsafe SlabShapeEditorNative* GetSlabShapeEditorRef(NativeEditorWeakHandle* h)
	{
		return (SlabShapeEditorNative*)ProxyLink_get((ProxyLink*)h);
	}

	/// <summary>
	/// Behaves the same as CopyPointerArray: it memmoves count * 8 bytes and ignores the flag.
	/// </summary>
	internal static unsafe void CopyPointerBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unusedFlag)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// The byte count count * 8 is passed as both the destination size and the source length, so
	/// CopyMemoryChecked sees equal sizes. Example: count 5 passes 40 and 40.
	/// </summary>
	internal static unsafe void CopyPointerRange(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	internal static unsafe void ReleaseElementBlock(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Returns the linked wall placement data through ProxyLink_get.
	/// </summary>
	internal static unsafe WallPlacementPostProcessingServiceData* GetWallPlacementDataRef(ProxyLinkA* h)
	{
		return (WallPlacementPostProcessingServiceData*)ProxyLink_get((ProxyLink*)h);
	}

	/// <summary>
	/// Null clears the link, while a non-null pointer is passed through asReferenceableClass before
	/// ProxyLink_ctor stores it.
	/// </summary>
	internal static unsafe ProxyLinkA* SetWallPlacementDataRef(ProxyLinkA* h, WallPlacementPostProcessingServiceData* ptr)
	{
		ReferenceableClass* pClass;
		if (ptr != null)
		{
			WallPlacementPostProcessingServiceData* ptr2 = ptr;
			ReferenceableClass* pClass2 = asReferenceableClass((ReferenceableClass*)ptr2);
			pClass = pClass2;
		}
		else
		{
			ReferenceableClass* pClass2 = null;
			pClass = pClass2;
		}
		ProxyLink_ctor((ProxyLink*)h, pClass);
		return h;
	}

	/// <summary>
	/// Copies count elements of 48 bytes each with memmove. Example: count 2 moves 96 bytes; the
	/// flag is ignored.
	/// </summary>
	internal static unsafe void CopyWallPlacementBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unusedFlag)
	{
		memmove(toObj, fromObj, count * 48uL);
	}

	/// <summary>
	/// The count and buffer are ignored and nothing is released.
	/// </summary>
	internal static unsafe void ReleaseCountedBlock(ulong count, void* buffer)
	{
	}
}
