/*
 * Converts between managed proxy objects and native pointers, and runs the load and exit
 * bookkeeping for the native module. Converters that go from native to managed mostly read the
 * first 8 bytes at the native address as a handle. A zero handle gives null. A non-zero handle is
 * either wrapped in a new proxy or passed to a helper. Many other methods return their argument
 * unchanged, store or swap a raw pointer value, copy bytes, or have empty bodies. The module part
 * shares the static counters and flags lhx, lhp, lhy, lhw, lic and lhz. InitializeNativeModule
 * raises lhx and, on failure, undoes it through HandleUnloadFailure before throwing
 * b.ModuleLoadException.
 */
using System;

using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Diagnostics;
using System.Reflection;
using MethodBase = System.Reflection.MethodBase;

internal partial class Module1 {

   /// <summary>
   /// Passes the proxy, the destination pointer slot and the conversion parameter to GNodeToNative.
   /// ConvertGeometryObjectToNativeNode has the same signature but calls GeometryObjectToGNode
   /// instead.
   /// </summary>
   internal static unsafe void ConvertGeometryObjectToNative ( ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      GNodeToNative ( managedObj, nativeObj, convParam );
   }

   /// <summary>
   /// Returns the pointer it was given unchanged. Every Forward* method below does the same for its
   /// own pointer type.
   /// </summary>
   internal static unsafe GNode* ForwardGNodePointer ( GNode* t )
   {
      return t;
   }

