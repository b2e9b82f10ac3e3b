/*
 * Converts objects between managed proxy wrappers and the native objects they stand for.
 * Managed-to-native converters check the proxy for null, use the ManagedProxyToNativeParameter to
 * choose between writing a null pointer and throwing, and otherwise write the proxy's native
 * pointer through the caller's out slot. Native-to-managed converters and the _Creator factories
 * wrap native pointers in new proxies and pass along an ownership flag. Two of them move a pointer
 * out of a handle, clearing the handle's first slot so the new proxy is its only holder. Init
 * helpers zero that first 8-byte slot beforehand, and a pair of helpers keep a critical section
 * pointer in a block between entering and leaving it.
 */
#nullable disable
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Writes the ADocument behind a DocumentProxy into *nativeObj. For a null proxy the result
  /// depends on convParam: with Option AllowNull the slot gets null, with any other option an
  /// ArgumentNullExceptionProxy is thrown, and with convParam itself null the method returns
  /// without writing, so *nativeObj keeps whatever the caller put there.
  /// </summary>
  internal static unsafe void DocumentToNative(
    DocumentProxy managedObj,
    ADocument** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          // Returning here stops an allowed null from falling through to the throw below.
          return;
        }
        // The exception carries a FunctionIdProxy naming the converter, plus convParam.ArgName and
        // convParam.ToString(), so the failing argument can be identified.
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsADocument();
  }

  /// <summary>
  /// Same null handling as DocumentToNative, but it yields the ControlledConstDocAccess form of the
  /// document. Both read the same DocumentProxy, so the converter a caller picks decides which
  /// native type it receives.
  /// </summary>
  internal static unsafe void DocumentToConstDocAccess(
    DocumentProxy managedObj,
    ControlledConstDocAccess** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        // The FunctionIdProxy here names the ControlledConstDocAccess converter, so this exception
        // can be told apart from the one DocumentToNative raises.
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
  }

  /// <summary>
  /// Copies the ElementId value that nativeObj points at into a new ElementIdProxy and replaces
  /// whatever managedObj held. There is no null check, so nativeObj must point at a valid
  /// ElementId.
  /// </summary>
  internal static unsafe void ElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj)
  {
    managedObj = new ElementIdProxy(*nativeObj);
  }

  /// <summary>
  /// Wraps an existing native association manager in a proxy and forwards owned to the constructor
  /// unchanged. MarshalAs U1 makes the flag cross the boundary as a single byte. The result is
  /// typed object, so callers cast it back to the proxy type.
  /// </summary>
  internal static unsafe object AnalyticalToPhysicalAssociationManagerProxy_AnalyticalToPhysicalAssociationManager_Creator(
    AnalyticalToPhysicalAssociationManager* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new AnalyticalToPhysicalAssociationManagerProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the DBView behind a ViewProxy, using the shared null rules: AllowNull writes null,
  /// other options throw, and a null convParam leaves the slot untouched.
  /// </summary>
  internal static unsafe void ViewToNative(
    ViewProxy managedObj,
    DBView** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDBViewProxyTypeConverter.h", 76, "APIDBViewProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDBView();
  }

  /// <summary>
  /// The managed and native names differ here: a DimensionTypeProxy converts to a native
  /// DimensionStyle pointer.
  /// </summary>
  internal static unsafe void DimensionTypeToNative(
    DimensionTypeProxy managedObj,
    DimensionStyle** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionStyleProxyTypeConverter.h", 76, "APIDimensionStyleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDimensionStyle();
  }

  /// <summary>
  /// Writes the const GArc form of an ArcProxy. It tests with == rather than is null, so if
  /// ArcProxy defines its own equality operator, that operator decides what counts as null.
  /// </summary>
  internal static unsafe void ArcToConstNative(ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGArcProxyTypeConverter.h", 96, "APIGArcProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsConstGArc();
  }

  /// <summary>
  /// Same as ArcToConstNative except that it asks the proxy for the mutable GArc. Both write into a
  /// GArc** slot, and only the FunctionIdProxy's numeric argument distinguishes their exceptions.
  /// </summary>
  internal static unsafe void ArcToNative(ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGArcProxyTypeConverter.h", 115, "APIGArcProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsGArc();
  }

  /// <summary>
  /// Converts a ReferenceProxy to the const Pick it wraps. ReferenceToNative below is the mutable
  /// counterpart, and the two differ only in the getter they call and the FunctionIdProxy number.
  /// </summary>
  internal static unsafe void ReferenceToConstNative(
    ReferenceProxy managedObj,
    Pick** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 72, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsConstPick();
  }

  /// <summary>
  /// Mutable Pick variant; it uses is null, so unlike the == converters it ignores any equality
  /// operator on the proxy.
  /// </summary>
  internal static unsafe void ReferenceToNative(
    ReferenceProxy managedObj,
    Pick** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 91, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsPick();
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the list handle and returns the same pointer, so the call can be
  /// used inline where the handle is declared. Bytes past offset 8 are left as they were.
  /// </summary>
  internal static unsafe NativeReferenceList* InitNativeReferenceList(NativeReferenceList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps a native angular dimension in a new proxy and forwards owned to the proxy constructor as
  /// given.
  /// </summary>
  internal static unsafe object AngularDimensionProxy_AngularDim_Creator(
    AngularDim* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new AngularDimensionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Factory for the proxy over native angular dimension geometry options; it returns object like
  /// the other _Creator methods.
  /// </summary>
  internal static unsafe object AngularDimensionGeometryOptionsProxy_AngularDimensionGeometryOptions_Creator(
    AngularDimensionGeometryOptions* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new AngularDimensionGeometryOptionsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts the base element type. The proxy's getNativeObjectAsElement result goes into
  /// *nativeObj, and a null proxy follows the shared AllowNull-or-throw rule.
  /// </summary>
  internal static unsafe void ElementToNative(
    ElementProxy managedObj,
    Element** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsElement();
  }

  /// <summary>
  /// Stores cs in the block's first slot before entering the section, so LeaveCriticalBlock can
  /// later find the section from the block alone. EnterCriticalSection waits until the calling
  /// thread owns cs. A thread that already owns it enters again at once and must then leave once
  /// for each entry.
  /// </summary>
  internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(
    DiscardedObjectsHospice.CriticalBlock* h,
    _RTL_CRITICAL_SECTION* cs)
  {
    *(_RTL_CRITICAL_SECTION**) h = cs;
    EnterCriticalSection(cs);
    return h;
  }

  /// <summary>
  /// Must follow an EnterCriticalBlock on the same block and the same thread, because it leaves
  /// whichever section pointer the block's first slot holds.
  /// </summary>
  internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h)
  {
    LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**) h);
  }

  /// <summary>
  /// Accepts a pointer and does nothing with it, so the object it refers to is neither freed nor
  /// changed.
  /// </summary>
  internal static unsafe void EmptyRelease(void* A_0)
  {
  }

  /// <summary>
  /// Like the other Init helpers, it clears only the handle's first 8 bytes and returns h, so a
  /// later read of that slot sees null.
  /// </summary>
  internal static unsafe NativeSlotBtw* InitNativeSlotBtw(NativeSlotBtw* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Zeroes the first 8-byte slot of the block and returns the same pointer.
  /// </summary>
  internal static unsafe NativeBlock124* InitNativeBlock124(NativeBlock124* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps a native arc length dimension in a new proxy, forwarding owned unchanged.
  /// </summary>
  internal static unsafe object ArcLengthDimensionProxy_ArcLengthDim_Creator(
    ArcLengthDim* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new ArcLengthDimensionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Factory for the proxy over native arc length dimension geometry options.
  /// </summary>
  internal static unsafe object ArcLengthDimensionGeometryOptionsProxy_ArcLengthDimensionGeometryOptions_Creator(
    ArcLengthDimensionGeometryOptions* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new ArcLengthDimensionGeometryOptionsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Moves the accessor pointer out of the handle's first slot. If that slot is null, managedObj
  /// becomes null and the handle is left alone, which is what a handle zeroed by an Init helper and
  /// never filled produces.
  /// </summary>
  internal static unsafe void AreaBoundaryLineDataToManaged(
    NativeAreaBoundaryLineHandle* nativeObj,
    ref AreaBasedLoadBoundaryLineDataProxy managedObj)
  {
    AreaBasedLoadBoundaryLineDataAccessor* lineDataAccessorPtr = *(AreaBasedLoadBoundaryLineDataAccessor**) nativeObj;
    if (lineDataAccessorPtr == null)
    {
      managedObj = null;
    }
    else
    {
      // The slot is zeroed before the proxy is built with owned set to true, so afterwards the
      // proxy is the only holder. For example, a handle whose slot held pointer P ends with 0
      // there, and managedObj wraps P.
      AreaBasedLoadBoundaryLineDataAccessor* p_opt_this = lineDataAccessorPtr;
      *(long*) nativeObj = 0L;
      managedObj = new AreaBasedLoadBoundaryLineDataProxy(p_opt_this, true);
    }
  }

  /// <summary>
  /// Wraps a native base point in a new proxy, forwarding owned unchanged.
  /// </summary>
  internal static unsafe object BasePointProxy_BasePoint_Creator(
    BasePoint* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new BasePointProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native basic loss factor in a new proxy, forwarding owned unchanged.
  /// </summary>
  internal static unsafe object BasicLossFactorProxy_BasicLossFactor_Creator(
    BasicLossFactor* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new BasicLossFactorProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Creates a BlendProxy over a native BlendElem; the managed and native names differ.
  /// </summary>
  internal static unsafe object BlendProxy_BlendElem_Creator(
    BlendElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new BlendProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the native CurveLoop behind a CurveLoopProxy, using the shared null rules.
  /// </summary>
  internal static unsafe void ConvertCurveLoopToNative(
    CurveLoopProxy managedObj,
    CurveLoop** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 76, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsCurveLoop();
  }

  /// <summary>
  /// Writes the native SketchPlane behind a SketchPlaneProxy, using the shared null rules.
  /// </summary>
  internal static unsafe void SketchPlaneToNative(
    SketchPlaneProxy managedObj,
    SketchPlane** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APISketchPlaneProxyTypeConverter.h", 76, "APISketchPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsSketchPlane();
  }

  /// <summary>
  /// Clears the first 8 bytes of the curve loop list handle and returns it.
  /// </summary>
  internal static unsafe NativeCurveLoopList2* InitNativeCurveLoopList2(NativeCurveLoopList2* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Builds a new managed string from what ReadNativeString returns for the AString, replacing
  /// managedObj's previous value.
  /// </summary>
  internal static unsafe void AStringToManaged(AString* nativeObj, ref string managedObj)
  {
    managedObj = new string(ReadNativeString(nativeObj));
  }

  /// <summary>
  /// Hands the conversion to NativeToFolderItemInfo, which fills managedObj through the same ref.
  /// </summary>
  internal static unsafe void FolderItemInfoToManaged(
    FolderItemInfo* nativeObj,
    ref FolderItemInfoProxy managedObj)
  {
    NativeToFolderItemInfo(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Wraps a native browser organization in a new proxy, forwarding owned unchanged.
  /// </summary>
  internal static unsafe object BrowserOrganizationProxy_BrowserOrganization_Creator(
    BrowserOrganization* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new BrowserOrganizationProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Converts a building operating day schedule proxy to a native HVACLoadScheduleElem pointer; the
  /// managed and native names differ.
  /// </summary>
  internal static unsafe void DayScheduleToNative(
    BuildingOperatingDayScheduleProxy managedObj,
    HVACLoadScheduleElem** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIHVACLoadScheduleElemProxyTypeConverter.h", 76, "APIHVACLoadScheduleElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsHVACLoadScheduleElem();
  }

  /// <summary>
  /// Wraps a native building operating year schedule in a new proxy.
  /// </summary>
  internal static unsafe object BuildingOperatingYearScheduleProxy_BuildingOperatingYearSchedule_Creator(
    BuildingOperatingYearSchedule* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new BuildingOperatingYearScheduleProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native circle light shape in a new proxy.
  /// </summary>
  internal static unsafe object CircleLightShapeProxy_CircleLightShape_Creator(
    CircleLightShape* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new CircleLightShapeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Clears the linked handle's first 8 bytes and returns it.
  /// </summary>
  internal static unsafe LinkedHandle* InitLinkedHandle(LinkedHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps a native color fill legend in a new proxy.
  /// </summary>
  internal static unsafe object ColorFillLegendProxy_ColorFillLegend_Creator(
    ColorFillLegend* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new ColorFillLegendProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Managed-to-native direction for connector elements;
  /// ConnectorElementProxy_ConnectorElem_Creator below goes the other way.
  /// </summary>
  internal static unsafe void ConnectorElementToNative(
    ConnectorElementProxy managedObj,
    ConnectorElem** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIConnectorElemProxyTypeConverter.h", 76, "APIConnectorElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsConnectorElem();
  }

  /// <summary>
  /// Only a const variant exists here for edges. It compares with ==, so any equality operator on
  /// EdgeProxy takes part in the null test.
  /// </summary>
  internal static unsafe void EdgeToConstNative(
    EdgeProxy managedObj,
    GEdge** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGEdgeProxyTypeConverter.h", 96, "APIGEdgeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsConstGEdge();
  }

  /// <summary>
  /// Native-to-managed direction for connector elements, wrapping a ConnectorElem with the given
  /// owned flag.
  /// </summary>
  internal static unsafe object ConnectorElementProxy_ConnectorElem_Creator(
    ConnectorElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new ConnectorElementProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Creates an InternalOriginProxy over a native CoordinateSystemDisplayElem; the managed and
  /// native names differ.
  /// </summary>
  internal static unsafe object InternalOriginProxy_CoordinateSystemDisplayElem_Creator(
    CoordinateSystemDisplayElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new InternalOriginProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the native CurveElem behind a CurveElementProxy, using the shared null rules.
  /// </summary>
  internal static unsafe void CurveElementToNative(
    CurveElementProxy managedObj,
    CurveElem** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICurveElemProxyTypeConverter.h", 76, "APICurveElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsCurveElem();
  }

  /// <summary>
  /// Writes the native ReferencePoint behind a ReferencePointProxy, using the shared null rules.
  /// </summary>
  internal static unsafe void ReferencePointToNative(
    ReferencePointProxy managedObj,
    ReferencePoint** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIReferencePointProxyTypeConverter.h", 76, "APIReferencePointProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsReferencePoint();
  }

  /// <summary>
  /// Clears the element id list handle's first 8 bytes and returns it.
  /// </summary>
  internal static unsafe NativeElementIdList* InitNativeElementIdList(NativeElementIdList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Const GCurve form of a CurveProxy. The test uses ==, and the FunctionIdProxy number separates
  /// its exception from ConvertCurveToNative's.
  /// </summary>
  internal static unsafe void CurveToConstNative(
    CurveProxy managedObj,
    GCurve** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 96, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsConstGCurve();
  }

  /// <summary>
  /// Mutable counterpart of CurveToConstNative: same slot type and null rules, but it calls
  /// getNativeObjectAsGCurve.
  /// </summary>
  internal static unsafe void ConvertCurveToNative(
    CurveProxy managedObj,
    GCurve** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 115, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsGCurve();
  }

  /// <summary>
  /// Clears the block's first 8 bytes and returns it.
  /// </summary>
  internal static unsafe NativeBlock05* InitNativeBlock05(NativeBlock05* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps a native curve element filter in a new proxy.
  /// </summary>
  internal static unsafe object CurveElementFilterProxy_CurveElementFilter_Creator(
    CurveElementFilter* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return new CurveElementFilterProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Hands the conversion to NativeToForgeTypeId, which fills managedObj through the same ref.
  /// </summary>
  internal static unsafe void ForgeTypeIdToManaged(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj)
  {
    NativeToForgeTypeId(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Writes the native ForgeTypeId behind the proxy. A null proxy follows the shared rule:
  /// AllowNull writes null, other options throw, and a null convParam writes nothing.
  /// </summary>
  internal static unsafe void ForgeTypeIdToNative(
    ForgeTypeIdProxy managedObj,
    ForgeTypeId** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIForgeTypeIdProxyTypeConverter.h", 67, "APIForgeTypeIdProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsForgeTypeId();
  }

  /// <summary>
  /// Passes the block's first 8 bytes to NativeToCustomFieldProperties as a long value, not a
  /// pointer, so the helper gets the slot's contents rather than its address. The result comes back
  /// through managedObj typed as ICustomFieldPropertiesBase.
  /// </summary>
  internal static unsafe void CustomFieldPropertiesToManaged(
    NativeBlock046* nativeObj,
    ref ICustomFieldPropertiesBase managedObj)
  {
    NativeToCustomFieldProperties(*(long*) nativeObj, ref managedObj);
  }

  /// <summary>
  /// Moves the CustomFieldData pointer out of the holder's first slot. A null slot yields a null
  /// managedObj and leaves the holder unchanged.
  /// </summary>
  internal static unsafe void CustomFieldDataToManaged(
    CustomFieldDataHolder* nativeObj,
    ref CustomFieldDataProxy managedObj)
  {
    CustomFieldData* customFieldDataPtr = *(CustomFieldData**) nativeObj;
    if (customFieldDataPtr == null)
    {
      managedObj = null;
    }
    else
    {
      // Clearing the slot before wrapping with owned set to true leaves the holder empty: a holder
      // containing pointer D ends with 0, and managedObj wraps D.
      CustomFieldData* p_opt_this = customFieldDataPtr;
      *(long*) nativeObj = 0L;
      managedObj = new CustomFieldDataProxy(p_opt_this, true);
    }
  }

  /// <summary>
  /// Writes the native CustomFieldGraphics behind the proxy. The null test uses ==, so any equality
  /// operator on the proxy decides the null case.
  /// </summary>
  internal static unsafe void CustomFieldGraphicsToNative(
    CustomFieldGraphicsProxy managedObj,
    CustomFieldGraphics** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldGraphicsProxyTypeConverter.h", 67, "APICustomFieldGraphicsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsCustomFieldGraphics();
  }

  /// <summary>
  /// Writes the native CustomFieldInformation behind the proxy, with the same == null test and
  /// AllowNull-or-throw handling as CustomFieldGraphicsToNative.
  /// </summary>
  internal static unsafe void ConvertCustomFieldInformationToNative(
    CustomFieldInformationProxy managedObj,
    CustomFieldInformation** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj == null)
    {
      if (convParam is not null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj = null;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldInformationProxyTypeConverter.h", 67, "APICustomFieldInformationProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *nativeObj = managedObj.getNativeObjectAsCustomFieldInformation();
  }
}
