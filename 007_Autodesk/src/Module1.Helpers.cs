// Converters and helpers the part's Module1 pieces call and no file holds: proxy to native and back.
using System.Runtime.InteropServices;

internal partial class Module1
{
    // ---- shared by the converters below ----

    /// <summary>
    /// The rule for a null managed object going to native: without a parameter the target is left alone,
    /// with AllowNull its first words are cleared, otherwise the argument is refused.
    /// </summary>
    private static unsafe void NullToNative(void* nativeObj, int words, ManagedProxyToNativeParameter convParam, string functionName)
    {
        // AllowsNull receives the conversion parameter and a FunctionIdProxy built from this
        // source name, a zero and the caller's name string, so each converter passes its own
        // identity to the check. The target is written only when the check returns true. When it
        // returns false, this method writes nothing.
        if (ManagedProxyToNativeParameter.AllowsNull(convParam, new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.Helpers.cs", 0, functionName))) {
            // Each word is one pointer-sized slot. Single-pointer targets pass 1 here. Native
            // vectors pass 2 so that both their begin and end words become null. With words at 0
            // the loop never runs.
            for (int i = 0; i < words; i++)
                ((void**)nativeObj)[i] = null;
        }
    }

    /// <summary>The block holds the native object by its leading pointer; the proxy takes it over.</summary>
    private static unsafe void* TakeOver(void* block)
    {
        // The pointer must be read before the slot is cleared. Swapping these two steps would make
        // the method return null for every block.
        void* owned = *(void**)block;
        *(void**)block = null;
        // After the clear, the block no longer refers to the object and only the returned pointer
        // does. If the slot already held null, null comes back, and every caller then produces a
        // null proxy.
        return owned;
    }

    // A native vector: the first two words are its begin and end.
    private static unsafe System.Collections.Generic.List<T> ReadVector<T>(void* vector, ulong elementSize, System.Func<nint, T> read)
    {
        // Begin and end are taken as byte pointers so that the walk below can advance by an
        // element size counted in bytes.
        byte* begin = ((byte**)vector)[0];
        // The end word points one past the last element, so the loop below stops before reading
        // it.
        byte* end = ((byte**)vector)[1];
        // The list is new on every call and is not tied to the native vector's storage. Whether an
        // element still refers to native memory depends only on the read delegate.
        var result = new System.Collections.Generic.List<T>();
        // Example: with begin and end 24 bytes apart and elementSize 8, read gets offsets 0, 8 and
        // 16 and the list has three items. Equal bounds, including both null, skip the loop and
        // give an empty list.
        for (byte* at = begin; at < end; at += elementSize)
            result.Add(read((nint)at));
        // The result keeps the native storage order, first element first.
        return result;
    }

    /// <summary>
    /// Lays a managed collection out as a newly allocated native array and stores its bounds in the
    /// target's first two words. This is the same begin/end layout that ReadVector walks, so a
    /// vector written here can be read back there with the same element size.
    /// </summary>
    private static unsafe void WriteVector<T>(System.Collections.Generic.ICollection<T> managedObj, void* nativeObj, ManagedProxyToNativeParameter convParam, string functionName, int elementSize, System.Action<T, nint> write)
    {
        // A null collection allocates nothing. The 2 passed below makes NullToNative clear both
        // the begin and the end word when null is allowed.
        if (managedObj == null) {
            // The caller's name string goes with the null so the check can identify which list
            // converter met it.
            NullToNative(nativeObj, 2, convParam, functionName);
            return;
        }
        // The byte count is Count times elementSize, computed as an int and then widened. For
        // example, three 8-byte items ask @new for 24 bytes. An empty collection asks for 0 bytes,
        // and begin then equals the final cursor.
        byte* begin = (byte*)@new((ulong)(managedObj.Count * elementSize));
        // at is the write cursor. It starts at begin and finishes one past the last element, which
        // becomes the stored end.
        byte* at = begin;
        // Items are written in the collection's enumeration order, so for a set the native order
        // is whatever its enumerator yields.
        foreach (var item in managedObj) {
            // The write delegate alone decides how an element is encoded: as a native pointer, a
            // raw number, GUID bytes or an assigned native string.
            write(item, (nint)at);
            // Stepping by elementSize after each write packs the elements with no gaps. The
            // elementSize a caller passes has to match the width its delegate writes.
            at += elementSize;
        }
        ((void**)nativeObj)[0] = begin;
        ((void**)nativeObj)[1] = at;
    }

    /// <summary>
    /// Writes the native pointer behind the loss-factor proxy into the single slot nativeObj points
    /// to. Only the address goes out; the native object is not copied.
    /// </summary>
    internal static unsafe void AdvancedLossFactorToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy takes the shared NullToNative path with one word, so with AllowNull the
        // slot ends up null.
        if (managedObj == null) {
            // The name string here is what identifies this converter to the null check.
            NullToNative(nativeObj, 1, convParam, "Module1::AdvancedLossFactorToNativeCore");
            // Returning here keeps the proxy accessor below from being called on null.
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsAdvancedLossFactor();
    }

    /// <summary>
    /// Wraps a native association manager pointer in a proxy. The pointer is used exactly as
    /// passed, not taken out of a block, and the constructor's second argument is false. The
    /// TakeOver converters pass true instead. A null pointer yields a null proxy.
    /// </summary>
    internal static unsafe void AnalyticalAssociationManagerFromNativeCore(AnalyticalToPhysicalAssociationManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy managedObj)
    {
        // The global:: cast only retypes the same address for the constructor. No object is
        // copied.
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy((global::AnalyticalToPhysicalAssociationManager*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as the association manager converter, for an AngularDim pointer.
    /// NativeToAngularDimension does exactly the same.
    /// </summary>
    internal static unsafe void AngularDimensionFromNativeCore(AngularDim* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionProxy managedObj)
    {
        // Null in gives null out. Otherwise the proxy is built on the given address with the false
        // flag.
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.AngularDimensionProxy((global::AngularDim*)nativeObj, false));
    }

    /// <summary>
    /// Borrowed-pointer wrap for ArcLengthDim, with the false constructor flag.
    /// NativeToArcLengthDimension repeats these steps.
    /// </summary>
    internal static unsafe void ArcLengthDimensionFromNativeCore(ArcLengthDim* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy((global::ArcLengthDim*)nativeObj, false));
    }

    /// <summary>
    /// Hands native code the GArc behind an arc proxy by writing the proxy's pointer into the slot.
    /// ManagedToNativeArc and ywy run the same steps and differ only in the name given to the null
    /// check.
    /// </summary>
    internal static unsafe void ArcToNativeCore(Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null arc follows the common NullToNative rule for one word.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ArcToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGArc();
    }

    /// <summary>
    /// Wraps a BasePoint pointer without taking it over: null in gives null out, and anything else
    /// gets the false flag.
    /// </summary>
    internal static unsafe void BasePointFromNativeCore(BasePoint* nativeObj, ref Autodesk.Revit.Proxy.DB.BasePointProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BasePointProxy((global::BasePoint*)nativeObj, false));
    }

    /// <summary>
    /// The slot is typed BasicLossFactor**, but what it receives is the pointer
    /// getNativeObjectAsLossFactor returns, written as it is.
    /// </summary>
    internal static unsafe void BasicLossFactorToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy is passed to NullToNative with one word and this converter's name.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::BasicLossFactorToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLossFactor();
    }