   [return:MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsNullNativeHandle ( bay* x, void* unused )
   {
      // Treats the first 8 bytes at x as a 64-bit handle and reports true when it is zero.
      return *((long*)x) == 0L;
   }

   internal static unsafe void ConvertPlanViewRangeErrorToManaged ( PlanViewRangeError.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PlanViewRangeErrorProxy managedObj, _api_proxytype_tag_enum tag )
   {
      // Reinterprets the first 4 bytes at nativeObj as an int and casts it to the proxy enum. No
      // range check is made, so a value with no named member still comes through as that number.
      managedObj = (Autodesk.Revit.Proxy.DB.PlanViewRangeErrorProxy)(*((int*)nativeObj));
   }

   internal static unsafe std.rx* ForwardStdRxPointer ( std.rx* _Arg )
   {
      return _Arg;
   }

   internal static unsafe void ConvertScheduleHeightsOnSheetToManaged ( ScheduleHeightsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      // Reads the stored pointer once, so the zero test and the cast below see the same value even
      // though the slot is cleared afterwards.
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         // The slot is set to zero after the pointer is taken, before the proxy is built. For a
         // handle of 0x1000, the proxy receives 0x1000 with true and the slot then reads 0, so a
         // second call on the same slot yields null.
         ScheduleHeightsOnSheet* native = (ScheduleHeightsOnSheet*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy(native, true);
      }
   }

   /// <summary>
   /// A zero handle short-circuits to null, so NativeToCurve is only reached with a non-empty handle.
   /// </summary>
   internal static unsafe void ConvertCurveToManaged ( CurveHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_owner tag )
   {
      if (*((long*)nativeObj) == 0L)
      {
         managedObj = null;
      }
      else
      {
         NativeToCurve ( nativeObj, ref managedObj );
      }
   }

   internal static unsafe void ConvertLeaderToManaged ( NativeBlock074* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToLeader ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLineToNative ( ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      LineToNative ( managedObj, nativeObj, convParam );
   }

   internal static unsafe void ConvertLinearDimensionOptionsToManaged ( NativeBlock090* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToLinearDimensionGeometryOptions ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertArcToNative ( ref Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      ywy ( managedObj, nativeObj, convParam );
   }

   internal static unsafe void ConvertAngularDimensionOptionsToManaged ( NativeAngularOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToAngularDimensionGeometryOptions ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertRadialDimensionOptionsToManaged ( NativeRadialOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToRadialDimensionGeometryOptions ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertDiameterDimensionOptionsToManaged ( NativeDiameterOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToDiameterDimensionGeometryOptions ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertArcLengthDimensionOptionsToManaged ( NativeArcLengthOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToArcLengthDimensionGeometryOptions ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertGeometryObjectToManaged ( NativeBlock015* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToGeometryObject ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLabelFormattingToManaged ( DimensionEqualityLabelFormatting* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToDimensionEqualityLabelFormatting ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLabelFormattingToNative ( ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj, DimensionEqualityLabelFormatting** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      DimensionEqualityLabelFormattingToNative ( managedObj, nativeObj, convParam );
   }

   internal static unsafe DimensionEqualityLabelFormatting* ForwardLabelFormattingPointer ( DimensionEqualityLabelFormatting* t )
   {
      return t;
   }

   internal static unsafe void ConvertExternalDataManagerServerToManaged ( IExternalDataManagerServer* nativeObj, ref Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase managedObj, _api_proxytype_tag_interface tag )
   {
      NativeToExternalDataManagerServer ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertExternalDataManagerCommandToManaged ( ExternalDataManagerCommand* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToExternalDataManagerCommand ( nativeObj, ref managedObj );
   }

   /// <summary>
   /// A zero handle gives null, and NativeToCurveLoop only ever sees a non-empty loop handle.
   /// </summary>
   internal static unsafe void ConvertCurveLoopToManaged ( buf* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_owner tag )
   {
      if (*((long*)nativeObj) == 0L)
      {
         managedObj = null;
      }
      else
      {
         NativeToCurveLoop ( nativeObj, ref managedObj );
      }
   }

   /// <summary>
   /// Reads the handle like ConvertScheduleHeightsOnSheetToManaged but leaves the native slot as it
   /// was.
   /// </summary>
   internal static unsafe void ConvertCustomFieldOneRowDataToManaged ( CustomFieldOneRowDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, _api_proxytype_tag_owner tag )
   {
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         CustomFieldOneRowData* native = (CustomFieldOneRowData*)handle;
         // The proxy is built with false, and the slot keeps its pointer. Unlike the converters
         // that pass true, a second call with the same slot gives a second proxy for the same
         // address.
         managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy(native, false);
      }
   }

   internal static unsafe void ConvertCustomFieldValueToNative ( ref Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj, CustomFieldValue** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      CustomFieldValueToNative ( managedObj, nativeObj, convParam );
   }

   internal static unsafe CustomFieldValue* ForwardCustomFieldValuePointer ( CustomFieldValue* t )
   {
      return t;
   }

   internal static unsafe void ConvertCustomFieldGraphicsToNative ( ref Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj, CustomFieldGraphics** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      ManagedToNativeCustomFieldGraphics ( managedObj, nativeObj, convParam );
   }

   internal static unsafe CustomFieldGraphics* ForwardCustomFieldGraphicsPointer ( CustomFieldGraphics* t )
   {
      return t;
   }

   internal static unsafe void ConvertCustomFieldOneRowDataToNative ( ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, CustomFieldOneRowData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      CustomFieldOneRowDataToNative ( managedObj, nativeObj, convParam );
   }

   internal static unsafe void ConvertCustomFieldValueToManaged ( CustomFieldValue* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToCustomFieldValue ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertCustomFieldGraphicsToManaged ( CustomFieldGraphics* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToCustomFieldGraphics ( nativeObj, ref managedObj );
   }

   internal static unsafe ExternalDataManagerDataItem* ForwardDataItemPointer ( ExternalDataManagerDataItem* t )
   {
      return t;
   }

   internal static unsafe GUIDvalue* ForwardGuidPointer ( GUIDvalue* t )
   {
      return t;
   }

   internal static unsafe void ConvertExternalDataManagerDataItemToManaged ( ExternalDataManagerDataItem* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToExternalDataManagerDataItem ( nativeObj, ref managedObj );
   }

   internal static unsafe long* ForwardLongPointer ( long* t )
   {
      return t;
   }

   /// <summary>
   /// Same signature as ConvertGeometryObjectToNative, but routes through GeometryObjectToGNode
   /// rather than GNodeToNative.
   /// </summary>
   internal static unsafe void ConvertGeometryObjectToNativeNode ( ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      GeometryObjectToGNode ( managedObj, nativeObj, convParam );
   }

   internal static unsafe GNode* ForwardGNodeHandle ( GNode* t )
   {
      return t;
   }

   internal static unsafe AString* ForwardAStringPointer ( AString* t )
   {
      return t;
   }

   internal static unsafe Trf* ForwardTrfPointer ( Trf* t )
   {
      return t;
   }

   internal static unsafe void ConvertHostOrLinkElementIdToManaged ( HostOrLinkElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj, _api_proxytype_tag_hostorlinkelementid tag )
   {
      NativeToLinkElementId ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertInitialColorToManaged ( NativeBlock062* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToInitialColor ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertInitialIntensityToManaged ( NativeBlock065* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToInitialIntensity ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLightDistributionToManaged ( NativeBlock079* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToLightDistribution ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLightFamilyToManaged ( NativeBlock080* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      // The lighting converters LightFamily, LightType, LightGroupManager and LightGroup all
      // follow the clear-and-wrap pattern: zero gives null, and otherwise the slot is zeroed and
      // the proxy gets true.
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         LightFamily* native = (LightFamily*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy(native, true);
      }
   }

   internal static unsafe void ConvertLightTypeToManaged ( NativeBlock085* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         LightType* native = (LightType*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy(native, true);
      }
   }

   internal static unsafe void ConvertLightGroupManagerToManaged ( NativeBlock081* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         LightGroupManager* native = (LightGroupManager*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy(native, true);
      }
   }

   internal static unsafe void ConvertLightGroupToManaged ( NativeBlock082* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         LightGroupProxy* native = (LightGroupProxy*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(native, true);
      }
   }

   internal static unsafe void ConvertLightShapeToManaged ( NativeBlock084* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToLightShape ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertLossFactorToManaged ( NativeBlock092* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToLossFactor ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertModelPathToManaged ( NativeBlock094* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToModelPath ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertPlaneToManaged ( NativeBlock126* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToPlane ( nativeObj, ref managedObj );
   }

   internal static unsafe void ConvertCustomFieldDataToManaged ( buz* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      // CustomFieldData uses the clearing form, unlike the two CustomFieldOneRowData converters,
      // which leave the slot intact and pass false.
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         CustomFieldData* native = (CustomFieldData*)handle;
         *((long*)nativeObj) = 0L;
         managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldDataProxy(native, true);
      }
   }

   internal static unsafe void ConvertTableCellParameterDataToNative ( ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag )
   {
      ManagedToNativeTableCellCombinedParameterData ( managedObj, nativeObj, convParam );
   }

   internal static unsafe TableCellCombinedParameterData* ForwardTableCellParameterDataPointer ( TableCellCombinedParameterData* t )
   {
      return t;
   }

   internal static unsafe void ConvertTableCellParameterDataToManaged ( TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      npr ( nativeObj, ref managedObj );
   }

   internal static unsafe ScheduleFieldId* ForwardScheduleFieldIdPointer ( ScheduleFieldId* t )
   {
      return t;
   }

   internal static unsafe void ConvertScheduleSortGroupFieldToManaged ( ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      CopyScheduleSortGroupFieldFromNative ( nativeObj, ref managedObj );
   }

   internal static unsafe ScheduleSortGroupField* ForwardScheduleSortGroupFieldPointer ( ScheduleSortGroupField* t )
   {
      return t;
   }

   internal static unsafe void ConvertScheduleFilterToManaged ( ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      CopyScheduleFilterFromNative ( nativeObj, ref managedObj );
   }

   internal static unsafe ScheduleFilter* ForwardScheduleFilterPointer ( ScheduleFilter* t )
   {
      return t;
   }

   internal static unsafe void ConvertSchedulableFieldToManaged ( SchedulableField* nativeObj, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      npm ( nativeObj, ref managedObj );
   }

   internal static unsafe bool* ForwardBoolPointer ( bool* _Arg )
   {
      return _Arg;
   }

   internal static unsafe std.aba* ForwardStdAbaPointer ( std.aba* _Arg )
   {
      return _Arg;
   }

   internal static unsafe bool* ForwardBoolPointerAlt ( bool* _Arg )
   {
      return _Arg;
   }

   internal static unsafe std.piecewise_construct_t* ForwardPiecewiseConstructPointer ( std.piecewise_construct_t* _Arg )
   {
      return _Arg;
   }

   internal static unsafe NativeMoveHandle* ForwardStdRuPointer ( NativeMoveHandle* _Arg )
   {
      return _Arg;
   }

   internal static unsafe ARuntimeClass** ForwardRuntimeClassPointer ( ARuntimeClass** _Arg )
   {
      return _Arg;
   }

   /// <summary>
   /// Writes the address held in value itself, not the pointer it points to, into the first 8 bytes
   /// of self, then returns self. DereferenceTupleRuntimeClass reads that same field back.
   /// </summary>
   internal static unsafe std.avm* StoreRuntimeClassPointer ( std.avm* self, ARuntimeClass** value )
   {
      *((long*)self) = (long)value;
      return self;
   }

   /// <summary>
   /// Empty body: nothing at *_Obj is released or changed.
   /// </summary>
   internal static unsafe void DestroyPointerHolder ( std.avc** _Obj )
   {
   }

   internal static unsafe std.avn* ForwardStdAvnPointer ( std.avn* _Val )
   {
      return _Val;
   }

   /// <summary>
   /// Empty body: the node at _Ptr is left in place and no allocator call is made.
   /// </summary>
   internal static unsafe void DeallocateNodePointer ( avh* _Al, std.avn* _Ptr )
   {
   }

   internal static unsafe std.avc* ExchangeRawPointer ( std.avc** _Val, void** _New_val )
   {
      // Plain exchange with no Interlocked call: the old value is saved, overwritten with the
      // value at _New_val, and returned. If the slot holds A and _New_val holds B, the slot ends
      // as B and A is returned, while _New_val still holds B.
      long previous = *((long*)_Val);
      *((long*)_Val) = *((long*)_New_val);
      return (std.avc*)previous;
   }

   internal static unsafe std.avf* ForwardStdAvfPointer ( std.avf* _Val )
   {
      return _Val;
   }

   internal static unsafe std.cne* ForwardStdCnePointer ( std.cne* _Val )
   {
      return _Val;
   }

   internal static unsafe std.cng* ForwardStdCngPointer ( std.cng* _Val )
   {
      return _Val;
   }

   internal static unsafe buf* ForwardCurveLoopPointer ( buf* _Arg )
   {
      return _Arg;
   }

   internal static unsafe NativeBlock124* ForwardOyPointer ( NativeBlock124* _Arg )
   {
      return _Arg;
   }

   internal static unsafe NativeBlock013* ForwardGsPointer ( NativeBlock013* _Arg )
   {
      return _Arg;
   }

   internal static unsafe CustomFieldOneRowDataHandle* ForwardCustomFieldOneRowPointer ( CustomFieldOneRowDataHandle* _Arg )
   {
      return _Arg;
   }

   internal static unsafe NativeBlock004* ForwardCfvPointer ( NativeBlock004* _Arg )
   {
      return _Arg;
   }

   internal static unsafe std.cne* ForwardStdCnePointerAlt ( std.cne* _Val )
   {
      return _Val;
   }

   internal static unsafe std.cng* ForwardStdCngPointerAlt ( std.cng* _Val )
   {
      return _Val;
   }

   [return:MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsRuntimeClassPointerLess ( std.avo* self, ARuntimeClass** _Left, ARuntimeClass** _Right )
   {
      // Compares the two stored pointer values as unsigned 64-bit numbers. For example,
      // 0x8000000000000000 is greater than 0x1 here, though a signed comparison would order them
      // the other way.
      return (ulong)(*((long*)_Left)) < (ulong)(*((long*)_Right));
   }

   /// <summary>
   /// Reinterprets self as the other type at the same address; no data is read or moved.
   /// </summary>
   internal static unsafe std.avf* CastToStdAvf ( std.avg* self )
   {
      return (std.avf*)self;
   }

   internal static unsafe std.avo* CastToStdAvo ( std.avg* self )
   {
      return (std.avo*)self;
   }

   /// <summary>
   /// Same reinterpreting cast, from Record107 to std.avo.
   /// </summary>
   internal static unsafe std.avo* CastStdAvpToAvo ( Record107* self )
   {
      return (std.avo*)self;
   }

   /// <summary>
   /// Passes self, reinterpreted as ld*, to NewElementIdListHead and stores the returned value into
   /// the first 8 bytes of self.
   /// </summary>
   internal static unsafe void AssignKyValue ( std.ky* self )
   {
      *((long*)self) = NewElementIdListHead ( (ld*)self );
   }

   /// <summary>
   /// Unlike ConvertCurveToManaged, this has no zero check, so NativeToCurve receives the handle as is.
   /// </summary>
   internal static unsafe void ConvertCurveToNative ( CurveHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToCurve ( nativeObj, ref managedObj );
   }

   /// <summary>
   /// No zero check here either, so NativeToCurveLoop receives the handle unchanged.
   /// </summary>
   internal static unsafe void ConvertCurveLoopToNative ( buf* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      NativeToCurveLoop ( nativeObj, ref managedObj );
   }

   /// <summary>
   /// Same body as ConvertCustomFieldOneRowDataToManaged; only the type of the last parameter
   /// differs.
   /// </summary>
   internal static unsafe void ConvertCustomFieldOneRowDataToManagedAlt ( CustomFieldOneRowDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, _api_proxytype_tag_refclass tag )
   {
      long handle = *((long*)nativeObj);

      if (handle == 0L)
      {
         managedObj = null;
      }
      else
      {
         CustomFieldOneRowData* native = (CustomFieldOneRowData*)handle;
         managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy(native, false);
      }
   }

   internal static unsafe std.lo** ForwardStdLoPointer ( std.lo** _Arg )
   {
      return _Arg;
   }

   /// <summary>
   /// Reinterprets the address _Val as a pointer to an ARuntimeClass pointer, without reading
   /// memory.
   /// </summary>
   internal static unsafe ARuntimeClass** CastStdAvnToRuntimeClass ( std.avn* _Val )
   {
      return (ARuntimeClass**)_Val;
   }

   internal static unsafe std.avc** ForwardStdAvcPointer ( std.avc** _Arg )
   {
      return _Arg;
   }

   /// <summary>
   /// Same store as StoreRuntimeClassPointer: the address _This_arg goes into the first 8 bytes of
   /// self, and self is returned for chaining.
   /// </summary>
   internal static unsafe std.avm* StoreRuntimeClassThisArg ( std.avm* self, ARuntimeClass** _This_arg )
   {
      *((long*)self) = (long)_This_arg;
      return self;
   }

   internal static unsafe std.avm* ForwardStdAvmPointer ( std.avm* _Arg )
   {
      return _Arg;
   }

   internal static unsafe void ForwardConstructPiecewise ( avh* _Al, std.avn* _Ptr, std.piecewise_construct_t* piecewise, std.avm* first, NativeMoveHandle* second )
   {
      // Passes all five arguments unchanged to ConstructTreeNodeValue.
      ConstructTreeNodeValue ( _Al, _Ptr, piecewise, first, second );
   }

   /// <summary>
   /// Copies the pointer value from source into _Obj. Source keeps its value, so both slots then
   /// hold the same pointer.
   /// </summary>
   internal static unsafe void CopyStdAvcPointer ( std.avc** _Obj, std.avc** source )
   {
      *((long*)_Obj) = *((long*)source);
   }

   internal static unsafe std.avc** ForwardStdAvcPointerAlt ( std.avc** _Arg )
   {
      return _Arg;
   }

   /// <summary>
   /// Empty body: the node is not freed.
   /// </summary>
   internal static unsafe void NoOpNodeDeallocate ( avh* allocator, std.avn* node )
   {
   }

   internal static unsafe std.avf* ForwardStdAvfPointerAlt ( std.avf* _Val )
   {
      return _Val;
   }

   internal static unsafe void DestroyStdAvg ( std.avg* self )
   {
      // Hands FreeHeldTreeNode the same address twice, viewed as two different types.
      FreeHeldTreeNode ( (std.avf*)self, (avh*)self );
   }

   /// <summary>
   /// Stores the result of TreeNodeMaxSize, computed on self viewed as avh*, into the first 8 bytes
   /// of self.
   /// </summary>
   internal static unsafe void ComputeStdAvgValue ( std.avg* self )
   {
      *((long*)self) = TreeNodeMaxSize ( (avh*)self );
   }

   /// <summary>
   /// Returns self; the exactArgs value does not affect the result.
   /// </summary>
   internal static unsafe NativeMoveHandle* ForwardExactArgsRu ( NativeMoveHandle* self, std._Exact_args_t exactArgs )
   {
      return self;
   }

   /// <summary>
   /// Same store as StoreRuntimeClassThisArg; the exactArgs argument plays no part.
   /// </summary>
   internal static unsafe std.avm* StoreExactArgsRuntimeClass ( std.avm* self, std._Exact_args_t exactArgs, ARuntimeClass** _This_arg )
   {
      *((long*)self) = (long)_This_arg;
      return self;
   }

   internal static unsafe std.avc** ForwardStdAvcPointerThird ( std.avc** _Val )
   {
      return _Val;
   }

   internal static unsafe std.avc** ForwardStdAvcPointerFourth ( std.avc** _Arg )
   {
      return _Arg;
   }

   internal static unsafe std.cnu* ExchangeStdCnuPointer ( std.cnu** _Val, std.cnu** _New_val )
   {
      // Same non-atomic swap as ExchangeRawPointer, typed for std.cnu; the previous pointer is
      // returned to the caller.
      long previous = *((long*)_Val);
      *((long*)_Val) = *((long*)_New_val);
      return (std.cnu*)previous;
   }

   internal static unsafe void DestroyStdCnuHolder ( std.cnu** _Obj )
   {
   }

   internal static unsafe std.cnv* ExchangeStdCnvPointer ( std.cnv** _Val, std.cnv** _New_val )
   {
      // Same swap again, typed for std.cnv.
      long previous = *((long*)_Val);
      *((long*)_Val) = *((long*)_New_val);
      return (std.cnv*)previous;
   }

   internal static unsafe void DestroyStdCnvHolder ( std.cnv** _Obj )
   {
   }

   internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroThenVariadicArgs ( std._Zero_then_variadic_args_t* _Arg )
   {
      return _Arg;
   }

   internal static unsafe ld* ForwardLdPointer ( ld* self )
   {
      return self;
   }

   /// <summary>
   /// Stores the address _Arg into self's first 8 bytes and returns self, like the other Store*
   /// methods.
   /// </summary>
   internal static unsafe std.avr* StoreStdAvrRuntimeClass ( std.avr* self, ARuntimeClass** _Arg )
   {
      *((long*)self) = (long)_Arg;
      return self;
   }

   internal static unsafe Element** ForwardElementPointer ( Element** _Val )
   {
      return _Val;
   }

   /// <summary>
   /// Empty deallocators: neither the Element pointer storage nor the HostOrLinkElementId storage
   /// is released by these calls.
   /// </summary>
   internal static unsafe void NoOpElementDeallocate ( cnf* _Al, Element** _Ptr )
   {
   }

   internal static unsafe HostOrLinkElementId* ForwardHostOrLinkElementIdPointer ( HostOrLinkElementId* _Val )
   {
      return _Val;
   }

   internal static unsafe void NoOpHostOrLinkDeallocate ( cnh* _Al, HostOrLinkElementId* _Ptr )
   {
   }

   internal static unsafe std.avo* ForwardStdAvoPointer ( std.avo* _Arg )
   {
      return _Arg;
   }

   internal static unsafe void CopyStdAvcPointerAlt ( std.avc** _Obj, std.avc** source )
   {
      *((long*)_Obj) = *((long*)source);
   }

   internal static unsafe avh* ForwardAvhPointer ( avh* self )
   {
      return self;
   }

   internal static unsafe ARuntimeClass** DereferenceTupleRuntimeClass ( std.avm* _Tuple )
   {
      // Inverse of the Store* methods: reads the 8-byte field of _Tuple and returns it as the
      // stored ARuntimeClass pointer.
      return (ARuntimeClass**)(*((long*)_Tuple));
   }

   internal static unsafe void NoOpElementDeallocateAlt ( cnf* allocator, Element** pointer )
   {
   }

   internal static unsafe void NoOpHostOrLinkDeallocateAlt ( cnh* allocator, HostOrLinkElementId* pointer )
   {
   }

   internal static unsafe std.avc* ExchangeStdAvcPointer ( std.avc** _Val, std.avc** _New_val )
   {
      // Third copy of the plain exchange pattern, here with a typed new-value slot.
      long previous = *((long*)_Val);
      *((long*)_Val) = *((long*)_New_val);
      return (std.avc*)previous;
   }

   internal static unsafe std.avm* ForwardStdAvmPointerAlt ( std.avm* _Arg )
   {
      return _Arg;
   }

   internal static unsafe ARuntimeClass* GetBaseClass ( ARuntimeClass* pClass )
   {
      // Returns whatever rje gives for pClass.
      return rje ( pClass );
   }

   /// <summary>
   /// Empty bodies: this and the NoOpDeallocateBytes variants neither read nor free their
   /// arguments.
   /// </summary>
   internal static unsafe void NoOpIteratorDestroy ( std._Iterator_base0* self, void* pointer )
   {
   }

   internal static unsafe void NoOpDeallocateBytes ( ulong size, void* pointer )
   {
   }

   internal static unsafe void CopyBytesForward ( void* toObj, void* fromObj, ulong count )
   {
      // count is taken as a number of 8-byte elements. For count 3 the byte count is 24, and
      // memmove_s is told the destination holds exactly those 24 bytes.
      ulong byteCount = count * 8UL;
      // memmove_s copies correctly when source and destination overlap, so shifting a range in
      // place is handled.
      memmove_s ( toObj, byteCount, fromObj, byteCount );
   }

   internal static unsafe void CopyBytesBackward ( void* toObj, void* fromObj, ulong count )
   {
      // Computes the byte count the same way as CopyBytesForward and makes the same memmove_s
      // call.
      ulong byteCount = count * 8UL;
      memmove_s ( toObj, byteCount, fromObj, byteCount );
   }

   internal static unsafe void NoOpDeallocateBytesAlt ( ulong size, void* pointer )
   {
   }

   internal static unsafe void* ReleaseAStringStorage ( AString* self, uint flags )
   {
      // The string is destructed first in every case; whether its memory is also freed depends on
      // flags.
      DestructAString ( self );

      // Only bit 0 of flags decides freeing. flags 1 or 3 free the 8-byte block, while flags 0 or
      // 2 destruct in place and keep the storage.
      if ((flags & 1U) != 0U)
      {
         delete ( (void*)self, 8UL );
      }

      // Returns self even when it was just deleted, so callers must not use the result as a live
      // string in that case.
      return (void*)self;
   }

   internal static unsafe void ReleaseOwnedAString ( bay* holder )
   {
      // The holder's first 8 bytes hold the AString pointer.
      AString* value = (AString*)(*((long*)holder));
      // A zero pointer skips destruction and freeing.
      if (value != null)
      {
         DestructAString ( value );
         // Frees with size 8, matching ReleaseAStringStorage.
         delete ( (void*)value, 8UL );
      }
      *((long*)holder) = 0L;
   }

   internal static unsafe void NoOpDeallocateBytesThird ( ulong size, void* pointer )
   {
   }

   /// <summary>
   /// Empty placement delete; storage handed out by AllocatePlacementStorage is not released here.
   /// </summary>
   internal static unsafe void delete ( void* pointer, void* place, bd.__clr_placement_new_t tag )
   {
   }

   internal static unsafe void* AllocatePlacementStorage ( ulong size, void* _Where, bd.__clr_placement_new_t tag )
   {
      // Placement allocation: returns _Where as given and ignores size, so the caller supplies the
      // storage.
      return _Where;
   }

   internal static void ThrowNestedLoadFailure ( System.Exception innerException, System.Exception nestedException )
   {
      // Raised when cleanup after a failed load throws in turn. Both the original and the later
      // exception are kept on the new exception.
      throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load." + "\n", innerException, nestedException);
   }

   internal static void ThrowModuleLoadFailure ( string errorMessage )
   {
      // Overload without an inner exception; the one below attaches the cause.
      throw new b.ModuleLoadException(errorMessage);
   }

   internal static void ThrowModuleLoadFailure ( string errorMessage, System.Exception innerException )
   {
      throw new b.ModuleLoadException(errorMessage, innerException);
   }

   internal static void RegisterUninitializeHandler ( System.EventHandler handler )
   {
      // Adds the handler to the static uninitializer list; RegisterUnloadEventsFailure uses it for
      // OnProcessExitSignaled.
      b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
   }

   [return:MarshalAs(UnmanagedType.U1)]
   internal static bool __scrt_is_safe_for_managed_code ()
   {
      uint reason = __scrt_native_dllmain_reason;
      // A reason of 0 or 1 returns false; any other value, such as 2, returns true.
      switch (reason)
      {
         case 0U:
         {
            return false;
         }
         case 1U:
         {
            return false;
         }
         default:
         {
            return true;
         }
      }
   }

   [System.Security.SecuritySafeCritical]
   internal static unsafe int HandleNativeExitCookie ( void* cookie )
   {
      // Keeps a boxed int alive and returns 0; the cookie is not read.
      System.GC.KeepAlive(Int32.MaxValue);
      return 0;
   }

   [System.Security.SecuritySafeCritical]
   [return:MarshalAs(UnmanagedType.U1)]
   internal static bool ShouldRunNativeStartup ()
   {
      bool shouldStart;
      // && binds tighter than ||, so this is (qrm() && !lhw) || (qrn() && !lic && state ==
      // uninitialized). When qrm() is true and lhw false, startup is chosen whatever the startup
      // state. The state check applies only on the qrn() branch.
      if (qrm() && !lhw || qrn() && !lic && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
      {
         shouldStart = true;
      }
      else
      {
         shouldStart = false;
      }
      return shouldStart;
   }

   [return:MarshalAs(UnmanagedType.U1)]
   internal static bool IsDomainInitialized ()
   {
      // Returns the lhu flag as is.
      return lhu;
   }

   internal static void ResetUnloadCounter ()
   {
      // Clearing lhy makes OnProcessExitSignaled skip its work, since it requires lhy to be
      // non-zero.
      lhy = 0;
   }

   internal static void ResetUnloadGuard ()
   {
      // Setting lhp back to 0 lets the next OnProcessExitSignaled pass its Interlocked.Exchange
      // guard again.
      lhp = 0;
   }

   internal static void ClearPendingFlag ()
   {
      lia = false;
   }

   internal static void ResetProgressB ()
   {
      // The four Reset methods each put one progress field back to b.Progress.NotStarted.
      lib = b.Progress.NotStarted;
   }

   internal static void ResetProgressR ()
   {
      lhr = b.Progress.NotStarted;
   }

   internal static void ResetProgressD ()
   {
      lid = b.Progress.NotStarted;
   }

   internal static void ResetProgressT ()
   {
      lht = b.Progress.NotStarted;
   }

   [System.Security.SecuritySafeCritical]
   internal static unsafe void ReportDefaultAppDomainLoadFailure ( b.LanguageSupport* self )
   {
      // Records the default-appdomain message on self before calling qrq.
      SetHandleTarget((crz*)self, "The C++ module failed to load while attempting to initialize the default appdomain." + "\n");
      qrq();
   }

   [System.Diagnostics.DebuggerStepThrough]
   [System.Security.SecurityCritical]
   internal static unsafe void RegisterUnloadEventsFailure ( b.LanguageSupport* self )
   {
      // Records the unload-events message, then registers OnProcessExitSignaled with the module
      // uninitializer.
      SetHandleTarget((crz*)self, "The C++ module failed to load during registration for the unload events." + "\n");
      RegisterUninitializeHandler(new System.EventHandler(OnProcessExitSignaled));
   }

   [System.Security.SecurityCritical]
   internal static void RunAppExitCallback ()
   {
      _app_exit_callback();
   }

   [System.Security.SecurityCritical]
   internal static unsafe int RunExitCallbacks ( void* cookie )
   {
      // The exit callback runs before any flags change.
      _exit_callback();

      // Clearing lhw reopens the qrm() branch of ShouldRunNativeStartup.
      lhw = false;

      // _cexit runs only when lhz is set, and lhz is cleared afterwards, so a second call skips
      // it.
      if (lhz)
      {
         _cexit();
         // Putting the state back to uninitialized lets the qrn() branch of ShouldRunNativeStartup
         // succeed again once lic is also false.
         __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
         lhz = false;
      }

      // Clearing lic is the last step; the method returns 0.
      lic = false;

      return 0;
   }

   [System.Security.SecurityCritical]
   [System.Runtime.ConstrainedExecution.PrePrepareMethod]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   internal static void OnProcessExitSignaled ( object sender, System.EventArgs args )
   {
      // Runs only when lhy is non-zero. Interlocked.Exchange sets lhp to 1 and returns the old
      // value, so the first caller sees 0 and continues, while later callers see 1 and return
      // until ResetUnloadGuard clears it.
      if (lhy != 0 && System.Threading.Interlocked.Exchange(ref lhp, 1) == 0)
      {
         // The result of the decrement is taken before the callback runs. If lhx goes from 1 to 0,
         // qsh is called after the callback.
         bool isLastReference = System.Threading.Interlocked.Decrement(ref lhx) == 0;
         RunAppExitCallback();
         if (isLastReference)
         {
            qsh();
         }
      }
   }

   [System.Diagnostics.DebuggerStepThrough]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   [System.Security.SecurityCritical]
   internal static unsafe void HandleUnloadFailure ( b.LanguageSupport* self, System.Exception innerException )
   {
      try
      {
         // Undoes the increment taken by InitializeNativeModule, with the same decrement, callback
         // and qsh steps as OnProcessExitSignaled but without the lhy and lhp checks.
         bool isLastReference = System.Threading.Interlocked.Decrement(ref lhx) == 0;
         RunAppExitCallback();
         if (isLastReference)
         {
            qsh();
         }
      }
      catch (System.Exception nestedException)
      {
         // Any exception from those steps is thrown as a nested-failure exception that carries
         // both errors. Control then does not return to the caller's own throw.
         ThrowNestedLoadFailure(innerException, nestedException);
      }
   }

   [System.Security.SecurityCritical]
   internal static unsafe b.LanguageSupport* MarkNativeRegionEntered ( b.LanguageSupport* self )
   {
      // Calls AllocHandle on self's address and returns self.
      AllocHandle((crz*)self);
      return self;
   }

   [System.Security.SecurityCritical]
   internal static unsafe void ReleaseNativeRegion ( b.LanguageSupport* self )
   {
      // Calls FreeHandle on the same address that MarkNativeRegionEntered passed to AllocHandle.
      FreeHandle((crz*)self);
   }

   [System.Security.SecurityCritical]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe void InitializeNativeModule ( b.LanguageSupport* self )
   {
      // Records whether lhx was raised, so that the catch only undoes an increment that actually
      // happened.
      bool referenceTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();

      try
      {
         // Sets the default failure message first, so GetNativeErrorMessage has text to read if
         // any later step throws.
         SetHandleTarget((crz*)self, "The C++ module failed to load." + "\n");
         RuntimeHelpers.PrepareConstrainedRegions();

         // The empty try with the increment in its finally keeps the increment and the flag
         // assignment together. Finally blocks in a constrained region are not cut short by a
         // thread abort, so referenceTaken is true exactly when lhx was raised.
         try
         {
         }
         finally
         {
            System.Threading.Interlocked.Increment(ref lhx);
            referenceTaken = true;
         }
         // Runs after lhx has been raised, so an exception from it reaches the catch with
         // referenceTaken true.
         DestructLanguageSupport(self);
      }
      catch (System.Exception exception)
      {
         // If the failure came before the increment, lhx is not touched.
         if (referenceTaken)
         {
            HandleUnloadFailure(self, exception);
         }
         // Reads the message last stored on self and throws it with the original exception as the
         // inner cause. If HandleUnloadFailure threw first, this statement is not reached.
         ThrowModuleLoadFailure(GetNativeErrorMessage((crz*)self), exception);
      }
   }

   [System.Security.SecuritySafeCritical]
   internal static unsafe string GetNativeErrorMessage ( crz* self )
   {
      // The first 8 bytes of self hold a GCHandle value, which is rebuilt here from that IntPtr.
      System.IntPtr pointer = new System.IntPtr(*((long*)self));
      System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
      // The handle's target is cast to string; a target of any other type makes the cast throw
      // InvalidCastException.
      return (string)handle.Target;
   }
}
