/*
 * Converts between managed proxy objects and native pointers in both directions. The ToNative
 * converters write a proxy's native pointer into a caller-supplied slot, and a
 * ManagedProxyToNativeParameter decides what a null proxy does: leave the slot untouched, write
 * zero, or raise ArgumentNullExceptionProxy. The FromNative readers turn a native pointer or
 * handle into a proxy or null; ScheduleHeightsOnSheetFromNative takes the object over and clears
 * the handle, while the custom-field-row and schedule-definition readers borrow it. Creator
 * methods wrap a typed native pointer in a proxy with a caller-given ownership flag and return it
 * as object. The Destroy methods run a type's destruct routine and free its block only when bit 0
 * of their flag is set, and the handle-zeroing helpers clear an eight-byte slot.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Stores the proxy's native pointer in *nativeObj as a 64-bit value. A null proxy has three
	/// outcomes, set by convParam_ptr: with no parameter the method returns and leaves the slot as
	/// it was, AllowNull writes 0, and any other option throws. Most ToNative converters below
	/// repeat this pattern, so a change to null handling here should be matched in them.
	/// </summary>
	internal static unsafe void ConvertCustomFieldNecessaryDataToNative(global::Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj, CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			// Without a parameter there is no option and no argument name to use, so the caller's
			// slot keeps its prior contents.
			if (convParam_ptr == null)
			{
				return;
			}
			// AllowNull turns a missing proxy into an explicit zero pointer, so the native side
			// does not see a stale value.
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			// The exception carries a function identifier, the argument name and the parameter's
			// own text, so the message can say which argument was missing.
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldNecessaryDataProxyTypeConverter.h", 67, "APICustomFieldNecessaryDataProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsCustomFieldNecessaryData();
	}

	/// <summary>
	/// Runs the destruct routine on h and, only if bit 0 of A_0 is set, frees the 64-byte block.
	/// With A_0 of 0 the object is destructed but its memory stays allocated. The method returns h
	/// in both cases.
	/// </summary>
	internal static unsafe void *DestroyCustomFieldInformation(CustomFieldInformation *h, uint A_0)
	{
		DestructCustomFieldInformation(h);
		// Only the low bit is tested, so A_0 of 3 frees the block just as A_0 of 1 does.
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 64u);
		}
		return (void *)h;
	}

	/// <summary>
	/// The destruct routine runs before delete because the object's memory may be released right
	/// after it. The sized delete here uses 24 bytes.
	/// </summary>
	internal static unsafe void *DestroyCustomFieldNecessaryData(CustomFieldNecessaryData *h, uint A_0)
	{
		DestructCustomFieldNecessaryData(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 24u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Writes zero into the first eight bytes at h, whatever else NativeBlock02 holds, and returns
	/// h so the call can be chained.
	/// </summary>
	internal static unsafe NativeBlock02 *ZeroBvbHandle(NativeBlock02 *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Same destruct-then-maybe-free order as the other Destroy methods, with a 24-byte sized
	/// delete when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void *DestroyCustomFieldValue(CustomFieldValue *h, uint A_0)
	{
		DestructCustomFieldValue(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 24u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Destructs the row object and, when bit 0 of A_0 is set, frees 232 bytes. This is the largest
	/// block released in this class.
	/// </summary>
	internal static unsafe void *DestroyCustomFieldOneRowData(CustomFieldOneRowData *h, uint A_0)
	{
		DestructCustomFieldOneRowData(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 232u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Destructs in place and frees 16 bytes only when bit 0 of A_0 is set. The returned pointer
	/// always equals h.
	/// </summary>
	internal static unsafe void *DestroyCustomFieldGraphics(CustomFieldGraphics *h, uint A_0)
	{
		DestructCustomFieldGraphics(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 16u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Clears the leading 64-bit slot at h to zero and returns h unchanged.
	/// </summary>
	internal static unsafe NativeBlock08 *ZeroOwHandle(NativeBlock08 *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The null test uses ==, so any equality operator that CustomFieldValueProxy defines takes
	/// part, unlike the converters below that use ReferenceEquals.
	/// </summary>
	internal static unsafe void CustomFieldValueToNative(Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj, CustomFieldValue** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldValueProxyTypeConverter.h", 67, "APICustomFieldValueProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsCustomFieldValue();
	}

	/// <summary>
	/// Reads the 64-bit pointer held in the handle, and zero gives a null proxy. Otherwise the
	/// proxy is built with owned set to false and the handle is left as it is, unlike
	/// ScheduleHeightsOnSheetFromNative, which clears the handle and passes true.
	/// </summary>
	internal static unsafe void CustomFieldOneRowDataFromNative(CustomFieldOneRowDataHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj)
	{
		long native_converted = *(long*)nativeObj;
		if (native_converted == 0L)
		{
			managedObj = null;
		}
		else
		{
			global::Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy localmanagedObj;
			CustomFieldOneRowData *a_p_A_0;
			a_p_A_0 = (CustomFieldOneRowData *)native_converted;
			// The same native address goes into the proxy and also stays in the handle, so the
			// proxy and the handle refer to one native row.
			localmanagedObj = new global::Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy(a_p_A_0, false);
			// The proxy is built in a local and assigned once, so managedObj is written only if
			// construction succeeds.
			managedObj = localmanagedObj;
		}
	}

	/// <summary>
	/// Converts a row proxy to its native pointer. It follows the same three-way null rule and
	/// throws from a different function identifier.
	/// </summary>
	internal static unsafe void CustomFieldOneRowDataToNative(Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, CustomFieldOneRowData** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldOneRowDataProxyTypeConverter.h", 72, "APICustomFieldOneRowDataProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsCustomFieldOneRowData();
	}

	/// <summary>
	/// The null check compares with default(GeometryObjectProxy), which is null for a reference
	/// type, through GeometryObjectProxy's equality. A non-null proxy supplies its node through the
	/// const getter. GeometryObjectToGNode is identical except that it uses the non-const getter.
	/// </summary>
	internal static unsafe void GNodeToNative(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == default(global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGNodeProxyTypeConverter.h", 96, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGNode();
	}

	/// <summary>
	/// Differs from GNodeToNative only in calling getNativeObjectAsGNode, so callers pick the
	/// mutable or const node by choosing the converter.
	/// </summary>
	internal static unsafe void GeometryObjectToGNode(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == default(global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGNodeProxyTypeConverter.h", 115, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsGNode();
	}

	/// <summary>
	/// Wraps the native pointer in a new proxy and passes owned through unchanged. The return type
	/// is object, so each creator has the same shape. MarshalAs U1 carries the bool across the
	/// native boundary as one byte.
	/// </summary>
	internal static unsafe object CustomInitialColorProxy_CustomInitialColor_Creator(CustomInitialColor *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ReferenceEquals tests identity only, so no equality overload on BoundingBoxXYZProxy can make
	/// a non-null proxy count as null here. The native target type is BoundedSpace, not a type of
	/// the proxy's own name.
	/// </summary>
	internal static unsafe void BoundedSpaceToNative(Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (object.ReferenceEquals(managedObj, null))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\UtilityAPI\inc\APIBoundedSpaceProxyTypeConverter.h", 72, "APIBoundedSpaceProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsBoundedSpace();
	}

	/// <summary>
	/// Maps a RenderingSettingsProxy to a GRenderSettings pointer and uses the identity-only null
	/// test.
	/// </summary>
	internal static unsafe void RenderSettingsToNative(Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (object.ReferenceEquals(managedObj, null))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GraphicsAPI\inc\APIGRenderSettingsProxyTypeConverter.h", 80, "APIGRenderSettingsProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsGRenderSettings();
	}

	/// <summary>
	/// Uses the == null check and the usual outcomes: untouched slot, zero, or exception.
	/// </summary>
	internal static unsafe void ViewOrientation3DToNative(Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIViewOrientation3DProxyTypeConverter.h", 67, "APIViewOrientation3DProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsViewOrientation3D();
	}

	/// <summary>
	/// Creates a View3DProxy around a DBView3d pointer. Whether the proxy owns it is left to the
	/// caller's flag.
	/// </summary>
	internal static unsafe object View3DProxy_DBView3d_Creator(DBView3d *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.View3DProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Pairs the native DBViewAnonDrafting type with ViewDraftingProxy, so the proxy name does not
	/// follow the native name.
	/// </summary>
	internal static unsafe object ViewDraftingProxy_DBViewAnonDrafting_Creator(DBViewAnonDrafting *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ViewDraftingProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Uses the identity-only null test. On success the slot receives the Viewport pointer from the
	/// proxy.
	/// </summary>
	internal static unsafe void ViewportToNative(Autodesk.Revit.Proxy.DB.ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (object.ReferenceEquals(managedObj, null))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Revit\RevitDBAPI\inc\APIViewportProxyTypeConverter.h", 76, "APIViewportProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsViewport();
	}

	/// <summary>
	/// Wraps a DBViewDrafting pointer in a ViewSheetProxy, another case where the proxy and native
	/// type names differ.
	/// </summary>
	internal static unsafe object ViewSheetProxy_DBViewDrafting_Creator(DBViewDrafting *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ViewSheetProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the native plan view range pointer, or applies the AllowNull and exception rules when
	/// the proxy is null.
	/// </summary>
	internal static unsafe void PlanViewRangeToNative(Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIPlanViewRangeProxyTypeConverter.h", 67, "APIPlanViewRangeProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsPlanViewRange();
	}

	/// <summary>
	/// Returns a ViewPlanProxy for the given DBViewPlan pointer, with the ownership flag passed
	/// straight through.
	/// </summary>
	internal static unsafe object ViewPlanProxy_DBViewPlan_Creator(DBViewPlan *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ViewPlanProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Converts image type options and reports the ImageTypeOptions converter's own function
	/// identifier on failure.
	/// </summary>
	internal static unsafe void ImageTypeOptionsToNative(Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIImageTypeOptionsProxyTypeConverter.h", 72, "APIImageTypeOptionsProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsImageTypeOptions();
	}

	/// <summary>
	/// Wraps a DBViewRendering pointer in an ImageViewProxy.
	/// </summary>
	internal static unsafe object ImageViewProxy_DBViewRendering_Creator(DBViewRendering *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ImageViewProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Builds a new ColorProxy from the 32-bit value at nativeObj. Unlike the pointer readers there
	/// is no zero check, so a stored 0 still yields a proxy, not null.
	/// </summary>
	internal static unsafe void ColorFromNative(uint *nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
	{
		managedObj = new global::Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
	}

	/// <summary>
	/// The color travels by value: getAColor's result is written as four bytes into the uint slot
	/// instead of a pointer being stored.
	/// </summary>
	internal static unsafe void AColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint *nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			// Under AllowNull the method returns without writing, so the slot keeps its earlier
			// value instead of getting 0 as the pointer converters do.
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\UtilityAPI\Source\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		else
		{
			*(int*)nativeObj = (int)managedObj.getAColor();
		}
	}

	/// <summary>
	/// Takes the native object over: zero in the handle yields null, and otherwise the handle is
	/// cleared before a proxy is built with owned set to true, so the proxy becomes its only
	/// holder.
	/// </summary>
	internal static unsafe void ScheduleHeightsOnSheetFromNative(ScheduleHeightsHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj)
	{
		long native_converted = *(long*)nativeObj;
		if (native_converted == 0L)
		{
			managedObj = null;
		}
		else
		{
			global::Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy localmanagedObj;
			ScheduleHeightsOnSheet *a_p_A_0;
			a_p_A_0 = (ScheduleHeightsOnSheet *)native_converted;
			*(long*)nativeObj = 0L;
			// Because the handle now holds zero, code that later destroys the handle's contents
			// finds nothing to release, and only the proxy has the address.
			localmanagedObj = new global::Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy(a_p_A_0, true);
			managedObj = localmanagedObj;
		}
	}

	/// <summary>
	/// Copies count four-byte elements through memmove_s, which handles overlapping ranges. Both
	/// size arguments are count times four, for example 5 elements giving 20 bytes, so the
	/// destination size always equals the copy length.
	/// </summary>
	internal static unsafe void CopyFourByteElements(void* toObj, void* fromObj, global::System.UInt64 count)
	{
		System.UInt64 destinationSizeByte = count * 4UL;
		System.UInt64 sourceSizeByte = count * 4UL;
		memmove_s(toObj, destinationSizeByte, fromObj, sourceSizeByte);
	}

	/// <summary>
	/// The body is empty, so a call has no effect on either argument.
	/// </summary>
	internal static unsafe void DoNothing(global::System.UInt64 A_0, void* A_1)
	{
	}

	/// <summary>
	/// Takes the native pointer directly, not a handle, and yields null for a null pointer.
	/// Otherwise it returns a proxy built with owned set to false and leaves nothing at the source
	/// to clear.
	/// </summary>
	internal static unsafe void ScheduleDefinitionFromNative(ScheduleSchema *nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy managedObj)
	{
		ScheduleSchema *native_converted = nativeObj;
		if (native_converted == null)
		{
			managedObj = null;
		}
		else
		{
			global::Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy localmanagedObj;
			ScheduleSchema *a_p_A_0;
			a_p_A_0 = native_converted;
			localmanagedObj = new global::Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy(a_p_A_0, false);
			managedObj = localmanagedObj;
		}
	}

	/// <summary>
	/// Converts schedule export options by the same rules: no parameter leaves the slot, AllowNull
	/// writes zero, and any other option throws.
	/// </summary>
	internal static unsafe void ViewScheduleExportOptionsToNative(Autodesk.Revit.Proxy.DB.ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIViewScheduleExportOptionsProxyTypeConverter.h", 67, "APIViewScheduleExportOptionsProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsViewScheduleExportOptions();
	}

	/// <summary>
	/// Destructs the schedule heights object and frees 40 bytes when bit 0 of A_0 is set. The
	/// pointer is returned in every path.
	/// </summary>
	internal static unsafe void *DestroyScheduleHeightsOnSheet(ScheduleHeightsOnSheet *h, uint A_0)
	{
		DestructScheduleHeightsOnSheet(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 40u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Wraps a DBViewSchedule pointer in a ViewScheduleProxy with the given ownership flag.
	/// </summary>
	internal static unsafe object ViewScheduleProxy_DBViewSchedule_Creator(DBViewSchedule *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ViewScheduleProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a DBViewSection pointer in a ViewSectionProxy.
	/// </summary>
	internal static unsafe object ViewSectionProxy_DBViewSection_Creator(DBViewSection *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ViewSectionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destructs the exporter options object and frees its 40-byte block only when bit 0 of A_0 is
	/// set.
	/// </summary>
	internal static unsafe void *DestroyDatasmithRevitExporterOptions(DatasmithRevitExporterOptions *h, uint A_0)
	{
		DestructDatasmithRevitExporterOptions(h);
		if ((A_0 & 1) != 0)
		{
			delete((void *)h, 40u);
		}
		return (void *)h;
	}

	/// <summary>
	/// Builds the exporter options proxy around the native pointer, with owned passed through.
	/// </summary>
	internal static unsafe object DatasmithRevitExporterOptionsProxy_DatasmithRevitExporterOptions_Creator(DatasmithRevitExporterOptions *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.DatasmithRevitExporterOptionsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Uses the identity-only null test. A non-null proxy supplies its Leader pointer.
	/// </summary>
	internal static unsafe void ConvertLeaderToNative(Autodesk.Revit.Proxy.DB.LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (object.ReferenceEquals(managedObj, null))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APILeaderProxyTypeConverter.h", 76, "APILeaderProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsLeader();
	}

	/// <summary>
	/// Returns a DatumPlaneProxy over the native datum plane pointer.
	/// </summary>
	internal static unsafe object DatumPlaneProxy_DatumPlane_Creator(DatumPlane *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.DatumPlaneProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Creates the diameter dimension options proxy, and the ownership flag goes into the
	/// constructor unchanged.
	/// </summary>
	internal static unsafe object DiameterDimensionGeometryOptionsProxy_DiameterDimensionGeometryOptions_Creator(DiameterDimensionGeometryOptions *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Uses ReferenceEquals for the null test and writes the native format options pointer on
	/// success.
	/// </summary>
	internal static unsafe void ConvertFormatOptionsToNative(Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (object.ReferenceEquals(managedObj, null))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\UtilityAPI\inc\APIFormatOptionsProxyTypeConverter.h", 67, "APIFormatOptionsProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsFormatOptions();
	}

	/// <summary>
	/// Two bits of A_0 matter here. Bit 0 decides whether the memory is released at all. When it is
	/// set, bit 2 picks the path: with bit 2 clear the block goes to delete; with bit 2 set it goes to
	/// a sized delete of 80 bytes. The call on h always runs first, whatever the flags.
	/// </summary>
	internal static unsafe void *DestroyDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting *h, uint A_0)
	{
		DestructDimensionEqualityLabelFormatting(h);
		if ((A_0 & 1) != 0)
		{
			// A_0 of 1 takes the delete path, and A_0 of 5 takes the sized delete. A_0 of 4 alone
			// releases nothing.
			if ((A_0 & 4) == 0)
			{
				// The unsized delete takes no byte count, unlike every other release in this
				// class.
				delete((void *)h);
			}
			else
			{
				delete((void *)h, 80u);
			}
		}
		// The returned value equals h in every path, including after release, so after a freeing
		// call it is only an address.
		return (void *)h;
	}

	/// <summary>
	/// The whole conversion is delegated to NativeToDimensionEqualityLabelFormatting, which receives the same pointer and reference.
	/// </summary>
	internal static unsafe void DimensionEqualityLabelFormattingFromNative(DimensionEqualityLabelFormatting *nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj)
	{
		NativeToDimensionEqualityLabelFormatting(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Follows the shared null rules for the equality label formatting proxy. A non-null proxy
	/// writes its native pointer.
	/// </summary>
	internal static unsafe void DimensionEqualityLabelFormattingToNative(Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj, DimensionEqualityLabelFormatting** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIDimensionEqualityLabelFormattingProxyTypeConverter.h", 80, "APIDimensionEqualityLabelFormattingProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsDimensionEqualityLabelFormatting();
	}

	/// <summary>
	/// The LineProxy is cast up to GeometryObjectProxy, so the base type's equality decides the
	/// null case. This converter and LineToNative differ only in using the const or the non-const
	/// getter.
	/// </summary>
	internal static unsafe void ConstLineToNative(Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if ((global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)managedObj == default(global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGLineProxyTypeConverter.h", 96, "APIGLineProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGLine();
	}

	/// <summary>
	/// The same null handling as ConstLineToNative, but the slot receives the line from the
	/// non-const getter.
	/// </summary>
	internal static unsafe void LineToNative(Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if ((global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)managedObj == default(global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGLineProxyTypeConverter.h", 115, "APIGLineProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsGLine();
	}

	/// <summary>
	/// Sets the eight-byte slot at h to zero and hands back the same pointer.
	/// </summary>
	internal static unsafe NativeBufferHandle *ZeroBvtHandle(NativeBufferHandle *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Zeroes the first 64 bits of the block and returns h.
	/// </summary>
	internal static unsafe NativeBlock013 *ZeroGsHandle(NativeBlock013 *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Clears the list handle's leading slot to zero and returns h for chaining.
	/// </summary>
	internal static unsafe NativeLineList *ZeroBvuHandle(NativeLineList *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Writes 0 into the slot at h and returns h.
	/// </summary>
	internal static unsafe NativeSlotHandle *ZeroBvvHandle(NativeSlotHandle *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Zeroes the leading 64-bit field and returns the same address.
	/// </summary>
	internal static unsafe NativeBlock001 *ZeroAdkHandle(NativeBlock001 *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Converts dimension geometry options under the shared null rules, using the == null test.
	/// </summary>
	internal static unsafe void ConvertDimensionGeometryOptionsToNative(Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIDimensionGeometryOptionsProxyTypeConverter.h", 76, "APIDimensionGeometryOptionsProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsDimensionGeometryOptions();
	}

	/// <summary>
	/// Copies the pointer into a local first, so the proxy receives the same pointer and flag it
	/// was given.
	/// </summary>
	internal static unsafe object DimensionGeometryOptionsProxy_DimensionGeometryOptions_Creator(DimensionGeometryOptions *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		DimensionGeometryOptions *n = pNativeObj;
		return new global::Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy(n, owned);
	}

	/// <summary>
	/// Wraps a native Dimension pointer in a DimensionProxy.
	/// </summary>
	internal static unsafe object DimensionProxy_Dimension_Creator(Dimension *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.DimensionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Maps OrdinateDimensionSettingProxy to the native OrdinateDimSetting type, whose name differs
	/// from the proxy's.
	/// </summary>
	internal static unsafe void ConvertOrdinateDimensionSettingToNative(Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if (managedObj == null)
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIOrdinateDimSettingProxyTypeConverter.h", 80, "APIOrdinateDimSettingProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsOrdinateDimSetting();
	}

	/// <summary>
	/// Clears the first eight bytes of the equality label list handle and returns h.
	/// </summary>
	internal static unsafe NativeEqualityLabelList *ZeroAfvHandle(NativeEqualityLabelList *h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Pairs the native DimensionStyle with DimensionTypeProxy.
	/// </summary>
	internal static unsafe object DimensionTypeProxy_DimensionStyle_Creator(DimensionStyle *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.DimensionTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Returns a proxy over the native element-intersects-element filter, with ownership as the
	/// caller says.
	/// </summary>
	internal static unsafe object ElementIntersectsElementFilterProxy_ElementIntersectsElementFilter_Creator(ElementIntersectsElementFilter *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ElementIntersectsElementFilterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A SolidProxy maps to a GBRep pointer through the const getter, after the
	/// GeometryObjectProxy-based null test.
	/// </summary>
	internal static unsafe void ConvertSolidToNative(Autodesk.Revit.Proxy.DB.SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam_ptr)
	{
		if ((global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)managedObj == default(global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy))
		{
			if (convParam_ptr == null)
			{
				return;
			}
			if (convParam_ptr.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0;
				return;
			}
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGBRepProxyTypeConverter.h", 96, "APIGBRepProxyTypeConverter::ManagedToNative"), convParam_ptr.ArgName, convParam_ptr.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsConstGBRep();
	}

	/// <summary>
	/// Wraps the native element-intersects filter pointer in its proxy, passing owned unchanged.
	/// </summary>
	internal static unsafe object ElementIntersectsFilterProxy_ElementIntersectsFilter_Creator(ElementIntersectsFilter *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.ElementIntersectsFilterProxy(pNativeObj, owned);
	}

}