    /// <summary>
    /// Wraps a BrowserOrganization pointer with the false flag. NativeToBrowserOrganization is
    /// identical.
    /// </summary>
    internal static unsafe void BrowserOrganizationFromNativeCore(BrowserOrganization* nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy((global::BrowserOrganization*)nativeObj, false));
    }

    /// <summary>
    /// The native type on this side is HVACLoadScheduleElem, which the day-schedule proxy wraps
    /// with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void BuildingOperatingDayScheduleFromNativeCore(HVACLoadScheduleElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy((global::HVACLoadScheduleElem*)nativeObj, false));
    }

    /// <summary>
    /// Borrowed-pointer wrap for the year schedule. NativeToBuildingOperatingYearSchedule repeats
    /// it.
    /// </summary>
    internal static unsafe void BuildingOperatingYearScheduleFromNativeCore(BuildingOperatingYearSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy((global::BuildingOperatingYearSchedule*)nativeObj, false));
    }

    /// <summary>
    /// Writes the circle shape proxy's LightShape pointer into the slot.
    /// ManagedToNativeCircleLightShape does the same.
    /// </summary>
    internal static unsafe void CircleLightShapeToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null shape goes to NullToNative, which clears the one slot only when null is allowed.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::CircleLightShapeToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Wraps a ColorFillLegend pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ColorFillLegendFromNativeCore(ColorFillLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillLegendProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ColorFillLegendProxy((global::ColorFillLegend*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a ConnectorElem pointer with the false flag. The opposite direction is
    /// ConnectorElementToNativeCore.
    /// </summary>
    internal static unsafe void ConnectorElementFromNativeCore(ConnectorElem* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ConnectorElementProxy((global::ConnectorElem*)nativeObj, false));
    }

    /// <summary>
    /// The slot is typed ControlledConstDocAccess**, but the value written is the proxy's ADocument
    /// pointer, the same value DocumentToNativeCore writes.
    /// </summary>
    internal static unsafe void ControlledDocumentToNativeCore(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null document is handled by NullToNative with one word.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ControlledDocumentToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsADocument();
    }

    /// <summary>
    /// Takes the angular options object out of the block that holds it. TakeOver empties the block,
    /// and the proxy is then built with true. NativeToAngularDimensionGeometryOptions performs the
    /// same steps.
    /// </summary>
    internal static unsafe void ConvertAngularDimensionGeometryOptionsFromNative(NativeAngularOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy managedObj)
    {
        // TakeOver dereferences nativeObj, so the block address itself must be valid. The null
        // test that follows applies to the pointer the block held, not to the block address.
        void* owned = TakeOver(nativeObj);
        // A block that held null gives a null proxy. Otherwise the proxy gets the taken pointer
        // and the true flag.
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy((global::AngularDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Arc-length options go through the same take-over: the block is emptied and the proxy is
    /// built with true.
    /// </summary>
    internal static unsafe void ConvertArcLengthDimensionGeometryOptionsFromNative(NativeArcLengthOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy managedObj)
    {
        // The pointer comes out of the block before the null test, which is applied to it.
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy((global::ArcLengthDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Diameter options are taken over from their block in the same way, and the proxy is built
    /// with true.
    /// </summary>
    internal static unsafe void ConvertDiameterDimensionGeometryOptionsFromNative(NativeDiameterOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy((global::DiameterDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Wraps an ADocument pointer with the false flag. A null pointer gives a null proxy.
    /// NativeToDocument-style callers get the address unchanged.
    /// </summary>
    internal static unsafe void ConvertDocumentFromNative(ADocument* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.DocumentProxy((global::ADocument*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a generic Element pointer as ElementProxy. No more specific proxy type is chosen here,
    /// whatever the native object is.
    /// </summary>
    internal static unsafe void ConvertElementFromNative(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ElementProxy((global::Element*)nativeObj, false));
    }

    /// <summary>
    /// Reads an element set stored as a native vector of element pointers. Each slot is
    /// dereferenced and wrapped with the false flag. A null slot becomes a null entry, so the
    /// result can hold nulls. The tag argument is not read.
    /// </summary>
    internal static unsafe void ConvertElementSetToManaged(crs_impl.ImplRecord072* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementProxy> managedObj, _api_proxytype_tag_set tag0)
    {
        // The stride is sizeof(void*), which is 8 in a 64-bit process. For example, bounds 16
        // bytes apart yield two proxies, read from offsets 0 and 8.
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.ElementProxy((global::Element*)item, false)); });
    }

    /// <summary>
    /// Wraps a FilledRegion pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertFilledRegionFromNative(FilledRegion* nativeObj, ref Autodesk.Revit.Proxy.DB.FilledRegionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.FilledRegionProxy((global::FilledRegion*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a FormatOptions pointer directly, with no copy and no take-over. Compare the copy
    /// converters further down, which duplicate value objects first.
    /// </summary>
    internal static unsafe void ConvertFormatOptionsFromNative(FormatOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.FormatOptionsProxy((global::FormatOptions*)nativeObj, false));
    }

    /// <summary>
    /// Takes a geometry object out of its block. The leading GNode pointer is moved into a proxy
    /// built with true. NativeToGeometryObject is identical.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectFromNative(NativeBlock015* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj)
    {
        // The block's slot is cleared inside TakeOver, so afterwards the block no longer refers to
        // the geometry.
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.GeometryObjectProxy((global::GNode*)owned, true));
    }

    /// <summary>
    /// Wraps a Grid pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertGridFromNative(Grid* nativeObj, ref Autodesk.Revit.Proxy.DB.GridProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.GridProxy((global::Grid*)nativeObj, false));
    }

    /// <summary>
    /// Reads a native vector of 16-byte GUID values into a list. Each element is the raw bytes at
    /// its offset, passed to the Guid span constructor. The tag argument is not read.
    /// </summary>
    internal static unsafe void ConvertGuidToManaged(NativeBlock14* nativeObj, ref System.Collections.Generic.IList<System.Guid> managedObj, _api_proxytype_tag_arr tag0)
    {
        // Example: bounds 48 bytes apart give three GUIDs, read at offsets 0, 16 and 32. The byte
        // order expected is the one TryWriteBytes produces, so output from GuidToNative reads back
        // to the same values.
        managedObj = ReadVector(nativeObj, 16ul, at => new System.Guid(new System.ReadOnlySpan<byte>((void*)at, 16)));
    }

    /// <summary>
    /// Writes the GUID's 16 bytes straight into the native value. The native side gets a copy, not
    /// a reference.
    /// </summary>
    internal static unsafe void ConvertGuidToNative(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertGuidToNative");
            return;
        }
        // The span is exactly 16 bytes, the size a Guid needs, so the write covers the whole
        // native value from offset 0 to 15.
        managedObj.TryWriteBytes(new System.Span<byte>(nativeObj, 16));
    }

    /// <summary>
    /// Writes the hemispherical distribution proxy's LightDistribution pointer into the slot.
    /// </summary>
    internal static unsafe void ConvertHemisphericalLightDistributionToNative(Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy managedObj, HemisphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null distribution goes through NullToNative with one word.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertHemisphericalLightDistributionToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Wraps an HVACLoadBuildingTypeElem pointer as the building type proxy with the false flag.
    /// </summary>
    internal static unsafe void ConvertHvacLoadBuildingTypeFromNative(HVACLoadBuildingTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy((global::HVACLoadBuildingTypeElem*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an HVACLoadSpaceTypeElem pointer as the space type proxy with the false flag. Null
    /// gives null.
    /// </summary>
    internal static unsafe void ConvertHvacLoadSpaceTypeFromNative(HVACLoadSpaceTypeElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.HVACLoadSpaceTypeProxy((global::HVACLoadSpaceTypeElem*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an ImageInstance pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertImageInstanceFromNative(ImageInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ImageInstanceProxy((global::ImageInstance*)nativeObj, false));
    }

    /// <summary>
    /// The native type here is ImageSymbol, which the image type proxy wraps as it is.
    /// </summary>
    internal static unsafe void ConvertImageTypeFromNative(ImageSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ImageTypeProxy((global::ImageSymbol*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an ImportInstance pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertImportInstanceFromNative(ImportInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ImportInstanceProxy((global::ImportInstance*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an IndependentTag pointer with the false flag. NativeToManagedIndependentTag, further
    /// down, is identical.
    /// </summary>
    internal static unsafe void ConvertIndependentTagToManaged(IndependentTag* nativeObj, ref Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.IndependentTagProxy((global::IndependentTag*)nativeObj, false));
    }

    /// <summary>
    /// Flux intensity to native writes the proxy's InitialIntensity pointer.
    /// ManagedToNativeInitialFluxIntensity repeats this under its own name.
    /// </summary>
    internal static unsafe void ConvertInitialFluxIntensityToNative(Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null intensity follows the one-word NullToNative rule.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertInitialFluxIntensityToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Illuminance intensity uses the same single pointer write, taken from
    /// getNativeObjectAsInitialIntensity.
    /// </summary>
    internal static unsafe void ConvertInitialIlluminanceIntensityToNative(Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertInitialIlluminanceIntensityToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Luminous intensity uses the same single pointer write as the other intensity converters.
    /// </summary>
    internal static unsafe void ConvertInitialLuminousIntensityToNative(Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertInitialLuminousIntensityToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Wattage intensity uses the same single pointer write. ManagedToNativeInitialWattageIntensity
    /// matches it.
    /// </summary>
    internal static unsafe void ConvertInitialWattageIntensityToNative(Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertInitialWattageIntensityToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Takes a Leader out of its block and builds the proxy with true. NativeToLeader repeats these
    /// steps.
    /// </summary>
    internal static unsafe void ConvertLeaderFromNative(NativeBlock074* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj)
    {
        // Emptying the block first means that only the new proxy refers to the leader.
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.LeaderProxy((global::Leader*)owned, true));
    }

    /// <summary>
    /// Wraps a LevelAssociationCell pointer as the level association data proxy, borrowed with the
    /// false flag.
    /// </summary>
    internal static unsafe void ConvertLevelAssociationDataToManaged(LevelAssociationCell* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy((global::LevelAssociationCell*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a Level pointer with the false flag. NativeToManagedLevel is identical.
    /// </summary>
    internal static unsafe void ConvertLevelToManaged(Level* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LevelProxy((global::Level*)nativeObj, false));
    }

    /// <summary>
    /// Light groups arrive as a vector of pointers. Each non-null pointer is wrapped with true, the
    /// same flag the take-over converters use, while the element-set reader uses false. The
    /// vector's own slots are left as they are.
    /// </summary>
    internal static unsafe void ConvertLightGroupListToManaged(NativeLightGroupListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        // A null slot becomes a null list entry. Otherwise the proxy is built on the slot's
        // pointer.
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy((global::LightGroupProxy*)item, true)); });
    }

    /// <summary>
    /// Writes the line shape proxy's LightShape pointer. ManagedToNativeLineLightShape does the
    /// same.
    /// </summary>
    internal static unsafe void ConvertLineLightShapeToNative(Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertLineLightShapeToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Takes linear dimension options out of their block and builds the proxy with true.
    /// NativeToLinearDimensionGeometryOptions repeats it.
    /// </summary>
    internal static unsafe void ConvertLinearDimensionGeometryOptionsFromNative(NativeBlock090* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy((global::LinearDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Wraps a LinearDimString pointer as the linear dimension proxy with the false flag.
    /// </summary>
    internal static unsafe void ConvertLinearDimensionToManaged(LinearDimString* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LinearDimensionProxy((global::LinearDimString*)nativeObj, false));
    }

    /// <summary>
    /// Takes a link load result out of its block and builds the proxy with true. The tag argument
    /// is not read.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultFromNative(NativeBlock091* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, _api_proxytype_tag_owner tag0)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.LinkLoadResultProxy((global::LinkLoadResult*)owned, true));
    }

    /// <summary>
    /// Wraps a MultiReferenceAnnotation pointer with the false flag. A null pointer gives a null
    /// proxy.
    /// </summary>
    internal static unsafe void ConvertMultiReferenceAnnotationToManaged(MultiReferenceAnnotation* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy((global::MultiReferenceAnnotation*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a MultiReferenceAnnotationType pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertMultiReferenceAnnotationTypeToManaged(MultiReferenceAnnotationType* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy((global::MultiReferenceAnnotationType*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a SchedulableField pointer with the false flag. npm and
    /// ConvertSchedulableFieldToManaged perform the same steps.
    /// </summary>
    internal static unsafe void ConvertNativeToSchedulableField(SchedulableField* nativeObj, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SchedulableFieldProxy((global::SchedulableField*)nativeObj, false));
    }

    /// <summary>
    /// Wraps table cell combined parameter data with the false flag. npr repeats it.
    /// </summary>
    internal static unsafe void ConvertNativeToTableCellCombinedParameterData(TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy((global::TableCellCombinedParameterData*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an Outline pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertOutlineFromNative(Outline* nativeObj, ref Autodesk.Revit.Proxy.DB.OutlineProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.OutlineProxy((global::Outline*)nativeObj, false));
    }

    /// <summary>
    /// Writes the photometric web proxy's LightDistribution pointer into the slot.
    /// </summary>
    internal static unsafe void ConvertPhotometricWebLightDistributionToNative(Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy goes through NullToNative with one word.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertPhotometricWebLightDistributionToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Wraps a PointCloudFilter pointer with the false flag. NativeToManagedPointCloudFilter is
    /// identical.
    /// </summary>
    internal static unsafe void ConvertPointCloudFilterToManaged(PointCloudFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy((global::PointCloudFilter*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a PointCloudInstance pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertPointCloudInstanceToManaged(PointCloudInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy((global::PointCloudInstance*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a PointCloudType pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertPointCloudTypeToManaged(PointCloudType* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointCloudTypeProxy((global::PointCloudType*)nativeObj, false));
    }

    /// <summary>
    /// Writes the point shape proxy's LightShape pointer.
    /// </summary>
    internal static unsafe void ConvertPointLightShapeToNative(Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertPointLightShapeToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Writes the preset colour proxy's InitialColor pointer. ManagedToNativePresetInitialColor is
    /// the same.
    /// </summary>
    internal static unsafe void ConvertPresetInitialColorToNative(Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertPresetInitialColorToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialColor();
    }

    /// <summary>
    /// The native type is GeoLocation, which is wrapped as the project location proxy with the
    /// false flag.
    /// </summary>
    internal static unsafe void ConvertProjectLocationFromNative(GeoLocation* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectLocationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ProjectLocationProxy((global::GeoLocation*)nativeObj, false));
    }

    /// <summary>
    /// Takes radial dimension options out of their block and builds the proxy with true.
    /// </summary>
    internal static unsafe void ConvertRadialDimensionGeometryOptionsFromNative(NativeRadialOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy((global::RadialDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Wraps a RadialDim pointer with the false flag. NativeToManagedRadialDimension repeats it.
    /// </summary>
    internal static unsafe void ConvertRadialDimensionToManaged(RadialDim* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RadialDimensionProxy((global::RadialDim*)nativeObj, false));
    }

    /// <summary>
    /// Writes the rectangle shape proxy's LightShape pointer.
    /// </summary>
    internal static unsafe void ConvertRectangleLightShapeToNative(Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertRectangleLightShapeToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Wraps a RevisionCloud pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertRevisionCloudToManaged(RevisionCloud* nativeObj, ref Autodesk.Revit.Proxy.DB.RevisionCloudProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RevisionCloudProxy((global::RevisionCloud*)nativeObj, false));
    }

    /// <summary>
    /// Wraps an RvtLinkInstance pointer as the link instance proxy with the false flag.
    /// </summary>
    internal static unsafe void ConvertRevitLinkInstanceToManaged(RvtLinkInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy((global::RvtLinkInstance*)nativeObj, false));
    }

    /// <summary>
    /// A schedule field id goes out by value. The proxy's IntegerValue is stored as a 4-byte int at
    /// the start of the native id, with no pointer involved.
    /// </summary>
    internal static unsafe void ConvertScheduleFieldIdToNative(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj, ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null id proxy follows the common NullToNative rule.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConvertScheduleFieldIdToNative");
            return;
        }
        *(int*)nativeObj = managedObj.IntegerValue;
    }

    /// <summary>
    /// Wraps a ScheduleInstance pointer as the sheet instance proxy with the false flag.
    /// </summary>
    internal static unsafe void ConvertScheduleSheetInstanceToManaged(ScheduleInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy((global::ScheduleInstance*)nativeObj, false));
    }

    /// <summary>
    /// The native type is GeoSite, which is wrapped as the site location proxy with the false flag.
    /// </summary>
    internal static unsafe void ConvertSiteLocationFromNative(GeoSite* nativeObj, ref Autodesk.Revit.Proxy.DB.SiteLocationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SiteLocationProxy((global::GeoSite*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a GBRep pointer as SolidProxy with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertSolidFromNative(GBRep* nativeObj, ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SolidProxy((global::GBRep*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a SpotElevationStyle pointer as the spot dimension type proxy.
    /// </summary>
    internal static unsafe void ConvertSpotElevationStyleToManaged(SpotElevationStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy((global::SpotElevationStyle*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a SpotElevation pointer as the spot dimension proxy.
    /// </summary>
    internal static unsafe void ConvertSpotElevationToManaged(SpotElevation* nativeObj, ref Autodesk.Revit.Proxy.DB.SpotDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SpotDimensionProxy((global::SpotElevation*)nativeObj, false));
    }

    /// <summary>
    /// Reads a vector whose elements are 8-byte native string objects. Each slot's address goes to
    /// ReadNativeString, and a new managed string is built from the result, so the list holds
    /// copies that do not depend on the native storage afterwards.
    /// </summary>
    internal static unsafe void ConvertStringListToManaged(NativeHandleNe* nativeObj, ref System.Collections.Generic.IList<string> managedObj, _api_proxytype_tag_arr tag0)
    {
        // Example: bounds 16 bytes apart give two strings, read from the string objects at offsets
        // 0 and 8.
        managedObj = ReadVector(nativeObj, 8ul, at => new string(ReadNativeString((global::AString*)at)));
    }

    /// <summary>
    /// Reads a vector of pointers to table cell parameter data and wraps each one with the false
    /// flag. Null slots become null entries.
    /// </summary>
    internal static unsafe void ConvertTableCellParameterListToManaged(NativeBlock53* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy((global::TableCellCombinedParameterData*)item, false)); });
    }

    /// <summary>
    /// Writes the list as 8-byte slots, each holding one item's native pointer. A null list is
    /// handled inside WriteVector. Every item has to be non-null, since the delegate calls its
    /// method directly.
    /// </summary>
    internal static unsafe void ConvertTableCellParameterListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj, NativeBlock53* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertTableCellParameterListToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsTableCellCombinedParameterData());
    }

    /// <summary>
    /// Wraps a TableCellStyle pointer with the false flag.
    /// </summary>
    internal static unsafe void ConvertTableCellStyleToManaged(TableCellStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.TableCellStyleProxy((global::TableCellStyle*)nativeObj, false));
    }

    /// <summary>
    /// Takes a Trf out of its block and wraps it as TransformProxy with true. The tag argument is
    /// not read.
    /// </summary>
    internal static unsafe void ConvertTransformFromNative(NativeTransform* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, _api_proxytype_tag_owner tag0)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.TransformProxy((global::Trf*)owned, true));
    }

    /// <summary>
    /// Wraps a CurveElem pointer with the false flag. NativeToCurveElement is identical.
    /// </summary>
    internal static unsafe void CurveElementFromNativeCore(CurveElem* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.CurveElementProxy((global::CurveElem*)nativeObj, false));
    }

    /// <summary>
    /// CurveToNativeAltCore and CurveToNativeCore run identical steps. Only the name handed to the
    /// null check differs.
    /// </summary>
    internal static unsafe void CurveToNativeAltCore(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::CurveToNativeAltCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGCurve();
    }

    /// <summary>
    /// Writes the curve proxy's GCurve pointer into the slot. ManagedToNativeCurve does the same.
    /// </summary>
    internal static unsafe void CurveToNativeCore(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::CurveToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGCurve();
    }

    /// <summary>
    /// Writes the custom colour proxy's InitialColor pointer. ManagedToNativeCustomInitialColor
    /// repeats it.
    /// </summary>
    internal static unsafe void CustomInitialColorToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::CustomInitialColorToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialColor();
    }

    /// <summary>
    /// Writes the document proxy's ADocument pointer into the slot.
    /// </summary>
    internal static unsafe void DocumentToNativeCore(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::DocumentToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsADocument();
    }

    /// <summary>
    /// Writes the edge proxy's GEdge pointer. ManagedToNativeEdge matches it.
    /// </summary>
    internal static unsafe void EdgeToNativeCore(Autodesk.Revit.Proxy.DB.EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::EdgeToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGEdge();
    }

    /// <summary>
    /// Element ids go out by value: the 64-bit Value fills the native id's 8 bytes, so the native
    /// side holds a number, not a reference to the proxy.
    /// </summary>
    internal static unsafe void ElementIdToNativeCore(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ElementIdToNativeCore");
            return;
        }
        *(long*)nativeObj = managedObj.Value;
    }

    /// <summary>
    /// Writes the element proxy's Element pointer. ManagedToNativeElement is the same.
    /// </summary>
    internal static unsafe void ElementToNativeCore(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ElementToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsElement();
    }

    /// <summary>
    /// Wraps a ForgeTypeId pointer with the false flag. NativeToForgeTypeId is identical.
    /// </summary>
    internal static unsafe void ForgeTypeIdFromNativeCore(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy((global::ForgeTypeId*)nativeObj, false));
    }

    /// <summary>
    /// Writes the proxy's ForgeTypeId pointer into the slot.
    /// </summary>
    internal static unsafe void ForgeTypeIdToNativeCore(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ForgeTypeIdToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsForgeTypeId();
    }

    /// <summary>
    /// Rebuilds the GUID from the 16 native bytes. There is no null test, so nativeObj must point
    /// at 16 readable bytes.
    /// </summary>
    internal static unsafe void GuidFromNativeCore(GUIDvalue* nativeObj, ref System.Guid managedObj)
    {
        managedObj = new System.Guid(new System.ReadOnlySpan<byte>(nativeObj, 16));
    }

    /// <summary>
    /// The native type is CoordinateSystemDisplayElem, which is wrapped as the internal origin
    /// proxy with the false flag.
    /// </summary>
    internal static unsafe void InternalOriginFromNativeCore(CoordinateSystemDisplayElem* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalOriginProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.InternalOriginProxy((global::CoordinateSystemDisplayElem*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertInitialFluxIntensityToNative, with a different name for the null check.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialFluxIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeInitialFluxIntensity");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Same steps as ConvertInitialIlluminanceIntensityToNative.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialIlluminanceIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeInitialIlluminanceIntensity");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Same steps as ConvertInitialLuminousIntensityToNative.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialLuminousIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeInitialLuminousIntensity");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Same steps as ConvertInitialWattageIntensityToNative.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialWattageIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeInitialWattageIntensity");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialIntensity();
    }

    /// <summary>
    /// Same steps as ConvertLineLightShapeToNative.
    /// </summary>
    internal static unsafe void ManagedToNativeLineLightShape(Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeLineLightShape");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Same steps as ConvertPhotometricWebLightDistributionToNative.
    /// </summary>
    internal static unsafe void ManagedToNativePhotometricWebLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativePhotometricWebLightDistribution");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Same steps as ConvertPointLightShapeToNative.
    /// </summary>
    internal static unsafe void ManagedToNativePointLightShape(Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativePointLightShape");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Same steps as ConvertPresetInitialColorToNative.
    /// </summary>
    internal static unsafe void ManagedToNativePresetInitialColor(Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativePresetInitialColor");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialColor();
    }

    /// <summary>
    /// Same steps as ConvertRectangleLightShapeToNative.
    /// </summary>
    internal static unsafe void ManagedToNativeRectangleLightShape(Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeRectangleLightShape");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Same steps as ConvertScheduleFieldIdToNative: the int IntegerValue is stored at offset 0 of
    /// the native id.
    /// </summary>
    internal static unsafe void ManagedToNativeScheduleFieldId(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj, ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeScheduleFieldId");
            return;
        }
        *(int*)nativeObj = managedObj.IntegerValue;
    }

    /// <summary>
    /// Writes the spherical distribution proxy's LightDistribution pointer.
    /// </summary>
    internal static unsafe void ManagedToNativeSphericalLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeSphericalLightDistribution");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Writes the spot distribution proxy's LightDistribution pointer.
    /// </summary>
    internal static unsafe void ManagedToNativeSpotLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ManagedToNativeSpotLightDistribution");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Writes the sort/group field proxy's native pointer into the slot.
    /// </summary>
    internal static unsafe void MarshalScheduleSortGroupFieldToNative(Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj, ScheduleSortGroupField** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::MarshalScheduleSortGroupFieldToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsScheduleSortGroupField();
    }

    /// <summary>
    /// Same steps as ConvertIndependentTagToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedIndependentTag(IndependentTag* nativeObj, ref Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.IndependentTagProxy((global::IndependentTag*)nativeObj, false));
    }

    /// <summary>
    /// Takes the initial colour out of its block and builds the proxy with true.
    /// NativeToInitialColor and ConvertInitialColorToManaged repeat it.
    /// </summary>
    internal static unsafe void NativeToManagedInitialColor(NativeBlock062* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy((global::InitialColor*)owned, true));
    }

    /// <summary>
    /// Takes the initial intensity out of its block and builds the proxy with true.
    /// </summary>
    internal static unsafe void NativeToManagedInitialIntensity(NativeBlock065* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy((global::InitialIntensity*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertLevelToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedLevel(Level* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LevelProxy((global::Level*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertLevelAssociationDataToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedLevelAssociationData(LevelAssociationCell* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy((global::LevelAssociationCell*)nativeObj, false));
    }

    /// <summary>
    /// Takes the light distribution out of its block and builds the proxy with true.
    /// </summary>
    internal static unsafe void NativeToManagedLightDistribution(NativeBlock079* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy((global::LightDistribution*)owned, true));
    }

    /// <summary>
    /// Takes the light shape out of its block and builds the proxy with true.
    /// </summary>
    internal static unsafe void NativeToManagedLightShape(NativeBlock084* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy((global::LightShape*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertLinearDimensionToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedLinearDimension(LinearDimString* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.LinearDimensionProxy((global::LinearDimString*)nativeObj, false));
    }

    /// <summary>
    /// Takes the loss factor out of its block and builds the proxy with true.
    /// </summary>
    internal static unsafe void NativeToManagedLossFactor(NativeBlock092* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy((global::LossFactor*)owned, true));
    }

    /// <summary>
    /// Takes the model path out of its block and builds the proxy with true.
    /// </summary>
    internal static unsafe void NativeToManagedModelPath(NativeBlock094* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ModelPathProxy((global::ModelPath*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertMultiReferenceAnnotationToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedMultiReferenceAnnotation(MultiReferenceAnnotation* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy((global::MultiReferenceAnnotation*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertMultiReferenceAnnotationTypeToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedMultiReferenceAnnotationType(MultiReferenceAnnotationType* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy((global::MultiReferenceAnnotationType*)nativeObj, false));
    }

    /// <summary>
    /// Takes the plane out of its block and builds the proxy with true. NativeToPlane and
    /// ConvertPlaneToManaged repeat it.
    /// </summary>
    internal static unsafe void NativeToManagedPlane(NativeBlock126* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.PlaneProxy((global::Plane*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertPointCloudFilterToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedPointCloudFilter(PointCloudFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy((global::PointCloudFilter*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertPointCloudInstanceToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedPointCloudInstance(PointCloudInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy((global::PointCloudInstance*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertPointCloudTypeToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedPointCloudType(PointCloudType* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.PointCloudTypeProxy((global::PointCloudType*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertRadialDimensionToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedRadialDimension(RadialDim* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RadialDimensionProxy((global::RadialDim*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertRevisionCloudToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedRevisionCloud(RevisionCloud* nativeObj, ref Autodesk.Revit.Proxy.DB.RevisionCloudProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RevisionCloudProxy((global::RevisionCloud*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertRevitLinkInstanceToManaged.
    /// </summary>
    internal static unsafe void NativeToManagedRevitLinkInstance(RvtLinkInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy((global::RvtLinkInstance*)nativeObj, false));
    }

    /// <summary>
    /// Takes a point collection out of its block and builds the proxy with true. The tag argument
    /// is not read.
    /// </summary>
    internal static unsafe void ReadPointCollection(NativeBlock132* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCollectionProxy managedObj, _api_proxytype_tag_owner tag0)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.PointClouds.PointCollectionProxy((global::PointCollection*)owned, true));
    }

    /// <summary>
    /// Writes the reference point proxy's native pointer into the slot.
    /// </summary>
    internal static unsafe void ReferencePointToNativeCore(Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ReferencePointToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsReferencePoint();
    }

    /// <summary>
    /// Reference proxies go out as Pick pointers taken from getNativeObjectAsPick.
    /// ManagedToNativeReference does the same.
    /// </summary>
    internal static unsafe void ReferenceToNativeCore(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ReferenceToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Wraps a GRenderSettings pointer as the rendering settings proxy with the false flag.
    /// </summary>
    internal static unsafe void RenderingSettingsFromNativeCore(GRenderSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RenderingSettingsProxy((global::GRenderSettings*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertScheduleSheetInstanceToManaged.
    /// </summary>
    internal static unsafe void ScheduleSheetInstanceFromNativeCore(ScheduleInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy((global::ScheduleInstance*)nativeObj, false));
    }

    /// <summary>
    /// The slot is typed SketchPlane**, but it receives the pointer from the generic
    /// getNativeObjectAsElement accessor.
    /// </summary>
    internal static unsafe void SketchPlaneToNativeCore(Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::SketchPlaneToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsElement();
    }

    /// <summary>
    /// Same single LightDistribution pointer write as ManagedToNativeSphericalLightDistribution.
    /// </summary>
    internal static unsafe void SphericalLightDistributionToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::SphericalLightDistributionToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Same steps as ConvertSpotElevationToManaged.
    /// </summary>
    internal static unsafe void SpotElevationFromNativeCore(SpotElevation* nativeObj, ref Autodesk.Revit.Proxy.DB.SpotDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SpotDimensionProxy((global::SpotElevation*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertSpotElevationStyleToManaged.
    /// </summary>
    internal static unsafe void SpotElevationStyleFromNativeCore(SpotElevationStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy((global::SpotElevationStyle*)nativeObj, false));
    }

    /// <summary>
    /// Same single LightDistribution pointer write as ManagedToNativeSpotLightDistribution.
    /// </summary>
    internal static unsafe void SpotLightDistributionToNativeCore(Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::SpotLightDistributionToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightDistribution();
    }

    /// <summary>
    /// Assigns a managed string into an existing native string object. AssignNativeString gets a
    /// pinned pointer to the string's characters, and the native object is filled from them.
    /// </summary>
    internal static unsafe void StringToNativeCore(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null string takes the one-word NullToNative path, so AssignNativeString is never
        // reached with it.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::StringToNativeCore");
            return;
        }
        // fixed pins the string so the garbage collector cannot move its characters while
        // AssignNativeString reads them. The pointer is valid only inside this statement.
        fixed (char* chars = managedObj) AssignNativeString((global::AString*)nativeObj, chars);
    }

    /// <summary>
    /// Wraps a DBView3d pointer as View3DProxy with the false flag.
    /// </summary>
    internal static unsafe void View3DFromNativeCore(DBView3d* nativeObj, ref Autodesk.Revit.Proxy.DB.View3DProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.View3DProxy((global::DBView3d*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBViewAnonDrafting pointer as ViewDraftingProxy with the false flag.
    /// </summary>
    internal static unsafe void ViewDraftingFromNativeCore(DBViewAnonDrafting* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewDraftingProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewDraftingProxy((global::DBViewAnonDrafting*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBViewPlan pointer as ViewPlanProxy with the false flag.
    /// </summary>
    internal static unsafe void ViewPlanFromNativeCore(DBViewPlan* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewPlanProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewPlanProxy((global::DBViewPlan*)nativeObj, false));
    }

    /// <summary>
    /// The sheet proxy wraps a DBViewDrafting pointer, with the false flag.
    /// </summary>
    internal static unsafe void ViewSheetFromNativeCore(DBViewDrafting* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSheetProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewSheetProxy((global::DBViewDrafting*)nativeObj, false));
    }

    /// <summary>
    /// Writes the view proxy's DBView pointer. ManagedToNativeView repeats it.
    /// </summary>
    internal static unsafe void ViewToNativeCore(Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ViewToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsDBView();
    }

    /// <summary>
    /// Copies X, Y and Z into three consecutive doubles, 24 bytes in all. The native point is a
    /// value copy and does not follow later changes to the proxy.
    /// </summary>
    internal static unsafe void XYZToNativeCore(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null point follows the common NullToNative rule.
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::XYZToNativeCore");
            return;
        }
        ((double*)nativeObj)[0] = managedObj.X; ((double*)nativeObj)[1] = managedObj.Y; ((double*)nativeObj)[2] = managedObj.Z;
    }

    /// <summary>
    /// Stores U then V as two consecutive doubles, 16 bytes, giving a value copy of the proxy's
    /// coordinates.
    /// </summary>
    internal static unsafe void ManagedToNativeUV(Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mem");
            return;
        }
        ((double*)nativeObj)[0] = managedObj.U; ((double*)nativeObj)[1] = managedObj.V;
    }

    /// <summary>
    /// Same steps as AngularDimensionFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToAngularDimension(AngularDim* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.AngularDimensionProxy((global::AngularDim*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBView pointer as the generic ViewProxy, with no view subtype chosen.
    /// </summary>
    internal static unsafe void NativeToView(DBView* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewProxy((global::DBView*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ViewToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeView(Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mso");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsDBView();
    }

    /// <summary>
    /// Same steps as ArcToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeArc(Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::msq");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGArc();
    }

    /// <summary>
    /// Same steps as ReferenceToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeReference(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mss");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Same steps as ConvertAngularDimensionGeometryOptionsFromNative.
    /// </summary>
    internal static unsafe void NativeToAngularDimensionGeometryOptions(NativeAngularOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy((global::AngularDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Same steps as ElementToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeElement(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mtc");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsElement();
    }

    /// <summary>
    /// Same steps as XYZToNativeCore: three doubles copied by value.
    /// </summary>
    internal static unsafe void ManagedToNativeXYZ(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mte");
            return;
        }
        ((double*)nativeObj)[0] = managedObj.X; ((double*)nativeObj)[1] = managedObj.Y; ((double*)nativeObj)[2] = managedObj.Z;
    }

    /// <summary>
    /// Same steps as ArcLengthDimensionFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToArcLengthDimension(ArcLengthDim* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy((global::ArcLengthDim*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertArcLengthDimensionGeometryOptionsFromNative.
    /// </summary>
    internal static unsafe void NativeToArcLengthDimensionGeometryOptions(NativeArcLengthOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy((global::ArcLengthDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Same steps as BasePointFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToBasePoint(BasePoint* nativeObj, ref Autodesk.Revit.Proxy.DB.BasePointProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BasePointProxy((global::BasePoint*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as BasicLossFactorToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeBasicLossFactor(Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mtz");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLossFactor();
    }

    /// <summary>
    /// Takes a curve loop out of a block typed buf. The leading pointer is moved into a proxy built
    /// with true.
    /// </summary>
    internal static unsafe void NativeToCurveLoop(buf* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj)
    {
        // The slot inside the block is cleared here, so only the proxy refers to the loop
        // afterwards.
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.CurveLoopProxy((global::CurveLoop*)owned, true));
    }

    /// <summary>
    /// Same steps as SketchPlaneToNativeCore, including the generic element accessor.
    /// </summary>
    internal static unsafe void ManagedToNativeSketchPlane(Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::muk");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsElement();
    }

    /// <summary>
    /// Same steps as StringToNativeCore: the string is pinned and assigned into the native string
    /// object.
    /// </summary>
    internal static unsafe void ManagedToNativeString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mur");
            return;
        }
        // The characters are pinned only for the duration of the call.
        fixed (char* chars = managedObj) AssignNativeString((global::AString*)nativeObj, chars);
    }

    /// <summary>
    /// Same steps as BrowserOrganizationFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToBrowserOrganization(BrowserOrganization* nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy((global::BrowserOrganization*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as BuildingOperatingYearScheduleFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToBuildingOperatingYearSchedule(BuildingOperatingYearSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy((global::BuildingOperatingYearSchedule*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as BuildingOperatingDayScheduleFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToBuildingOperatingDaySchedule(HVACLoadScheduleElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy((global::HVACLoadScheduleElem*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as CircleLightShapeToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeCircleLightShape(Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvg");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsLightShape();
    }

    /// <summary>
    /// Same steps as ColorFillLegendFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToColorFillLegend(ColorFillLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillLegendProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ColorFillLegendProxy((global::ColorFillLegend*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConnectorElementFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToConnectorElement(ConnectorElem* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ConnectorElementProxy((global::ConnectorElem*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as EdgeToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeEdge(Autodesk.Revit.Proxy.DB.EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvq");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGEdge();
    }

    /// <summary>
    /// Same steps as InternalOriginFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToInternalOrigin(CoordinateSystemDisplayElem* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalOriginProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.InternalOriginProxy((global::CoordinateSystemDisplayElem*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as CurveElementFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToCurveElement(CurveElem* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.CurveElementProxy((global::CurveElem*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ReferencePointToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeReferencePoint(Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvy");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsReferencePoint();
    }

    /// <summary>
    /// The incoming pointer is typed CurveHandle but is used directly as a GCurve address. There is
    /// no TakeOver, and the proxy gets the false flag.
    /// </summary>
    internal static unsafe void NativeToCurve(CurveHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.CurveProxy((global::GCurve*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ForgeTypeIdFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToForgeTypeId(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy((global::ForgeTypeId*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ForgeTypeIdToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeForgeTypeId(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mwp");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsForgeTypeId();
    }

    /// <summary>
    /// Same steps as GuidFromNativeCore. The 16 bytes must be readable.
    /// </summary>
    internal static unsafe void NativeToGuid(GUIDvalue* nativeObj, ref System.Guid managedObj)
    {
        managedObj = new System.Guid(new System.ReadOnlySpan<byte>(nativeObj, 16));
    }

    /// <summary>
    /// Writes the graphics proxy's CustomFieldGraphics pointer into the slot.
    /// </summary>
    internal static unsafe void ManagedToNativeCustomFieldGraphics(Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj, CustomFieldGraphics** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mxa");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsCustomFieldGraphics();
    }

    /// <summary>
    /// Same steps as ConvertGeometryObjectFromNative.
    /// </summary>
    internal static unsafe void NativeToGeometryObject(NativeBlock015* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.GeometryObjectProxy((global::GNode*)owned, true));
    }

    /// <summary>
    /// Same steps as CustomInitialColorToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeCustomInitialColor(Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::myh");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsInitialColor();
    }

    /// <summary>
    /// Same steps as View3DFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToView3D(DBView3d* nativeObj, ref Autodesk.Revit.Proxy.DB.View3DProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.View3DProxy((global::DBView3d*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as RenderingSettingsFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToRenderingSettings(GRenderSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RenderingSettingsProxy((global::GRenderSettings*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ViewDraftingFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToViewDrafting(DBViewAnonDrafting* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewDraftingProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewDraftingProxy((global::DBViewAnonDrafting*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ViewSheetFromNativeCore: a DBViewDrafting pointer behind a sheet proxy.
    /// </summary>
    internal static unsafe void NativeToViewSheet(DBViewDrafting* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSheetProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewSheetProxy((global::DBViewDrafting*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ViewPlanFromNativeCore.
    /// </summary>
    internal static unsafe void NativeToViewPlan(DBViewPlan* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewPlanProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewPlanProxy((global::DBViewPlan*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBViewRendering pointer as ImageViewProxy with the false flag.
    /// </summary>
    internal static unsafe void NativeToImageView(DBViewRendering* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageViewProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ImageViewProxy((global::DBViewRendering*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBViewSchedule pointer as ViewScheduleProxy with the false flag.
    /// </summary>
    internal static unsafe void NativeToViewSchedule(DBViewSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewScheduleProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewScheduleProxy((global::DBViewSchedule*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a TableData pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void NativeToTableData(TableData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableDataProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.TableDataProxy((global::TableData*)nativeObj, false));
    }

    /// <summary>
    /// Wraps a DBViewSection pointer as ViewSectionProxy with the false flag.
    /// </summary>
    internal static unsafe void NativeToViewSection(DBViewSection* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewSectionProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ViewSectionProxy((global::DBViewSection*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertLeaderFromNative.
    /// </summary>
    internal static unsafe void NativeToLeader(NativeBlock074* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.LeaderProxy((global::Leader*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertDiameterDimensionGeometryOptionsFromNative.
    /// </summary>
    internal static unsafe void NativeToDiameterDimensionGeometryOptions(NativeDiameterOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy((global::DiameterDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertLinearDimensionGeometryOptionsFromNative.
    /// </summary>
    internal static unsafe void NativeToLinearDimensionGeometryOptions(NativeBlock090* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy((global::LinearDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertRadialDimensionGeometryOptionsFromNative.
    /// </summary>
    internal static unsafe void NativeToRadialDimensionGeometryOptions(NativeRadialOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy((global::RadialDimensionGeometryOptions*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedPlane.
    /// </summary>
    internal static unsafe void NativeToPlane(NativeBlock126* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.PlaneProxy((global::Plane*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedInitialColor.
    /// </summary>
    internal static unsafe void NativeToInitialColor(NativeBlock062* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy((global::InitialColor*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedInitialIntensity.
    /// </summary>
    internal static unsafe void NativeToInitialIntensity(NativeBlock065* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy((global::InitialIntensity*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedLightDistribution.
    /// </summary>
    internal static unsafe void NativeToLightDistribution(NativeBlock079* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy((global::LightDistribution*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedLightShape.
    /// </summary>
    internal static unsafe void NativeToLightShape(NativeBlock084* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy((global::LightShape*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedLossFactor.
    /// </summary>
    internal static unsafe void NativeToLossFactor(NativeBlock092* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy((global::LossFactor*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedModelPath.
    /// </summary>
    internal static unsafe void NativeToModelPath(NativeBlock094* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ModelPathProxy((global::ModelPath*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertNativeToSchedulableField.
    /// </summary>
    internal static unsafe void npm(SchedulableField* nativeObj, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SchedulableFieldProxy((global::SchedulableField*)nativeObj, false));
    }

    /// <summary>
    /// Same steps as ConvertNativeToTableCellCombinedParameterData.
    /// </summary>
    internal static unsafe void npr(TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy((global::TableCellCombinedParameterData*)nativeObj, false));
    }

    /// <summary>
    /// Doubles go out by value, 8 bytes each. For example, a list holding 1.5 and 2.0 becomes a
    /// 16-byte array whose end is 16 bytes past its begin.
    /// </summary>
    internal static unsafe void ManagedToNativeDoubleList(ref System.Collections.Generic.IList<double> managedObj, LinkedHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::oiy", 8, (item, at) => *(double*)at = item);
    }

    /// <summary>
    /// Reads 8-byte doubles back into a new list, using the layout ManagedToNativeDoubleList
    /// writes.
    /// </summary>
    internal static unsafe void NativeToDoubleList(LinkedHandle* nativeObj, ref System.Collections.Generic.IList<double> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 8ul, at => *(double*)at);
    }

    /// <summary>
    /// Element ids are written as raw 64-bit values, one per 8-byte slot, in list order.
    /// </summary>
    internal static unsafe void ManagedToNativeElementIdList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, NativeElementIdList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ojh", 8, (item, at) => *(long*)at = item.Value);
    }

    /// <summary>
    /// Reads 8-byte ElementId values. Each one is passed to the proxy constructor by value, so no
    /// proxy refers back into the vector's memory.
    /// </summary>
    internal static unsafe void NativeToElementIdList(NativeElementIdList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 8ul, at => new Autodesk.Revit.Proxy.DB.ElementIdProxy(*(global::ElementId*)at));
    }

    /// <summary>
    /// The stride is 24 bytes, three doubles per point. Bounds 48 bytes apart give two points, at
    /// offsets 0 and 24.
    /// </summary>
    internal static unsafe void NativeToXYZList(NativeBlock63* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 24ul, at => new Autodesk.Revit.Proxy.DB.XYZProxy(((double*)at)[0], ((double*)at)[1], ((double*)at)[2]));
    }

    /// <summary>
    /// Writes curves as GCurve pointers in 8-byte slots. The steps match ConvertCurveListToNative,
    /// and only the name passed for the null check differs.
    /// </summary>
    internal static unsafe void omq(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, NativeBlock05* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::omq", 8, (item, at) => *(void**)at = item.getNativeObjectAsGCurve());
    }

    /// <summary>
    /// Reads a vector of ForgeTypeId pointers and wraps each with the false flag, using the layout
    /// ManagedToNativeForgeTypeIdList writes.
    /// </summary>
    internal static unsafe void onb(NativeBlock02* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy((global::ForgeTypeId*)item, false)); });
    }

    /// <summary>
    /// Writes an id collection as 8-byte raw values. The collection's enumeration order decides the
    /// native order.
    /// </summary>
    internal static unsafe void ManagedToNativeElementIdCollection(ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, ImplRecord073* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::pio", 8, (item, at) => *(long*)at = item.Value);
    }

    /// <summary>
    /// This overload and the next read the same vector. Here the HashSet keeps one of any entries
    /// that compare equal under the proxy's equality, while the ICollection overload keeps every
    /// entry in vector order.
    /// </summary>
    internal static unsafe void NativeToElementIdSet(ImplRecord073* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, _api_proxytype_tag_set tag0)
    {
        // The list from ReadVector is only an intermediate step; the set is built from it.
        managedObj = new System.Collections.Generic.HashSet<Autodesk.Revit.Proxy.DB.ElementIdProxy>(ReadVector(nativeObj, 8ul, at => new Autodesk.Revit.Proxy.DB.ElementIdProxy(*(global::ElementId*)at)));
    }

    /// <summary>
    /// Duplicates are kept here, because the list is returned directly.
    /// </summary>
    internal static unsafe void NativeToElementIdSet(ImplRecord073* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, _api_proxytype_tag_set tag0)
    {
        managedObj = ReadVector(nativeObj, 8ul, at => new Autodesk.Revit.Proxy.DB.ElementIdProxy(*(global::ElementId*)at));
    }

    /// <summary>
    /// Writes references as Pick pointers, one per 8-byte slot. Items must be non-null.
    /// </summary>
    internal static unsafe void ManagedToNativeReferenceList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, NativeReferenceList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::pit", 8, (item, at) => *(void**)at = item.getNativeObjectAsPick());
    }

    /// <summary>
    /// Writes curve loops as their native CurveLoop pointers, one per 8-byte slot.
    /// </summary>
    internal static unsafe void ManagedToNativeCurveLoopList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj, NativeCurveLoopList2* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::piz", 8, (item, at) => *(void**)at = item.getNativeObjectAsCurveLoop());
    }

    /// <summary>
    /// Takes a Pick out of its block and wraps it as ReferenceProxy with true. The tag argument is
    /// not read.
    /// </summary>
    internal static unsafe void NativeToReference(NativeBlock124* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, _api_proxytype_tag_owner tag0)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ReferenceProxy((global::Pick*)owned, true));
    }

    /// <summary>
    /// Reads a vector of Pick pointers and builds each proxy with true. Null slots become null
    /// entries.
    /// </summary>
    internal static unsafe void NativeToReferenceList(NativeReferenceListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.ReferenceProxy((global::Pick*)item, true)); });
    }

    /// <summary>
    /// Reads a vector of CurveElem pointers and wraps each with the false flag.
    /// </summary>
    internal static unsafe void NativeToCurveElementList(NativeCurveElementList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveElementProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.CurveElementProxy((global::CurveElem*)item, false)); });
    }

    /// <summary>
    /// Writes ForgeTypeId pointers in 8-byte slots. The layout matches what onb reads back.
    /// </summary>
    internal static unsafe void ManagedToNativeForgeTypeIdList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj, NativeBlock02* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::pkl", 8, (item, at) => *(void**)at = item.getNativeObjectAsForgeTypeId());
    }

    /// <summary>
    /// Reads a vector of schedule item pointers and builds each proxy with true. Null slots stay
    /// null.
    /// </summary>
    internal static unsafe void pko(NativeScheduleItemList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleItemProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.ScheduleItemProxy((global::ScheduleItem*)item, true)); });
    }

    /// <summary>
    /// Writes geometry objects as their GNode pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ManagedToNativeGeometryObjectList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, NativeBlock08* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::pkp", 8, (item, at) => *(void**)at = item.getNativeObjectAsGNode());
    }

    /// <summary>
    /// Reads a vector of GNode pointers and builds each proxy with true, unlike the false flag used
    /// for curve elements.
    /// </summary>
    internal static unsafe void NativeToGeometryObjectList(NativeGeometryObjectListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.GeometryObjectProxy((global::GNode*)item, true)); });
    }

    /// <summary>
    /// Takes the bounding box out of its block. The native type is BoundedSpace, and the proxy gets
    /// true.
    /// </summary>
    internal static unsafe void NativeToBoundingBoxXYZ(NativeHandleAcq* nativeObj, ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, _api_proxytype_tag_owner tag0)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy((global::BoundedSpace*)owned, true));
    }

    /// <summary>
    /// Reads 4-byte ints and casts each to the error enum. A C# cast accepts any int, so a value
    /// that matches no named member passes through unchanged.
    /// </summary>
    internal static unsafe void NativeToPlanViewRangeErrorList(NativeBlock69* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.PlanViewRangeErrorProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 4ul, at => (Autodesk.Revit.Proxy.DB.PlanViewRangeErrorProxy)(*(int*)at));
    }

    /// <summary>
    /// Same steps as ArcToNativeCore, under its own name for the null check.
    /// </summary>
    internal static unsafe void ywy(Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ywy");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGArc();
    }

    /// <summary>
    /// Same steps as CurveToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeCurve(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::yxc");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsGCurve();
    }


    /// <summary>
    /// Writes a curve list as GCurve pointers, one per 8-byte slot. A null list is handled by
    /// WriteVector, and null items are not allowed.
    /// </summary>
    internal static unsafe void ConvertCurveListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, NativeCurveListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertCurveListToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsGCurve());
    }

    /// <summary>
    /// Reads a native vector of CurveLoop pointers into a managed list and builds each proxy with
    /// true. A null slot becomes a null entry.
    /// </summary>
    internal static unsafe void ConvertCurveLoopToNative(NativeCurveLoopList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.CurveLoopProxy((global::CurveLoop*)item, true)); });
    }

    /// <summary>
    /// Reads a native vector of GCurve pointers into a managed list, with the true flag on each
    /// proxy.
    /// </summary>
    internal static unsafe void ConvertCurveToNative(NativeCurveList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.CurveProxy((global::GCurve*)item, true)); });
    }

    /// <summary>
    /// Writes graphics items as CustomFieldGraphics pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ConvertCustomFieldGraphicsToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> managedObj, NativeCustomFieldGraphicsList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertCustomFieldGraphicsToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsCustomFieldGraphics());
    }

    /// <summary>
    /// Reads a vector of row-data pointers and builds each proxy with true. Null slots become null
    /// entries.
    /// </summary>
    internal static unsafe void ConvertCustomFieldOneRowDataToManagedAlt(NativeCustomFieldRowList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> managedObj, _api_proxytype_tag_ownerarr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy((global::CustomFieldOneRowData*)item, true)); });
    }

    /// <summary>
    /// Writes row-data items as their native pointers, one per 8-byte slot.
    /// </summary>
    internal static unsafe void ConvertCustomFieldOneRowDataToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> managedObj, NativeCustomFieldRowListRef* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertCustomFieldOneRowDataToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsCustomFieldOneRowData());
    }

    /// <summary>
    /// Writes field values as CustomFieldValue pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> managedObj, NativeCustomFieldValueList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertCustomFieldValueToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsCustomFieldValue());
    }

    /// <summary>
    /// Writes geometry objects as GNode pointers. The steps are the same as
    /// ManagedToNativeGeometryObjectList, apart from the name.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.GeometryObjectProxy> managedObj, NativeBlock07* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertGeometryObjectToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsGNode());
    }

    /// <summary>
    /// Same steps as NativeToManagedInitialColor.
    /// </summary>
    internal static unsafe void ConvertInitialColorToManaged(NativeBlock062* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy((global::InitialColor*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedInitialIntensity.
    /// </summary>
    internal static unsafe void ConvertInitialIntensityToManaged(NativeBlock065* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy((global::InitialIntensity*)owned, true));
    }

    /// <summary>
    /// Writes label formatting items as their native pointers, 8 bytes each.
    /// </summary>
    internal static unsafe void ConvertLabelFormattingToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy> managedObj, NativeEqualityLabelList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertLabelFormattingToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsDimensionEqualityLabelFormatting());
    }

    /// <summary>
    /// Same steps as NativeToManagedLightDistribution.
    /// </summary>
    internal static unsafe void ConvertLightDistributionToManaged(NativeBlock079* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy((global::LightDistribution*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedLightShape.
    /// </summary>
    internal static unsafe void ConvertLightShapeToManaged(NativeBlock084* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy((global::LightShape*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedLossFactor.
    /// </summary>
    internal static unsafe void ConvertLossFactorToManaged(NativeBlock092* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy((global::LossFactor*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedModelPath.
    /// </summary>
    internal static unsafe void ConvertModelPathToManaged(NativeBlock094* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.ModelPathProxy((global::ModelPath*)owned, true));
    }

    /// <summary>
    /// Same steps as NativeToManagedPlane.
    /// </summary>
    internal static unsafe void ConvertPlaneToManaged(NativeBlock126* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj)
    {
        void* owned = TakeOver(nativeObj);
        managedObj = (owned == null ? null : new Autodesk.Revit.Proxy.DB.PlaneProxy((global::Plane*)owned, true));
    }

    /// <summary>
    /// Same steps as ConvertNativeToSchedulableField.
    /// </summary>
    internal static unsafe void ConvertSchedulableFieldToManaged(SchedulableField* nativeObj, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj)
    {
        managedObj = (nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SchedulableFieldProxy((global::SchedulableField*)nativeObj, false));
    }

    /// <summary>
    /// Each string is assigned into an 8-byte native string slot of the new array, after pinning. A
    /// null item reaches AssignNativeString as a null pointer, because fixed on a null string
    /// yields null.
    /// </summary>
    internal static unsafe void ConvertStringToNative(ref System.Collections.Generic.IList<string> managedObj, NativeHandleNe* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ConvertStringToNative", 8, (item, at) => { fixed (char* chars = item) AssignNativeString((global::AString*)at, chars); });
    }

    /// <summary>
    /// Writes data items as their native pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ExternalDataManagerDataItemToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy> managedObj, NativeDataItemList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ExternalDataManagerDataItemToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsExternalDataManagerDataItem());
    }

    /// <summary>
    /// Writes GUIDs by value at 16 bytes each. For example, two GUIDs take 32 bytes, with the
    /// second at offset 16, which is the layout ConvertGuidToManaged reads.
    /// </summary>
    internal static unsafe void GuidToNative(ref System.Collections.Generic.IList<System.Guid> managedObj, NativeBlock14* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::GuidToNative", 16, (item, at) => item.TryWriteBytes(new System.Span<byte>((void*)at, 16)));
    }

    /// <summary>
    /// Writes lines as the pointers getNativeObjectAsConstGLine returns, one per 8-byte slot.
    /// </summary>
    internal static unsafe void LineToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.LineProxy> managedObj, NativeLineList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::LineToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsConstGLine());
    }

    /// <summary>
    /// Reads 8-byte longs into a new list.
    /// </summary>
    internal static unsafe void LongFromNative(NativeHandleBwr* nativeObj, ref System.Collections.Generic.IList<long> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 8ul, at => *(long*)at);
    }

    /// <summary>
    /// Writes longs by value, 8 bytes each, in list order. The layout matches LongFromNative.
    /// </summary>
    internal static unsafe void LongToNative(ref System.Collections.Generic.IList<long> managedObj, NativeHandleBwr* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::LongToNative", 8, (item, at) => *(long*)at = item);
    }

    /// <summary>
    /// Reads a vector of SchedulableField pointers and wraps each with the false flag.
    /// </summary>
    internal static unsafe void SchedulableFieldListFromNative(NativeBlock48* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.SchedulableFieldProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { void* item = *(void**)at; return (item == null ? null : new Autodesk.Revit.Proxy.DB.SchedulableFieldProxy((global::SchedulableField*)item, false)); });
    }

    /// <summary>
    /// Reads 4-byte field ids. Bounds 12 bytes apart give three ids, at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe void ScheduleFieldIdListFromNative(NativeBlock49* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy> managedObj, _api_proxytype_tag_arr tag0)
    {
        managedObj = ReadVector(nativeObj, 4ul, at => new Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy(*(int*)at));
    }

    /// <summary>
    /// Writes each id's IntegerValue as a 4-byte int. The element size of 4 matches both the int
    /// write and ScheduleFieldIdListFromNative's stride.
    /// </summary>
    internal static unsafe void ScheduleFieldIdListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy> managedObj, NativeBlock49* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ScheduleFieldIdListToNative", 4, (item, at) => *(int*)at = item.IntegerValue);
    }

    /// <summary>
    /// Writes schedule filters as their native pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ScheduleFilterListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFilterProxy> managedObj, NativeBlock50* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ScheduleFilterListToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsScheduleFilter());
    }

    /// <summary>
    /// Writes sort/group fields as their native pointers in 8-byte slots.
    /// </summary>
    internal static unsafe void ScheduleSortGroupListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy> managedObj, NativeBlock51* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::ScheduleSortGroupListToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsScheduleSortGroupField());
    }

    /// <summary>
    /// Writes transforms as the Trf pointers their proxies return, one per 8-byte slot.
    /// </summary>
    internal static unsafe void TransformToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.TransformProxy> managedObj, NativeBlock56* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag0)
    {
        WriteVector(managedObj, nativeObj, convParam, "Module1::TransformToNative", 8, (item, at) => *(void**)at = item.getNativeObjectAsTrf());
    }


    /// <summary>
    /// Writes the day-schedule proxy's HVACLoadScheduleElem pointer.
    /// ManagedToNativeBuildingOperatingDaySchedule is the same.
    /// </summary>
    internal static unsafe void BuildingOperatingDayScheduleToNativeCore(Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::BuildingOperatingDayScheduleToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsHVACLoadScheduleElem();
    }

    /// <summary>
    /// Writes the connector proxy's ConnectorElem pointer.
    /// </summary>
    internal static unsafe void ConnectorElementToNativeCore(Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::ConnectorElementToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsConnectorElem();
    }

    /// <summary>
    /// Writes the curve element proxy's CurveElem pointer.
    /// </summary>
    internal static unsafe void CurveElementToNativeCore(Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::CurveElementToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsCurveElem();
    }

    /// <summary>
    /// Writes the dimension type proxy's DimensionStyle pointer. ManagedToNativeDimensionType
    /// repeats it.
    /// </summary>
    internal static unsafe void DimensionStyleToNativeCore(Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::DimensionStyleToNativeCore");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsDimensionStyle();
    }

    /// <summary>
    /// Writes the spot dimension type proxy's SpotElevationStyle pointer.
    /// </summary>
    internal static unsafe void MarshalSpotElevationStyleToNative(Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy managedObj, SpotElevationStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::MarshalSpotElevationStyleToNative");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsSpotElevationStyle();
    }

    /// <summary>
    /// Same steps as DimensionStyleToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeDimensionType(Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::msp");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsDimensionStyle();
    }

    /// <summary>
    /// Same steps as BuildingOperatingDayScheduleToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeBuildingOperatingDaySchedule(Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvc");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsHVACLoadScheduleElem();
    }

    /// <summary>
    /// Same steps as ConnectorElementToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeConnectorElement(Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvp");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsConnectorElem();
    }

    /// <summary>
    /// Same steps as CurveElementToNativeCore.
    /// </summary>
    internal static unsafe void ManagedToNativeCurveElement(Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null) {
            NullToNative(nativeObj, 1, convParam, "Module1::mvx");
            return;
        }
        *(void**)nativeObj = managedObj.getNativeObjectAsCurveElem();
    }


    // ---- native copies and constructions that take managed arguments ----

    private static unsafe void* CopyOf(void* source, ulong size)
    {
        // Every Construct... copy and every by-value copy converter below gets its duplicate
        // through this call, with the byte count of the concrete native type.
        return CopyNativeObject(source, size);
    }

    /// <summary>
    /// Copies as many bytes as the concrete distribution type occupies, starting at the pointer the
    /// proxy exposes as its LightDistribution. The copy is a separate native object from other's.
    /// other must be non-null, because its method is called directly.
    /// </summary>
    internal static unsafe void* ConstructHemisphericalLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy other) { return CopyOf(other.getNativeObjectAsLightDistribution(), (ulong)sizeof(HemisphericalLightDistribution)); }
    /// <summary>
    /// Copies sizeof(InitialFluxIntensity) bytes from the proxy's InitialIntensity pointer into a
    /// new object.
    /// </summary>
    internal static unsafe void* ConstructInitialFluxIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy other) { return CopyOf(other.getNativeObjectAsInitialIntensity(), (ulong)sizeof(InitialFluxIntensity)); }
    /// <summary>
    /// Copies sizeof(InitialIlluminanceIntensity) bytes from the proxy's InitialIntensity pointer.
    /// </summary>
    internal static unsafe void* ConstructInitialIlluminanceIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy other) { return CopyOf(other.getNativeObjectAsInitialIntensity(), (ulong)sizeof(InitialIlluminanceIntensity)); }
    /// <summary>
    /// Copies sizeof(InitialLuminousIntensity) bytes from the same intensity accessor.
    /// </summary>
    internal static unsafe void* ConstructInitialLuminousIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy other) { return CopyOf(other.getNativeObjectAsInitialIntensity(), (ulong)sizeof(InitialLuminousIntensity)); }
    /// <summary>
    /// Copies sizeof(InitialWattageIntensity) bytes from the same intensity accessor.
    /// </summary>
    internal static unsafe void* ConstructInitialWattageIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy other) { return CopyOf(other.getNativeObjectAsInitialIntensity(), (ulong)sizeof(InitialWattageIntensity)); }
    /// <summary>
    /// Copies sizeof(BasicLossFactor) bytes from the proxy's LossFactor pointer.
    /// </summary>
    internal static unsafe void* ConstructBasicLossFactor(Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy other) { return CopyOf(other.getNativeObjectAsLossFactor(), (ulong)sizeof(BasicLossFactor)); }
    /// <summary>
    /// Copies sizeof(CircleLightShape) bytes from the proxy's LightShape pointer. The size is taken
    /// from the concrete shape, not the accessor's type.
    /// </summary>
    internal static unsafe void* ConstructCircleLightShape(Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy other) { return CopyOf(other.getNativeObjectAsLightShape(), (ulong)sizeof(CircleLightShape)); }
    /// <summary>
    /// Copies sizeof(LineLightShape) bytes from the proxy's LightShape pointer.
    /// </summary>
    internal static unsafe void* ConstructLineLightShape(Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy other) { return CopyOf(other.getNativeObjectAsLightShape(), (ulong)sizeof(LineLightShape)); }
    /// <summary>
    /// Copies sizeof(PointLightShape) bytes from the proxy's LightShape pointer.
    /// </summary>
    internal static unsafe void* ConstructPointLightShape(Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy other) { return CopyOf(other.getNativeObjectAsLightShape(), (ulong)sizeof(PointLightShape)); }
    /// <summary>
    /// Copies sizeof(RectangleLightShape) bytes from the proxy's LightShape pointer.
    /// </summary>
    internal static unsafe void* ConstructRectangleLightShape(Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy other) { return CopyOf(other.getNativeObjectAsLightShape(), (ulong)sizeof(RectangleLightShape)); }
    /// <summary>
    /// Copies sizeof(SphericalLightDistribution) bytes from the proxy's LightDistribution pointer.
    /// </summary>
    internal static unsafe void* ConstructSphericalLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy other) { return CopyOf(other.getNativeObjectAsLightDistribution(), (ulong)sizeof(SphericalLightDistribution)); }
    /// <summary>
    /// Copies sizeof(SpotLightDistribution) bytes from the same distribution accessor.
    /// </summary>
    internal static unsafe void* ConstructSpotLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy other) { return CopyOf(other.getNativeObjectAsLightDistribution(), (ulong)sizeof(SpotLightDistribution)); }
    /// <summary>
    /// Copies sizeof(PhotometricWebLightDistribution) bytes from the same distribution accessor.
    /// </summary>
    internal static unsafe void* ConstructPhotometricWebLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy other) { return CopyOf(other.getNativeObjectAsLightDistribution(), (ulong)sizeof(PhotometricWebLightDistribution)); }
    /// <summary>
    /// Copies sizeof(CustomInitialColor) bytes from the proxy's InitialColor pointer.
    /// </summary>
    internal static unsafe void* ConstructCustomInitialColor(Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy other) { return CopyOf(other.getNativeObjectAsInitialColor(), (ulong)sizeof(CustomInitialColor)); }
    /// <summary>
    /// Copies sizeof(PresetInitialColor) bytes from the proxy's InitialColor pointer. This is the
    /// copy overload; the preset-enum overload follows below.
    /// </summary>
    internal static unsafe void* ConstructPresetInitialColor(Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy other) { return CopyOf(other.getNativeObjectAsInitialColor(), (ulong)sizeof(PresetInitialColor)); }
    /// <summary>
    /// The copy is returned typed as ProjectPosition* rather than void*.
    /// </summary>
    internal static unsafe ProjectPosition* ConstructProjectPosition(Autodesk.Revit.Proxy.DB.ProjectPositionProxy other) { return (ProjectPosition*)CopyOf(other.getNativeObjectAsProjectPosition(), (ulong)sizeof(ProjectPosition)); }
    /// <summary>
    /// Copies the export options and returns them typed as ViewScheduleExportOptions*.
    /// </summary>
    internal static unsafe ViewScheduleExportOptions* createViewScheduleExportOptions(Autodesk.Revit.Proxy.DB.ViewScheduleExportOptionsProxy other) { return (ViewScheduleExportOptions*)CopyOf(other.getNativeObjectAsViewScheduleExportOptions(), (ulong)sizeof(ViewScheduleExportOptions)); }
    /// <summary>
    /// Copies a command object and returns it typed as ExternalDataManagerCommand*.
    /// </summary>
    internal static unsafe ExternalDataManagerCommand* new_ExternalDataManagerCommand(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy other) { return (ExternalDataManagerCommand*)CopyOf(other.getNativeObjectAsExternalDataManagerCommand(), (ulong)sizeof(ExternalDataManagerCommand)); }
    /// <summary>
    /// Copies a data item and returns it typed as ExternalDataManagerDataItem*.
    /// </summary>
    internal static unsafe ExternalDataManagerDataItem* new_ExternalDataManagerDataItem(Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy other) { return (ExternalDataManagerDataItem*)CopyOf(other.getNativeObjectAsExternalDataManagerDataItem(), (ulong)sizeof(ExternalDataManagerDataItem)); }

    /// <summary>A preset colour: the preset is the object's first field.</summary>
    internal static unsafe void* ConstructPresetInitialColor(Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy preset)
    {
        // NewNativeObject is given the full sizeof(PresetInitialColor) byte count and a second
        // argument of 1. The preset enum is then stored as a 4-byte int at offset 0.
        int* color = (int*)NewNativeObject((ulong)sizeof(PresetInitialColor), 1);
        *color = (int)preset;
        // Returned as void*, matching the copy-based overload of the same name.
        return color;
    }

    /// <summary>A photometric web: the file name, then the tilt angle.</summary>
    internal static unsafe void* ConstructPhotometricWebLightDistribution(string photometricWebFile, double tiltAngle)
    {
        // Layout written here: the native string slot at offset 0 and the tilt angle double at
        // offset 8.
        byte* web = (byte*)NewNativeObject((ulong)sizeof(PhotometricWebLightDistribution), 2);
        // The file name is pinned only for the assignment. A null name reaches AssignNativeString
        // as a null pointer.
        fixed (char* chars = photometricWebFile) AssignNativeString((AString*)web, chars);
        *(double*)(web + 8) = tiltAngle;
        // The caller receives the new object as void*.
        return web;
    }

    /// <summary>
    /// Fills a new placement options object: location X, Y and Z as doubles at offsets 0, 8 and 16,
    /// and the box placement enum as an int at offset 24. location must be non-null, since its
    /// properties are read directly.
    /// </summary>
    internal static unsafe ImagePlacementOptions* ConstructImagePlacementOptions(Autodesk.Revit.Proxy.DB.XYZProxy location, Autodesk.Revit.Proxy.DB.BoxPlacementProxy placementPoint)
    {
        double* options = (double*)NewNativeObject((ulong)sizeof(ImagePlacementOptions), 4);
        // Indexing a double pointer makes each step 8 bytes, so index 0 is byte 0.
        options[0] = location.X;
        options[1] = location.Y;
        // After Z, options + 3 in the next statement is three doubles past the start, byte 24,
        // where the enum is stored as an int.
        options[2] = location.Z;
        *(int*)(options + 3) = (int)placementPoint;
        // The same address is returned, retyped for the caller.
        return (ImagePlacementOptions*)options;
    }

    /// <summary>A 3D view orientation: eye position, up direction, forward direction.</summary>
    internal static unsafe ViewOrientation3D* ConstructViewOrientation3D(Autodesk.Revit.Proxy.DB.XYZProxy eyePosition, Autodesk.Revit.Proxy.DB.XYZProxy upDirection, Autodesk.Revit.Proxy.DB.XYZProxy forwardDirection)
    {
        // Nine doubles in a row: three vectors of three coordinates each, 72 bytes of data.
        double* orientation = (double*)NewNativeObject((ulong)sizeof(ViewOrientation3D), 9);
        // The array fixes the order eye, up, forward, and that order decides where each vector
        // lands in the native object.
        Autodesk.Revit.Proxy.DB.XYZProxy[] vectors = { eyePosition, upDirection, forwardDirection };
        // Vector i fills doubles 3i to 3i + 2. For example, forward (i = 2) lands at indices 6, 7
        // and 8, bytes 48 to 71. None of the three vectors may be null.
        for (int i = 0; i < 3; i++)
        {
            // X goes to the first double of the vector's triple.
            orientation[3 * i] = vectors[i].X;
            orientation[3 * i + 1] = vectors[i].Y;
            orientation[3 * i + 2] = vectors[i].Z;
        }
        // The filled block is returned as a ViewOrientation3D pointer.
        return (ViewOrientation3D*)orientation;
    }

    internal static unsafe MultiReferenceAnnotationOptions* ConstructMultiReferenceAnnotationOptions(Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy type)
    {
        // Only the first word is set, to the annotation type's native pointer. type must be
        // non-null.
        void** options = (void**)NewNativeObject((ulong)sizeof(MultiReferenceAnnotationOptions), 1);
        *options = type.getNativeObjectAsMultiReferenceAnnotationType();
        // Returned retyped as MultiReferenceAnnotationOptions*.
        return (MultiReferenceAnnotationOptions*)options;
    }

    /// <summary>Leading spaces, prefix, label type, suffix, then the format options.</summary>
    internal static unsafe DimensionEqualityLabelFormatting* new_DimensionEqualityLabelFormatting(int leadingSpaces, string prefix, Autodesk.Revit.Proxy.DB.LabelTypeProxy labelType, string suffix, Autodesk.Revit.Proxy.DB.FormatOptionsProxy formatOptions)
    {
        // Offsets written: leading spaces int at 0, prefix string at 8, label type int at 16,
        // suffix string at 24, format options pointer at 32. A null formatOptions leaves a null
        // pointer at 32 rather than throwing.
        byte* formatting = (byte*)NewNativeObject((ulong)sizeof(DimensionEqualityLabelFormatting), 5);
        *(int*)formatting = leadingSpaces;
        // Each fixed statement pins one string only for its assignment. A null prefix or suffix
        // passes a null pointer.
        fixed (char* chars = prefix) AssignNativeString((AString*)(formatting + 8), chars);
        *(int*)(formatting + 16) = (int)labelType;
        // The suffix string object begins 24 bytes in, right after the label type's 8-byte slot.
        fixed (char* chars = suffix) AssignNativeString((AString*)(formatting + 24), chars);
        *(void**)(formatting + 32) = formatOptions == null ? null : formatOptions.getNativeObjectAsFormatOptions();
        // The whole object is returned typed as DimensionEqualityLabelFormatting*.
        return (DimensionEqualityLabelFormatting*)formatting;
    }

    /// <summary>The element or solid the filter intersects, then whether it is inverted.</summary>
    internal static unsafe void* new_ElementIntersectsElementFilter(Autodesk.Revit.Proxy.DB.ElementProxy element, [MarshalAs(UnmanagedType.U1)] bool inverted)
    {
        // Layout: word 0 holds the element's native pointer, and word 1 holds the inverted flag as
        // a single byte.
        void** filter = (void**)NewNativeObject((ulong)sizeof(ElementIntersectsElementFilter), 2);
        // element must be non-null, because its accessor is called directly.
        filter[0] = element.getNativeObjectAsElement();
        *(bool*)(filter + 1) = inverted;
        // Returned as void*.
        return filter;
    }

    /// <summary>
    /// The one-argument overload passes inverted as false.
    /// </summary>
    internal static unsafe void* new_ElementIntersectsElementFilter(Autodesk.Revit.Proxy.DB.ElementProxy element) { return new_ElementIntersectsElementFilter(element, false); }

    /// <summary>
    /// The same two-word layout as the element filter, with the solid's GBRep pointer in word 0.
    /// </summary>
    internal static unsafe void* new_ElementIntersectsSolidFilter(Autodesk.Revit.Proxy.DB.SolidProxy solid, [MarshalAs(UnmanagedType.U1)] bool inverted)
    {
        void** filter = (void**)NewNativeObject((ulong)sizeof(ElementIntersectsSolidFilter), 2);
        // solid must be non-null.
        filter[0] = solid.getNativeObjectAsGBRep();
        *(bool*)(filter + 1) = inverted;
        // Returned as void*.
        return filter;
    }

    /// <summary>
    /// The one-argument overload passes inverted as false.
    /// </summary>
    internal static unsafe void* new_ElementIntersectsSolidFilter(Autodesk.Revit.Proxy.DB.SolidProxy solid) { return new_ElementIntersectsSolidFilter(solid, false); }

    internal static unsafe ExternalDataManagerCommand* new_ExternalDataManagerCommand(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy commandId)
    {
        // Only the command id's GUID is written, filling bytes 0 to 15 of the new object.
        byte* command = (byte*)NewNativeObject((ulong)sizeof(ExternalDataManagerCommand), 2);
        // The id's Guid property is written through a 16-byte span, so exactly those bytes change.
        // commandId must be non-null.
        commandId.Guid.TryWriteBytes(new System.Span<byte>(command, 16));
        // Returned retyped as ExternalDataManagerCommand*.
        return (ExternalDataManagerCommand*)command;
    }

    /// <summary>A schedule filter: field id, filter type, then the value.</summary>
    private static unsafe byte* NewScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType)
    {
        // The overloads below share this setup: field id int at offset 0 and filter type int at
        // offset 4. The value slot at offset 8 is left for the calling overload.
        byte* filter = (byte*)NewNativeObject((ulong)sizeof(ScheduleFilter), 2);
        *(int*)filter = fieldId.IntegerValue;
        *(int*)(filter + 4) = (int)filterType;
        // Returned as a byte pointer so callers can address offset 8 directly.
        return filter;
    }

    /// <summary>
    /// The parameterless overload only allocates; no fields are written here.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter() { return (ScheduleFilter*)NewNativeObject((ulong)sizeof(ScheduleFilter), 2); }
    /// <summary>
    /// Only the field id and filter type are set. The value slot at offset 8 is not written.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType) { return (ScheduleFilter*)NewScheduleFilter(fieldId, filterType); }
    /// <summary>
    /// ElementId value: its 64-bit Value goes to offset 8.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, Autodesk.Revit.Proxy.DB.ElementIdProxy value) { byte* f = NewScheduleFilter(fieldId, filterType); *(long*)(f + 8) = value.Value; return (ScheduleFilter*)f; }
    /// <summary>
    /// String value: the string is pinned and assigned into the native string at offset 8. A null
    /// string gives a null pointer.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, string value) { byte* f = NewScheduleFilter(fieldId, filterType); fixed (char* chars = value) AssignNativeString((AString*)(f + 8), chars); return (ScheduleFilter*)f; }
    /// <summary>
    /// Double value: 8 bytes at offset 8.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, double value) { byte* f = NewScheduleFilter(fieldId, filterType); *(double*)(f + 8) = value; return (ScheduleFilter*)f; }
    /// <summary>
    /// Int value: 4 bytes at offset 8. For example, 5 writes only bytes 8 to 11.
    /// </summary>
    internal static unsafe ScheduleFilter* ConstructScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, int value) { byte* f = NewScheduleFilter(fieldId, filterType); *(int*)(f + 8) = value; return (ScheduleFilter*)f; }

    internal static unsafe ScheduleSortGroupField* ConstructScheduleSortGroupField(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy sortOrder)
    {
        // Two ints: the field id at index 0, byte 0, and the sort order at index 1, byte 4.
        int* field = (int*)NewNativeObject((ulong)sizeof(ScheduleSortGroupField), 1);
        // fieldId must be non-null, because IntegerValue is read directly.
        field[0] = fieldId.IntegerValue;
        field[1] = (int)sortOrder;
        // Returned retyped as ScheduleSortGroupField*.
        return (ScheduleSortGroupField*)field;
    }

    /// <summary>
    /// default(...) of the enum is the value 0, so the one-argument overload stores 0 as the sort
    /// order.
    /// </summary>
    internal static unsafe ScheduleSortGroupField* ConstructScheduleSortGroupField(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId) { return ConstructScheduleSortGroupField(fieldId, default(Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy)); }

    // ---- native to managed for objects the proxy always owns: the proxy takes a copy ----

    internal static unsafe void ConvertCustomFieldInformationFromNative(CustomFieldInformation* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy((CustomFieldInformation*)CopyOf(nativeObj, (ulong)sizeof(CustomFieldInformation))); }
    /// <summary>
    /// Copies sizeof(CustomFieldNecessaryData) bytes into a new object and gives it to the proxy.
    /// The native original is left as it is.
    /// </summary>
    internal static unsafe void ConvertCustomFieldNecessaryDataFromNative(CustomFieldNecessaryData* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy((CustomFieldNecessaryData*)CopyOf(nativeObj, (ulong)sizeof(CustomFieldNecessaryData))); }
    /// <summary>
    /// The graphics proxy receives a copy, not the original pointer, so its object is separate from
    /// the native one.
    /// </summary>
    internal static unsafe void NativeToCustomFieldGraphics(CustomFieldGraphics* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy((CustomFieldGraphics*)CopyOf(nativeObj, (ulong)sizeof(CustomFieldGraphics))); }
    /// <summary>
    /// Copies a field value by size into a new object for the proxy.
    /// </summary>
    internal static unsafe void NativeToCustomFieldValue(CustomFieldValue* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldValueProxy((CustomFieldValue*)CopyOf(nativeObj, (ulong)sizeof(CustomFieldValue))); }
    /// <summary>
    /// Copies a schedule filter into a new object for the proxy. The three methods that follow only
    /// forward here.
    /// </summary>
    internal static unsafe void CopyScheduleFilterFromNative(ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFilterProxy((ScheduleFilter*)CopyOf(nativeObj, (ulong)sizeof(ScheduleFilter))); }
    /// <summary>
    /// Forwards to CopyScheduleFilterFromNative.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleFilter(ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj) { CopyScheduleFilterFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Forwards to CopyScheduleFilterFromNative.
    /// </summary>
    internal static unsafe void ConvertScheduleFilterToManaged(ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj) { CopyScheduleFilterFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Forwards to CopyScheduleFilterFromNative.
    /// </summary>
    internal static unsafe void ScheduleFilterFromNativeCore(ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj) { CopyScheduleFilterFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Copies a sort/group field into a new object for the proxy. The next three methods forward
    /// here.
    /// </summary>
    internal static unsafe void CopyScheduleSortGroupFieldFromNative(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy((ScheduleSortGroupField*)CopyOf(nativeObj, (ulong)sizeof(ScheduleSortGroupField))); }
    /// <summary>
    /// Forwards to CopyScheduleSortGroupFieldFromNative.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj) { CopyScheduleSortGroupFieldFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Forwards to CopyScheduleSortGroupFieldFromNative.
    /// </summary>
    internal static unsafe void ConvertScheduleSortGroupFieldToManaged(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj) { CopyScheduleSortGroupFieldFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Forwards to CopyScheduleSortGroupFieldFromNative.
    /// </summary>
    internal static unsafe void ScheduleSortGroupFieldFromNativeCore(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj) { CopyScheduleSortGroupFieldFromNative(nativeObj, ref managedObj); }
    /// <summary>
    /// Copies an OrdinateDimSetting by size into a new object for the proxy.
    /// </summary>
    internal static unsafe void ConvertOrdinateDimensionSettingFromNative(OrdinateDimSetting* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.OrdinateDimensionSettingProxy((OrdinateDimSetting*)CopyOf(nativeObj, (ulong)sizeof(OrdinateDimSetting))); }
    /// <summary>
    /// Copies a ProjectPosition by size into a new object for the proxy.
    /// </summary>
    internal static unsafe void ConvertProjectPositionFromNative(ProjectPosition* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectPositionProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.ProjectPositionProxy((ProjectPosition*)CopyOf(nativeObj, (ulong)sizeof(ProjectPosition))); }
    /// <summary>
    /// Copies a PlanViewRange by size into a new object. PlanViewRangeFromNativeCore forwards here.
    /// </summary>
    internal static unsafe void NativeToPlanViewRange(PlanViewRange* nativeObj, ref Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.PlanViewRangeProxy((PlanViewRange*)CopyOf(nativeObj, (ulong)sizeof(PlanViewRange))); }
    /// <summary>
    /// Forwards to NativeToPlanViewRange.
    /// </summary>
    internal static unsafe void PlanViewRangeFromNativeCore(PlanViewRange* nativeObj, ref Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj) { NativeToPlanViewRange(nativeObj, ref managedObj); }
    /// <summary>
    /// Copies the nine-double orientation into a new object for the proxy.
    /// ViewOrientation3DFromNativeCore forwards here.
    /// </summary>
    internal static unsafe void NativeToViewOrientation3D(ViewOrientation3D* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy((ViewOrientation3D*)CopyOf(nativeObj, (ulong)sizeof(ViewOrientation3D))); }
    /// <summary>
    /// Forwards to NativeToViewOrientation3D.
    /// </summary>
    internal static unsafe void ViewOrientation3DFromNativeCore(ViewOrientation3D* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj) { NativeToViewOrientation3D(nativeObj, ref managedObj); }
    /// <summary>
    /// Copies a label formatting object by size. ConvertLabelFormattingToManaged uses this for each
    /// vector element.
    /// </summary>
    internal static unsafe void NativeToDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy((DimensionEqualityLabelFormatting*)CopyOf(nativeObj, (ulong)sizeof(DimensionEqualityLabelFormatting))); }
    /// <summary>
    /// Copies a command by size into a new object for the proxy.
    /// </summary>
    internal static unsafe void NativeToExternalDataManagerCommand(ExternalDataManagerCommand* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy((ExternalDataManagerCommand*)CopyOf(nativeObj, (ulong)sizeof(ExternalDataManagerCommand))); }
    /// <summary>
    /// Copies a data item by size into a new object for the proxy.
    /// </summary>
    internal static unsafe void NativeToExternalDataManagerDataItem(ExternalDataManagerDataItem* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy((ExternalDataManagerDataItem*)CopyOf(nativeObj, (ulong)sizeof(ExternalDataManagerDataItem))); }
    /// <summary>
    /// Copies a FolderItemInfo by size. NativeToFolderItemInfoList uses this for each element.
    /// </summary>
    internal static unsafe void NativeToFolderItemInfo(FolderItemInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.FolderItemInfoProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.FolderItemInfoProxy((FolderItemInfo*)CopyOf(nativeObj, (ulong)sizeof(FolderItemInfo))); }

    // ---- elements and value types ----

    internal static unsafe void ConvertSheetCollectionToManaged(SheetCollection* nativeObj, ref Autodesk.Revit.Proxy.DB.SheetCollectionProxy managedObj) { managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SheetCollectionProxy(nativeObj, false); }
    /// <summary>
    /// Forwards to ConvertSheetCollectionToManaged, which wraps the pointer with the false flag.
    /// </summary>
    internal static unsafe void SheetCollectionFromNativeCore(SheetCollection* nativeObj, ref Autodesk.Revit.Proxy.DB.SheetCollectionProxy managedObj) { ConvertSheetCollectionToManaged(nativeObj, ref managedObj); }
    /// <summary>
    /// Wraps a SketchPlane pointer with the false flag. A null pointer gives a null proxy.
    /// </summary>
    internal static unsafe void ConvertSketchPlaneToManaged(SketchPlane* nativeObj, ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj) { managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.SketchPlaneProxy(nativeObj, false); }
    /// <summary>
    /// Forwards to ConvertSketchPlaneToManaged.
    /// </summary>
    internal static unsafe void SketchPlaneFromNativeCore(SketchPlane* nativeObj, ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj) { ConvertSketchPlaneToManaged(nativeObj, ref managedObj); }

    /// <summary>
    /// Reads 16 native bytes as a Guid and builds the command id proxy from it. nativeObj must
    /// point at 16 readable bytes.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandIdFromNative(ExternalDataManagerCommandId* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy(new System.Guid(new System.ReadOnlySpan<byte>(nativeObj, 16))); }
    /// <summary>
    /// Reads 16 native bytes as a Guid for the resource type proxy.
    /// </summary>
    internal static unsafe void ConvertExternalResourceTypeFromNative(ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj) { managedObj = new Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy(new System.Guid(new System.ReadOnlySpan<byte>(nativeObj, 16))); }

    /// <summary>
    /// Writes a command id by value as its 16 GUID bytes. The null rule here differs from
    /// NullToNative: the target is never cleared.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandIdToNative(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, ExternalDataManagerCommandId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null id stops here in either case, so the write below only runs for a real proxy.
        if (managedObj == null)
        {
            // With no conversion parameter, a null id is ignored and the target is left untouched.
            if (convParam == null)
                return;
            // With a parameter, a null id raises ArgumentNullExceptionProxy, carrying the
            // parameter's ArgName and its text.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.Helpers.cs", 0, "Module1::ConvertExternalDataManagerCommandIdToNative"), convParam.ArgName, convParam.ToString());
        }
        // The id's GUID fills bytes 0 to 15 of the native id.
        managedObj.Guid.TryWriteBytes(new System.Span<byte>(nativeObj, 16));
    }

    /// <summary>
    /// Service ids follow the same rule as command ids: no parameter returns silently, a parameter
    /// makes a null throw, and otherwise the 16 GUID bytes are written.
    /// </summary>
    internal static unsafe void ConvertExternalServiceIdToNative(Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // Returning here leaves the native service id as it was.
            if (convParam == null)
                return;
            // The exception names this converter through the FunctionIdProxy.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.Helpers.cs", 0, "Module1::ConvertExternalServiceIdToNative"), convParam.ArgName, convParam.ToString());
        }
        // The write covers exactly the 16 bytes of the span.
        managedObj.Guid.TryWriteBytes(new System.Span<byte>(nativeObj, 16));
    }

    /// <summary>A host-or-link element id: host element, link instance, linked element.</summary>
    internal static unsafe void NativeToLinkElementId(HostOrLinkElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj)
    {
        // The native value is read as three 64-bit ids at offsets 0, 8 and 16, 24 bytes in all.
        // There is no null test.
        long* ids = (long*)nativeObj;
        // Each id becomes its own ElementIdProxy, built from the value, so the result keeps no
        // reference to native memory.
        managedObj = new Autodesk.Revit.Proxy.DB.LinkElementIdProxy(new Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[0]), new Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[1]), new Autodesk.Revit.Proxy.DB.ElementIdProxy(ids[2]));
    }

    /// <summary>A native time holds the date's ticks.</summary>
    internal static unsafe void ManagedToNativeDateTime(System.DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam) { *(long*)nativeObj = managedObj.Ticks; }
    /// <summary>
    /// Forwards to ManagedToNativeDateTime. DateTime is a struct, so there is no null case, and
    /// convParam is not consulted.
    /// </summary>
    internal static unsafe void DateTimeToNativeCore(System.DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam) { ManagedToNativeDateTime(managedObj, nativeObj, convParam); }

    // ---- interfaces: a native implementation is wrapped; a managed one reaches native code through its wrapper only ----

    internal static unsafe void CustomFieldPropertiesFromHandle(ICustomFieldProperties* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj) { managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper(nativeObj, false); }
    /// <summary>
    /// Forwards to CustomFieldPropertiesFromHandle. A native implementation is wrapped with the
    /// false flag, and null gives null.
    /// </summary>
    internal static unsafe void ConvertCustomFieldPropertiesFromNative(ICustomFieldProperties* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj) { CustomFieldPropertiesFromHandle(nativeObj, ref managedObj); }
    /// <summary>
    /// The handle arrives as a long and is reinterpreted as a pointer. A value of 0 produces a null
    /// result.
    /// </summary>
    internal static unsafe void NativeToCustomFieldProperties(long nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj) { CustomFieldPropertiesFromHandle((ICustomFieldProperties*)nativeObj, ref managedObj); }

    /// <summary>
    /// Gets the native interface pointer from a managed properties object and stores it in the
    /// slot.
    /// </summary>
    internal static unsafe void ManagedToNativeCustomFieldProperties(Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null object follows the one-word NullToNative rule.
        if (managedObj == null)
        {
            // The name string identifies this converter to the null check.
            NullToNative(nativeObj, 1, convParam, "Module1::mwu");
            return;
        }
        *nativeObj = ((Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesNativeWrapper)managedObj).getNativeObjectAsICustomFieldProperties();
    }

    /// <summary>
    /// Forwards to ManagedToNativeCustomFieldProperties.
    /// </summary>
    internal static unsafe void CustomFieldPropertiesToNativeCore(Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam) { ManagedToNativeCustomFieldProperties(managedObj, nativeObj, convParam); }
    /// <summary>
    /// The block's first word is treated as the interface slot and receives the pointer. The tag
    /// argument is not read.
    /// </summary>
    internal static unsafe void ConvertCustomFieldPropertiesToNative(ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, NativeBlock046* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_owner tag) { ManagedToNativeCustomFieldProperties(managedObj, (ICustomFieldProperties**)nativeObj, convParam); }

    internal static unsafe void NativeToExternalDataManagerServer(IExternalDataManagerServer* nativeObj, ref Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase managedObj) { managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.UI.IExternalDataManagerServerNativeWrapper(); }

    // ---- native vectors of objects held by value: each element is copied into a proxy that owns it ----

    internal static unsafe void ConvertCustomFieldGraphicsToManaged(NativeCustomFieldGraphicsList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(CustomFieldGraphics), at => { Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy item = null; NativeToCustomFieldGraphics((CustomFieldGraphics*)at, ref item); return item; }); }
    /// <summary>
    /// Element stride is sizeof(CustomFieldValue). Each element is copied through
    /// NativeToCustomFieldValue, so the list's proxies own copies that do not depend on the
    /// vector's storage.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueToManaged(NativeCustomFieldValueList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(CustomFieldValue), at => { Autodesk.Revit.Proxy.DB.CustomFieldValueProxy item = null; NativeToCustomFieldValue((CustomFieldValue*)at, ref item); return item; }); }
    /// <summary>
    /// Each command element is copied through NativeToExternalDataManagerCommand, stepping by the
    /// command's full size.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandToManaged(NativeCommandList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(ExternalDataManagerCommand), at => { Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy item = null; NativeToExternalDataManagerCommand((ExternalDataManagerCommand*)at, ref item); return item; }); }
    /// <summary>
    /// Each data item is copied through NativeToExternalDataManagerDataItem, stepping by the item's
    /// full size.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerDataItemToManaged(NativeDataItemList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(ExternalDataManagerDataItem), at => { Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy item = null; NativeToExternalDataManagerDataItem((ExternalDataManagerDataItem*)at, ref item); return item; }); }
    /// <summary>
    /// Elements here are pointers. Each slot is dereferenced and the pointer is passed to
    /// NativeToExternalDataManagerServer.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerServerToManaged(NativeBlock18* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(void*), at => { Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase item = null; NativeToExternalDataManagerServer(*(IExternalDataManagerServer**)at, ref item); return item; }); }
    /// <summary>
    /// Each label formatting element is copied through NativeToDimensionEqualityLabelFormatting,
    /// stepping by the structure's size.
    /// </summary>
    internal static unsafe void ConvertLabelFormattingToManaged(NativeEqualityLabelList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(DimensionEqualityLabelFormatting), at => { Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy item = null; NativeToDimensionEqualityLabelFormatting((DimensionEqualityLabelFormatting*)at, ref item); return item; }); }
    /// <summary>
    /// Each filter is copied through CopyScheduleFilterFromNative. For example, bounds 2 ×
    /// sizeof(ScheduleFilter) apart give two independent copies.
    /// </summary>
    internal static unsafe void ScheduleFilterListFromNative(NativeBlock50* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFilterProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(ScheduleFilter), at => { Autodesk.Revit.Proxy.DB.ScheduleFilterProxy item = null; CopyScheduleFilterFromNative((ScheduleFilter*)at, ref item); return item; }); }
    /// <summary>
    /// Each sort/group field is copied through CopyScheduleSortGroupFieldFromNative, stepping by
    /// the field's size.
    /// </summary>
    internal static unsafe void ScheduleSortGroupListFromNative(NativeBlock51* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(ScheduleSortGroupField), at => { Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy item = null; CopyScheduleSortGroupFieldFromNative((ScheduleSortGroupField*)at, ref item); return item; }); }
    /// <summary>
    /// Each folder item is copied through NativeToFolderItemInfo.
    /// </summary>
    internal static unsafe void NativeToFolderItemInfoList(NativeBlock01* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FolderItemInfoProxy> managedObj, _api_proxytype_tag_arr tag) { managedObj = ReadVector(nativeObj, (ulong)sizeof(FolderItemInfo), at => { Autodesk.Revit.Proxy.DB.FolderItemInfoProxy item = null; NativeToFolderItemInfo((FolderItemInfo*)at, ref item); return item; }); }

    /// <summary>
    /// The 24-byte stride matches NativeToLinkElementId's three longs. For example, bounds 72 bytes
    /// apart give three link ids, read at offsets 0, 24 and 48.
    /// </summary>
    internal static unsafe void ConvertLinkElementIdSetToManaged(crs_impl.ImplRecord078* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.LinkElementIdProxy> managedObj, _api_proxytype_tag_set tag) { managedObj = ReadVector(nativeObj, 24ul, at => { Autodesk.Revit.Proxy.DB.LinkElementIdProxy item = null; NativeToLinkElementId((HostOrLinkElementId*)at, ref item); return item; }); }

    // ---- strings ----

    internal static unsafe void AssignNativeString(ATL.ayh* h, string pString)
    {
        // Pins the string and forwards to the char pointer overload with the handle retyped as
        // AString*. A null string passes a null pointer.
        fixed (char* chars = pString) AssignNativeString((AString*)h, chars);
    }

}
