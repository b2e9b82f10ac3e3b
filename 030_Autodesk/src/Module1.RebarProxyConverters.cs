/*
 * Converts between managed proxy objects for Revit geometry and structural rebar types and the
 * native pointers they wrap. The ToNative methods write a proxy's native pointer into a slot the
 * caller supplies, and map a null proxy to either a null pointer or an ArgumentNullExceptionProxy
 * depending on the conversion parameter. The FromNative methods go the other way: some take a
 * pointer out of a slot and clear the slot, others wrap a pointer the proxy does not own. The
 * Creator methods build a proxy around a native pointer with a given ownership flag and return it
 * as object, and the ResetNativeHandle methods zero a handle's first pointer-sized field and
 * return that same handle.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
  /// <summary>
  /// Writes the native Surface pointer behind a SurfaceProxy into the slot at nativeObj. The caller
  /// must pass a valid, writable slot, because the method dereferences it without checking. The
  /// same null-handling shape is repeated by every ToNative method in this class.
  /// </summary>
  internal static unsafe void SurfaceProxyToNative(Autodesk.Revit.Proxy.DB.SurfaceProxy managedObj, Surface** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    // A null proxy has three outcomes. If convParam is null, nothing is written and the slot keeps
    // its prior contents. If the option is AllowNull, the slot becomes a null pointer. Any other
    // option throws.
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        // AllowNull is the only option that lets a missing argument through as a null native
        // pointer. Every other option value takes the throwing branch.
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(Surface*);
        }
        else
        {
          // The exception carries convParam.ArgName and the parameter's string form, so the error
          // names the argument that was null. The FunctionIdProxy identifies the converter in
          // which the failure happened.
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APISurfaceProxyTypeConverter.h",70,"APISurfaceProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsSurface();
    }
  }

  /// <summary>
  /// Builds a FaceProxy from a native GFace through the shared common converter and then locks the
  /// result against modification.
  /// </summary>
  internal static unsafe void FaceProxyFromNative(GFace* nativeObj, ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj)
  {
    {
      // The common converter decides the result, including whether a null pointer produces a null
      // proxy. This method only adjusts that result afterwards.
      APIGFaceProxyTypeConverter_NativeToManagedCommon(nativeObj, ref managedObj);
      // The guard is needed because the common converter can leave managedObj null, and calling
      // SetReadOnlyInternal on null would throw a NullReferenceException.
      if (managedObj != null)
      {
        // Every face produced on this path is marked read-only, so callers receive a view of the
        // face rather than an editable copy.
        managedObj.SetReadOnlyInternal(true);
      }
    }
  }

  /// <summary>
  /// Same null-handling rules as SurfaceProxyToNative. The non-null path fetches the face through
  /// getNativeObjectAsConstGFace, so it writes the const view of the native face into the slot.
  /// </summary>
  internal static unsafe void FaceProxyToNative(Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==(Autodesk.Revit.Proxy.DB.FaceProxy)null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(GFace*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h",96,"APIGFaceProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsConstGFace();
    }
  }

  /// <summary>
  /// Moves a RebarConstraint pointer out of a native slot into a new proxy. After a successful call
  /// the slot no longer holds the pointer.
  /// </summary>
  internal static unsafe void RebarConstraintProxyFromNative(NativeLongSlot061* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj)
  {
    // The slot is read as a pointer-sized cell holding a RebarConstraint pointer. The value is
    // copied into a local before the slot is cleared below.
    RebarConstraint* released = *(RebarConstraint**)nativeObj;
    // An empty slot yields a null proxy and leaves the slot as it was.
    if (released == null)
    {
      managedObj = null;
    }
    else
    {
      *(RebarConstraint**)nativeObj = null;
      // The slot is zeroed first, so the pointer exists only in the new proxy. Calling this method
      // a second time on the same slot therefore returns null instead of a second wrapper around
      // the same object.
      managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy(released);
    }
  }

  /// <summary>
  /// Writes the RebarConstraint pointer behind the proxy into the slot. A null proxy follows the
  /// same convParam rules as the other ToNative methods.
  /// </summary>
  internal static unsafe void RebarConstraintProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj, RebarConstraint** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarConstraint*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstraintProxyTypeConverter.h",80,"APIRebarConstraintProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarConstraint();
    }
  }

  /// <summary>
  /// Zeroes the first pointer-sized field of the handle and returns the same address, so a reset
  /// can be written inline where the handle is passed along. Only IntPtr.Size bytes are cleared,
  /// which is 8 on a 64-bit process. Any bytes beyond that are left untouched.
  /// </summary>
  internal static unsafe NativeHandle1* ResetNativeHandle1(NativeHandle1* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    // The handle is returned unchanged so that callers can chain the reset into an expression.
    return handle;
  }

  internal static unsafe NativeHandle2* ResetNativeHandle2(NativeHandle2* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  /// <summary>
  /// The name says NativeHandle3, but the method operates on a NativeLongSlot051. The body is the
  /// same pointer-sized zeroing used by the other reset methods.
  /// </summary>
  internal static unsafe NativeLongSlot051* ResetNativeHandle3(NativeLongSlot051* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  internal static unsafe NativeHandle4* ResetNativeHandle4(NativeHandle4* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  internal static unsafe NativeHandle5* ResetNativeHandle5(NativeHandle5* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  /// <summary>
  /// Moves a RebarConstraintsManager pointer out of a native slot into a proxy. It follows the same
  /// read, then clear, then wrap order as RebarConstraintProxyFromNative.
  /// </summary>
  internal static unsafe void RebarConstraintsManagerProxyFromNative(NativeLongSlot062* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj)
  {
    RebarConstraintsManager* released = *(RebarConstraintsManager**)nativeObj;
    if (released == null)
    {
      managedObj = null;
    }
    else
    {
      *(RebarConstraintsManager**)nativeObj = null;
      // The slot has already been cleared by this point, and the proxy is built with the flag set
      // to true. The pointer taken from the slot is therefore held only by this proxy.
      managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(released, true);
    }
  }

  /// <summary>
  /// Writes the Rebar pointer behind a RebarProxy into the slot. If convParam is null, a null proxy
  /// leaves the slot untouched.
  /// </summary>
  internal static unsafe void RebarProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarProxy managedObj, Rebar** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(Rebar*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarProxyTypeConverter.h",76,"APIRebarProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebar();
    }
  }

  /// <summary>
  /// Writes the RebarShape pointer behind the proxy into the slot. It follows the same three-way
  /// handling of a null proxy as the other ToNative methods.
  /// </summary>
  internal static unsafe void RebarShapeProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj, RebarShape** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarShape*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeProxyTypeConverter.h",76,"APIRebarShapeProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarShape();
    }
  }

  /// <summary>
  /// Writes the RebarContainerItem pointer behind the proxy into the slot. A null proxy becomes a
  /// null pointer only when the option is AllowNull.
  /// </summary>
  internal static unsafe void RebarContainerItemProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy managedObj, RebarContainerItem** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarContainerItem*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarContainerItemProxyTypeConverter.h",76,"APIRebarContainerItemProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarContainerItem();
    }
  }

  /// <summary>
  /// Wraps a native RebarContainerItem in a new proxy, passing the ownership flag straight through.
  /// The return type is object so that all creators share a single signature. MarshalAs U1 makes
  /// owned travel as a one-byte boolean when the method is called from native code.
  /// </summary>
  internal static unsafe object RebarContainerItemProxy_RebarContainerItem_Creator(RebarContainerItem* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    // No null check is made, so a null pNativeObj goes to the proxy constructor unchanged.
    return new Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarContainerParameterManagerProxy_RebarContainerParameterManager_Creator(RebarContainerParameterManager* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarContainerProxy_RebarContainer_Creator(RebarContainer* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarContainerTypeProxy_RebarContainerType_Creator(RebarContainerType* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the ReinforcementData pointer behind the proxy into the slot, using the same null rules
  /// as the other ToNative methods.
  /// </summary>
  internal static unsafe void ReinforcementDataProxyToNative(Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj, ReinforcementData** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(ReinforcementData*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIReinforcementDataProxyTypeConverter.h",76,"APIReinforcementDataProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsReinforcementData();
    }
  }

  /// <summary>
  /// Wraps a native RebarCoupler with the given ownership flag and returns the proxy as object.
  /// </summary>
  internal static unsafe object RebarCouplerProxy_RebarCoupler_Creator(RebarCoupler* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same pointer-sized zeroing as the other ResetNativeHandle methods, here for NativeHandle6.
  /// </summary>
  internal static unsafe NativeHandle6* ResetNativeHandle6(NativeHandle6* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  /// <summary>
  /// Wraps a borrowed RebarFreeFormAccessor pointer. The proxy is built with the flag set to false,
  /// so it does not own the native object, unlike the slot-based FromNative methods above.
  /// </summary>
  internal static unsafe void RebarFreeFormAccessorProxyFromNative(RebarFreeFormAccessor* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy managedObj)
  {
    if (nativeObj == null)
    {
      // A null native accessor maps directly to a null proxy, with no exception.
      managedObj=(Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy)null;
    }
    else
    {
      {
        { managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy)(new Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy(nativeObj,false))); }
      }
    }
  }

  /// <summary>
  /// Wraps a native RebarHookType with the caller's ownership flag. Both owned and non-owned
  /// wrappers are accepted here.
  /// </summary>
  internal static unsafe object RebarHookTypeProxy_RebarHookType_Creator(RebarHookType* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarHostData and forwards the ownership flag unchanged.
  /// </summary>
  internal static unsafe object RebarHostDataProxy_RebarHostData_Creator(RebarHostData* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarHostDataProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarInSystem and returns the new proxy as object.
  /// </summary>
  internal static unsafe object RebarInSystemProxy_RebarInSystem_Creator(RebarInSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarInSystemProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Zeroes the leading pointer-sized field of a NativeHandle7 and returns the same pointer.
  /// </summary>
  internal static unsafe NativeHandle7* ResetNativeHandle7(NativeHandle7* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  /// <summary>
  /// Wraps a borrowed RebarShapeDrivenAccessor pointer with the flag set to false. A null pointer
  /// gives a null proxy.
  /// </summary>
  internal static unsafe void RebarShapeDrivenAccessorProxyFromNative(RebarShapeDrivenAccessor* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy managedObj)
  {
    if (nativeObj == null)
    {
      managedObj=(Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy)null;
    }
    else
    {
      {
        { managedObj = ((Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy)(new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy(nativeObj,false))); }
      }
    }
  }

  /// <summary>
  /// Takes a SpliceInfo pointer out of a native slot and wraps it in a RebarSpliceProxy, clearing
  /// the slot so that the pointer ends up only in the proxy.
  /// </summary>
  internal static unsafe void RebarSpliceProxyFromNative(NativeLongSlot131* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy managedObj)
  {
    // The pointer is copied out before the slot is cleared. If the order were reversed, a null
    // would be wrapped instead of the real pointer.
    SpliceInfo* released = *(SpliceInfo**)nativeObj;
    if (released == null)
    {
      managedObj = null;
    }
    else
    {
      *(SpliceInfo**)nativeObj = null;
      // The slot was zeroed just above, so reading this slot again returns null.
      managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy(released);
    }
  }

  /// <summary>
  /// Writes the SpliceInfo pointer behind a RebarSpliceProxy into the slot. This is the reverse of
  /// RebarSpliceProxyFromNative, but it does not clear or transfer anything on the managed side.
  /// </summary>
  internal static unsafe void RebarSpliceProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(SpliceInfo*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APISpliceInfoProxyTypeConverter.h",80,"APISpliceInfoProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsSpliceInfo();
    }
  }

  /// <summary>
  /// Wraps a native Rebar with the caller's ownership flag. RebarProxyToNative reads the pointer
  /// back out through getNativeObjectAsRebar.
  /// </summary>
  internal static unsafe object RebarProxy_Rebar_Creator(Rebar* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarReinforcementData and forwards the ownership flag unchanged.
  /// </summary>
  internal static unsafe object RebarReinforcementDataProxy_RebarReinforcementData_Creator(RebarReinforcementData* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarReinforcementDataProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarRoundingManager and returns the new proxy as object.
  /// </summary>
  internal static unsafe object RebarRoundingManagerProxy_RebarRoundingManager_Creator(RebarRoundingManager* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarRoundingManagerProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Each creator from here through the sagitta-length creator wraps one native
  /// RebarShapeConstraint subtype in its matching proxy. None of them checks the ownership flag.
  /// </summary>
  internal static unsafe object RebarShapeConstraint180DegreeBendArcLengthProxy_RebarShapeConstraint180DegreeBendArcLength_Creator(RebarShapeConstraint180DegreeBendArcLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraint180DegreeBendArcLengthProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraint180DegreeBendRadiusProxy_RebarShapeConstraint180DegreeBendRadius_Creator(RebarShapeConstraint180DegreeBendRadius* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraint180DegreeBendRadiusProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraint180DegreeDefaultBendProxy_RebarShapeConstraint180DegreeDefaultBend_Creator(RebarShapeConstraint180DegreeDefaultBend* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraint180DegreeDefaultBendProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraintAngleFromFixedDirProxy_RebarShapeConstraintAngleFromFixedDir_Creator(RebarShapeConstraintAngleFromFixedDir* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintAngleFromFixedDirProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraintArcLengthProxy_RebarShapeConstraintArcLength_Creator(RebarShapeConstraintArcLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintArcLengthProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraintChordLengthProxy_RebarShapeConstraintChordLength_Creator(RebarShapeConstraintChordLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintChordLengthProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraintCircumferenceProxy_RebarShapeConstraintCircumference_Creator(RebarShapeConstraintCircumference* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintCircumferenceProxy(pNativeObj, owned);
  }

  internal static unsafe object RebarShapeConstraintDiameterProxy_RebarShapeConstraintDiameter_Creator(RebarShapeConstraintDiameter* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintDiameterProxy(pNativeObj, owned);
  }

  /// <summary>
  /// The proxy is named for a segment, while the native type it wraps is named for an edge. The
  /// creator pairs the two exactly as written.
  /// </summary>
  internal static unsafe object RebarShapeConstraintSegmentLengthProxy_RebarShapeConstraintEdgeLength_Creator(RebarShapeConstraintEdgeLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintSegmentLengthProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Here too a FixedSegmentDir proxy wraps the native FixedEdgeDir constraint, with the ownership
  /// flag passed through.
  /// </summary>
  internal static unsafe object RebarShapeConstraintFixedSegmentDirProxy_RebarShapeConstraintFixedEdgeDir_Creator(RebarShapeConstraintFixedEdgeDir* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintFixedSegmentDirProxy(pNativeObj, owned);
  }

  /// <summary>
  /// A ProjectedSegmentLength proxy wraps the native ProjectedEdgeLength constraint.
  /// </summary>
  internal static unsafe object RebarShapeConstraintProjectedSegmentLengthProxy_RebarShapeConstraintProjectedEdgeLength_Creator(RebarShapeConstraintProjectedEdgeLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProjectedSegmentLengthProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the RebarShapeConstraint pointer behind the proxy into the slot. The constraint subtype
  /// proxies above are all built around the subtype pointers.
  /// </summary>
  internal static unsafe void RebarShapeConstraintProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy managedObj, RebarShapeConstraint** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarShapeConstraint*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeConstraintProxyTypeConverter.h",76,"APIRebarShapeConstraintProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarShapeConstraint();
    }
  }

  /// <summary>
  /// Wraps a native RebarShapeConstraint in the base constraint proxy and forwards the ownership
  /// flag.
  /// </summary>
  internal static unsafe object RebarShapeConstraintProxy_RebarShapeConstraint_Creator(RebarShapeConstraint* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarShapeConstraintRadius and forwards the ownership flag.
  /// </summary>
  internal static unsafe object RebarShapeConstraintRadiusProxy_RebarShapeConstraintRadius_Creator(RebarShapeConstraintRadius* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintRadiusProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarShapeConstraintSagittaLength and returns the new proxy as object.
  /// </summary>
  internal static unsafe object RebarShapeConstraintSagittaLengthProxy_RebarShapeConstraintSagittaLength_Creator(RebarShapeConstraintSagittaLength* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintSagittaLengthProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same zeroing of the first pointer-sized field, applied to NativeHandle8.
  /// </summary>
  internal static unsafe NativeHandle8* ResetNativeHandle8(NativeHandle8* handle)
  {
    *(IntPtr*)handle = IntPtr.Zero;
    return handle;
  }

  /// <summary>
  /// Unlike most creators here, this one accepts only owned pointers. The proxy is always
  /// constructed with owned set to true.
  /// </summary>
  internal static unsafe object RebarShapeDefinitionByArcProxy_RebarShapeDefinitionByArc_Creator(RebarShapeDefinitionByArc* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    // A non-owned request fails with an InternalExceptionProxy before any proxy is built, so no
    // wrapper is ever created around a borrowed RebarShapeDefinitionByArc.
    if (!owned)
    {
      throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionByArcProxyTypeConverter.cpp",13,"RebarShapeDefinitionByArcProxy_RebarShapeDefinitionByArc_Creator"),"owned should be true for the Creator of class RebarShapeDefinitionByArcProxy, the class is not referenceable.");
    }
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionByArcProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a borrowed RebarShapeEdge as a RebarShapeSegmentProxy that does not own it. A null
  /// pointer produces a null proxy.
  /// </summary>
  internal static unsafe void RebarShapeSegmentProxyFromNative(RebarShapeEdge* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentProxy managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      // The flag is set to false, so this proxy only refers to the native edge and does not take
      // ownership of it.
      managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeSegmentProxy(nativeObj, false);
    }
  }

  /// <summary>
  /// Wraps a borrowed RebarShapeVertex in a proxy that does not own it. A null pointer maps to a
  /// null proxy.
  /// </summary>
  internal static unsafe void RebarShapeVertexProxyFromNative(RebarShapeVertex* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexProxy managedObj)
  {
    if (nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeVertexProxy(nativeObj, false);
    }
  }

  /// <summary>
  /// Applies the same owned-only rule as the by-arc creator. A call with owned set to false throws
  /// before construction.
  /// </summary>
  internal static unsafe object RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator(RebarShapeDefinitionBySegments* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    if (!owned)
    {
      throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionBySegmentsProxyTypeConverter.cpp",13,"RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator"),"owned should be true for the Creator of class RebarShapeDefinitionBySegmentsProxy, the class is not referenceable.");
    }
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionBySegmentsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the RebarShapeDefinition pointer behind the proxy into the slot, with the same null
  /// handling as the other ToNative methods.
  /// </summary>
  internal static unsafe void RebarShapeDefinitionProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarShapeDefinition*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeDefinitionProxyTypeConverter.h",70,"APIRebarShapeDefinitionProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarShapeDefinition();
    }
  }

  /// <summary>
  /// Base definition creator, also limited to owned pointers. Passing owned as false throws an
  /// InternalExceptionProxy.
  /// </summary>
  internal static unsafe object RebarShapeDefinitionProxy_RebarShapeDefinition_Creator(RebarShapeDefinition* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    if (!owned)
    {
      throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionProxyTypeConverter.cpp",13,"RebarShapeDefinitionProxy_RebarShapeDefinition_Creator"),"owned should be true for the Creator of class RebarShapeDefinitionProxy, the class is not referenceable.");
    }
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Wraps a native RebarShapeListeningDimension with the caller's ownership flag. No owned-only
  /// check is made here.
  /// </summary>
  internal static unsafe object RebarShapeListeningDimensionProxy_RebarShapeListeningDimension_Creator(RebarShapeListeningDimension* pNativeObj, [MarshalAs(UnmanagedType.U1)]bool owned)
  {
    return new Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Writes the RebarShapeMultiplanarDefinition pointer behind the proxy into the slot. A null
  /// proxy with a null convParam leaves the slot untouched.
  /// </summary>
  internal static unsafe void RebarShapeMultiplanarDefinitionProxyToNative(Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if (managedObj==null)
    {
      if (convParam!=null)
      {
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
        {
          *nativeObj=default(RebarShapeMultiplanarDefinition*);
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeMultiplanarDefinitionProxyTypeConverter.h",76,"APIRebarShapeMultiplanarDefinitionProxyTypeConverter::ManagedToNative"),convParam.ArgName,convParam.ToString());
        }
      }
    }
    else
    {
      *nativeObj = managedObj.getNativeObjectAsRebarShapeMultiplanarDefinition();
    }
  }
}
