/*
 * Connects native objects with managed proxy objects across an interop boundary. The creator
 * methods wrap a native pointer in a new proxy, along with an ownership flag. The conversion
 * methods copy scalars, enums, element ids and references between managed values and native slots,
 * and a ManagedProxyToNativeParameter decides what happens to null references. Most of the
 * remaining methods treat a handle as one 64-bit word holding either a native pointer or a
 * GCHandle, and they read, take, move, zero or release that word. Take and move clear the source
 * word, so a later dispose of the source finds zero and frees nothing.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Wraps pNativeObj in a new proxy and passes owned through unchanged, so the caller decides
    /// whether the proxy takes responsibility for the native object. The bool crosses the boundary
    /// as a single byte because of the U1 marshalling attribute.
    /// </summary>
    internal unsafe static object ComponentRepeaterProxy_ComponentRepeater_Creator(ComponentRepeater* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ComponentRepeaterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Follows the same creator pattern for slots: a new proxy every call, with the ownership flag
    /// passed through as given.
    /// </summary>
    internal unsafe static object ComponentRepeaterSlotProxy_ComponentRepeaterSlot_Creator(ComponentRepeaterSlot* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ComponentRepeaterSlotProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A null reference with no conversion parameter leaves *nativeObj untouched. With AllowNull
    /// it writes null, and otherwise it throws with the argument name.
    /// </summary>
    internal unsafe static void MarshalReferenceToConstPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return ;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return ;
            }
            // The exception carries a function identifier built from a fixed location and name,
            // plus convParam's ArgName and its string form. The caller therefore sees which
            // argument was null and how it was meant to be converted.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIPickProxyTypeConverter.h", 72, @"APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstPick();
    }

    /// <summary>
    /// Applies the same null rules as MarshalReferenceToConstPick, but fills the slot from the
    /// proxy's non-const accessor. The exception also names a different source position.
    /// </summary>
    internal unsafe static void MarshalReferenceToPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return ;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return ;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIPickProxyTypeConverter.h", 91, @"APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Treats the handle as a single 64-bit word, clears it, and returns the same pointer. This
    /// lets a caller zero fresh storage and use it in one expression.
    /// </summary>
    internal unsafe static ElementHandleAoe* ZeroAoeHandle(ElementHandleAoe* h) {
        *(long*)h = 0;
        return h;
    }

    internal unsafe static HandleAog* ZeroAogHandle(HandleAog* h) {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Creates a new proxy on every call. Two calls with the same pointer give two distinct proxy
    /// objects.
    /// </summary>
    internal unsafe static object DividedPathProxy_DividedPath_Creator(DividedPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.DividedPathProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A null view with no parameter leaves *nativeObj unchanged, AllowNull writes null, and
    /// anything else throws.
    /// </summary>
    internal unsafe static void MarshalViewToNativeDBView(Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam) {
        // Applies the three null rules listed in the summary above, in order: no parameter, then
        // AllowNull, then throw.
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return ;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return ;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Revit\RevitDBAPI\inc\APIDBViewProxyTypeConverter.h", 76, @"APIDBViewProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsDBView();
    }

    /// <summary>
    /// The native type here is Pattern, yet the proxy built is LinearArrayProxy. The native pointer
    /// is cast by the proxy constructor's parameter type, not checked here.
    /// </summary>
    internal unsafe static object LinearArrayProxy_Pattern_Creator(Pattern* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.LinearArrayProxy(pNativeObj, owned);
    }

    internal unsafe static void MarshalLineToNativeGLine(Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The null test goes through the == operator visible for GeometryObjectProxy, not through
        // `is null`. Whichever equality that type defines decides which lines count as null.
        if (managedObj == (Autodesk.Revit.Proxy.DB.GeometryObjectProxy) null)
        {
            if (convParam is null)
            {
                return ;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return ;
            }
            // Null handling matches the other reference converters: no parameter leaves the slot
            // as it was, AllowNull writes null, and anything else throws.
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\GeomUtilAPI\inc\APIGLineProxyTypeConverter.h", 96, @"APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGLine();
    }

    internal unsafe static object RadialArrayProxy_RadialArray_Creator(RadialArray* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.RadialArrayProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys the failure message, then frees its memory through delete with a fixed size
    /// argument, then clears the slot. A zero slot skips both steps but still writes zero, so a
    /// second call on the same slot only rewrites zero.
    /// </summary>
    internal unsafe static void DestroyFailureMessageHandle(FailureMessageOwner* h) {
        FailureMessage* o = *(FailureMessage**)h;
        if (o != null)
        {
            DestroyFailureMessage(o);
            delete((void*) o, 184ul);
        }
        *(long*) h = (long) 0;
    }

    /// <summary>
    /// Moves ownership from o to h. The pointer is read first, then o is cleared, then h is
    /// written. Example with h == o holding p: t = p, the word becomes 0, then it becomes p again,
    /// so a self-move keeps the value. Whatever h held before is overwritten without being
    /// destroyed, so h should be empty or already released.
    /// </summary>
    internal unsafe static FailureMessageOwner* MoveFailureMessageHandle(FailureMessageOwner* h, FailureMessageOwner* o) {
        FailureMessage* t = *(FailureMessage**)o;
        *(long*)o = (long) 0;
        *(long*)h = (long) t;
        return h;
    }

    /// <summary>
    /// Forwards straight to DestroyDoubleVector. The handle word itself is not zeroed here.
    /// </summary>
    internal unsafe static void ReleaseStdApwHandle(std.DoubleVector* h) {
        DestroyDoubleVector(h);
    }

    internal unsafe static void DisposeIntArrayPairDictionary(crs.IntArrayPairDictionary* h) {
    }

    internal unsafe static void DisposeReferenceArrayPairDictionary(crs.ReferenceArrayPairDictionary* h) {
    }

    internal unsafe static ElementHandleAof* ZeroAofHandle(ElementHandleAof* h) {
        *(long*)h = 0;
        return h;
    }

    internal unsafe static PickOwnerArray* ZeroAqqHandle(PickOwnerArray* h) {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// Returns the pick pointer and clears the slot, so ownership passes to the caller.
    /// DisposePickHandle on the same slot afterwards finds zero and does nothing.
    /// </summary>
    internal unsafe static Pick* TakePickValue(PickOwner* h) {
        Pick* t = *(Pick**)h;
        *(long*)h = 0;
        return t;
    }

    /// <summary>
    /// Reads the pointer but leaves the slot as it is, so the slot still owns the pick.
    /// </summary>
    internal unsafe static Pick* GetPickValue(PickOwner* h) {
        return *(Pick**)h;
    }

    /// <summary>
    /// Uses the pick's own memory deleter rather than sized delete, after destroying it. The slot
    /// is zeroed in every case, including when it was already empty.
    /// </summary>
    internal unsafe static void DisposePickHandle(PickOwner* h) {
        Pick* o = *(Pick**)h;
        if (o != null)
        {
            DestroyPick(o);
            DeletePickMemory((void*) o);
        }
        *(long*) h = (long) 0;
    }

    internal unsafe static void DisposeIntArrayReferencePairDictionary(crs.IntArrayReferencePairDictionary* h) {
    }

    /// <summary>
    /// Uses the same destroy, delete and clear sequence as the pick handle, with the special
    /// parameter value's own destroyer and deleter.
    /// </summary>
    internal unsafe static void DisposeSpecialParameterValueHandle(SpecialParameterValueOwner* h) {
        SpecialParameterValue* o = *(SpecialParameterValue**)h;
        if (o != null)
        {
            DestroySpecialParameterValue(o);
            DeleteSpecialParameterValueMemory((void*) o);
        }
        *(long*) h = (long) 0;
    }

    internal unsafe static void DisposeDoubleParameterValueHandle(DoubleParameterValueOwner* h) {
        DoubleParameterValue* o = *(DoubleParameterValue**)h;
        if (o != null)
        {
            DestroyDoubleParameterValue(o);
            DeleteDoubleParameterValueMemory((void*) o);
        }
        *(long*) h = (long) 0;
    }

    /// <summary>
    /// Hands the iterator pointer to the caller and leaves the handle at zero, so disposing the
    /// handle later releases nothing.
    /// </summary>
    internal unsafe static ComponentRepeaterIterator* TakeComponentRepeaterIterator(HandleAnv* h) {
        ComponentRepeaterIterator* t = *(ComponentRepeaterIterator**)h;
        *(long*)h = 0;
        return t;
    }

    /// <summary>
    /// Destroys the iterator and frees it through sized delete, then zeroes the handle. An empty
    /// handle only gets zero written again.
    /// </summary>
    internal unsafe static void DisposeComponentRepeaterIteratorHandle(HandleAnv* h) {
        ComponentRepeaterIterator* o = *(ComponentRepeaterIterator**)h;
        if (o != null)
        {
            DestroyComponentRepeaterIterator(o);
            delete((void*) o, 32ul);
        }
        *(long*) h = (long) 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeGCHandle(TypeHandleOwner* h) {
        // The slot's 64-bit word is read as the GCHandle's IntPtr form. The slot must hold a
        // handle produced by GCHandle.Alloc, as AllocTypeHandle does. A zero word makes the
        // IntPtr-to-GCHandle conversion throw InvalidOperationException before Free runs.
        global::System.IntPtr gch = new System.IntPtr(*(long*) h);
        global::System.Runtime.InteropServices.GCHandle gh = (global::System.Runtime.InteropServices.GCHandle) gch;
        gh.Free();
        *(long*)h = (long) 0;
    }

    /// <summary>
    /// Creates a second, independent normal GCHandle to the same target, instead of copying the
    /// handle value. Both slots must later be freed separately. Whatever h held is overwritten
    /// without being freed.
    /// </summary>
    internal unsafe static TypeHandleOwner* CopyGCHandle(TypeHandleOwner* h, TypeHandleOwner* o) {
        global::System.IntPtr gch = new System.IntPtr(*(long*) o);
        global::System.Runtime.InteropServices.GCHandle gh = (global::System.Runtime.InteropServices.GCHandle) gch;
        // GCHandle.Alloc with no type argument makes a normal handle, which keeps the target
        // reachable until the handle is freed.
        global::System.IntPtr gch1 = (global::System.IntPtr) global::System.Runtime.InteropServices.GCHandle.Alloc(gh.Target);
        *(long*)h = (long) gch1.ToPointer();
        return h;
    }

    /// <summary>
    /// Pins nothing. It allocates a normal GCHandle that keeps pObject reachable and stores the
    /// handle's pointer form in the box's single word. The handle lives until something converts
    /// the word back and frees it.
    /// </summary>
    internal unsafe static APIUnmanagedBoxes.BoxedHandleAns* AllocTypeBoxHandle(APIUnmanagedBoxes.BoxedHandleAns* h, global::System.Type pObject) {
        global::System.IntPtr gch = (global::System.IntPtr) global::System.Runtime.InteropServices.GCHandle.Alloc(pObject);
        *(long*)h = (long) gch.ToPointer();
        return h;
    }

    /// <summary>
    /// Zeroes h before AssignSharedHandle runs. Any earlier contents of h are therefore dropped
    /// rather than released here, and the assignment starts from an empty destination word.
    /// </summary>
    internal unsafe static SharedHandle* CopyAnrHandle(SharedHandle* h, SharedHandle* other) {
        *(long*) h = (long) 0;
        AssignSharedHandle(h, other);
        return h;
    }

    internal unsafe static crs_impl.CrsHandle* ZeroCrsDlHandle(crs_impl.CrsHandle* h) {
        *(long*) h = (long) 0;
        return h;
    }

    /// <summary>
    /// Destruction always happens. Memory is freed only when flag value 1 is set. Example: flags 1
    /// destroys and deletes, while flags 0 destroys and keeps the memory. The returned pointer is
    /// the same address in both cases, so after flags 1 it must not be dereferenced.
    /// </summary>
    internal unsafe static void* ReleaseFailureMessage(FailureMessage* h, uint flags) {
        DestroyFailureMessage(h);
        if ((flags & 1u) != 0)
        {
            delete((void*) h, 184ul);
        }
        return h;
    }

    /// <summary>
    /// Trace of the flag values: 0 or 4 gives destruction only; 1 uses DeletePickMemory; 5 uses
    /// sized delete instead. Value 4 only matters together with value 1.
    /// </summary>
    internal unsafe static void* ReleasePick(Pick* h, uint flags) {
        DestroyPick(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                DeletePickMemory((void*) h);
            }
            else
            {
                delete((void*) h, 48ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Uses the same flag rules as ReleasePick. Value 1 frees the memory, and value 4 switches from
    /// the type's own deleter to sized delete.
    /// </summary>
    internal unsafe static void* ReleaseSpecialParameterValue(SpecialParameterValue* h, uint flags) {
        DestroySpecialParameterValue(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                DeleteSpecialParameterValueMemory((void*) h);
            }
            else
            {
                delete((void*) h, 32ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Uses the same destroy-then-optionally-free sequence for double parameter values, with the
    /// same meaning for values 1 and 4.
    /// </summary>
    internal unsafe static void* ReleaseDoubleParameterValue(DoubleParameterValue* h, uint flags) {
        DestroyDoubleParameterValue(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                DeleteDoubleParameterValueMemory((void*) h);
            }
            else
            {
                delete((void*) h, 32ul);
            }
        }
        return h;
    }

    /// <summary>
    /// Copies count blocks of 8 bytes each, so count 3 moves 24 bytes. memmove allows the ranges to
    /// overlap. The product is computed in unchecked ulong arithmetic.
    /// </summary>
    internal unsafe static void CopyPointerBlocks8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 8);
    }

    internal unsafe static void IgnoreRelease(ulong value, void* pointer) {
    }

    /// <summary>
    /// Copies count blocks of 48 bytes each, so count 2 moves 96 bytes. Overlapping ranges are
    /// allowed because memmove is used.
    /// </summary>
    internal unsafe static void CopyPointerBlocks48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 48);
    }

    /// <summary>
    /// Returns the failure message pointer and zeroes the slot, so the caller must destroy the
    /// object itself.
    /// </summary>
    internal unsafe static FailureMessage* TakeFailureMessage(FailureMessageOwner* h) {
        FailureMessage* t = *(FailureMessage**)h;
        *(long*)h = (long) 0;
        return t;
    }

    internal unsafe static void DisposeFailureMessageDeque(crs.FailureMessageDeque* h) {
    }

    internal unsafe static void DisposeNamedObjectEnumMap(crs.NamedObjectEnumMap* h) {
    }

    /// <summary>
    /// Treats the array handle's word as a base address and steps 8 bytes per element. With base B,
    /// n = 3 gives B + 24. The index is not checked, so it must lie inside the array the base
    /// points to.
    /// </summary>
    internal unsafe static PickOwner* IndexTaHandle(PickOwnerArray* h, int n) {
        return (PickOwner*) (n * 8L + *(long*)h);
    }

    internal unsafe static void DisposeFailureMessageArrayDeque(crs.FailureMessageArrayDeque* h) {
    }

    internal unsafe static void DisposeFailureMessageArrayDequeRef(crs.FailureMessageArrayDequeRef* h) {
    }

    /// <summary>
    /// Reinterprets the handle's own address as a pointer to its first word, without reading it.
    /// </summary>
    internal unsafe static std.VectorNode** CastAriToPointer(crs.SlotVector* h) {
        return (std.VectorNode**) h;
    }

    /// <summary>
    /// Reads the first word of the handle as the node pointer.
    /// </summary>
    internal unsafe static std.VectorNode* GetAriValue(crs.SlotVector* h) {
        return *(std.VectorNode**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAriNonNull(crs.SlotVector* h) {
        // True for any nonzero word, which is the same test that ReleaseAriHandle uses before
        // freeing.
        return *(long*)h != 0;
    }

    /// <summary>
    /// Stores a normal GCHandle to the Type in the slot. Pair it with FreeGCHandle, or the Type
    /// stays rooted.
    /// </summary>
    internal unsafe static TypeHandleOwner* AllocTypeHandle(TypeHandleOwner* h, global::System.Type t) {
        global::System.IntPtr gch = (global::System.IntPtr) global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)h = (long) gch.ToPointer();
        return h;
    }

    /// <summary>
    /// Reads the handle's first word as a block pointer.
    /// </summary>
    internal unsafe static std.NativeBlockH* GetCrsIbValue(crs.BlockVector* h) {
        return *(std.NativeBlockH**)h;
    }

    internal unsafe static std.NativeBlockH* GetCrsIbPointer(crs.BlockVector* h) {
        return *(std.NativeBlockH**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsCrsIbNonNull(crs.BlockVector* h) {
        // The handle counts as empty only when its word is exactly zero.
        return *(long*)h != 0;
    }

    internal unsafe static crs.BlockVector* ZeroCrsIbHandle(crs.BlockVector* h) {
        *(long*) h = (long) 0;
        return h;
    }

    /// <summary>
    /// Destroys and frees the pick the slot points to, then clears the slot. If flag value 1 is
    /// set, it also deletes the slot storage itself with a fixed size argument. A slot that is
    /// already zero skips the pick step and still honours the flag.
    /// </summary>
    internal unsafe static void* ReleaseTaHandle(PickOwner* h, uint flags) {
        Pick* o = *(Pick**)h;
        if (o != null)
        {
            DestroyPick(o);
            DeletePickMemory((void*) o);
        }
        *(long*) h = (long) 0;
        if ((flags & 1u) != 0)
        {
            delete((void*) h, 8ul);
        }
        return h;
    }

    /// <summary>
    /// Always runs the holder's destroyer. Its memory is freed through sized delete only when flag
    /// value 1 is set.
    /// </summary>
    internal unsafe static void* ReleaseGRepHolder(GRepHolder* h, uint flags) {
        DestroyGRepHolder(h);
        if ((flags & 1u) != 0)
        {
            delete((void*) h, 48ul);
        }
        return h;
    }

    /// <summary>
    /// Reads the first element address from the array handle; index 0 matches IndexTaHandle with n
    /// = 0.
    /// </summary>
    internal unsafe static PickOwner* GetAqqValue(PickOwnerArray* h) {
        return *(PickOwner**)h;
    }

    internal unsafe static std.VectorStorageBase* CastAsxToAtc(std.VectorStorage* h) {
        return (std.VectorStorageBase*) h;
    }

    internal unsafe static void DisposeNamedObjectEnumMapRef(crs.NamedObjectEnumMapRef* h) {
    }

    internal unsafe static crs.NamedObjectEnumMapRef* ZeroNamedObjectEnumMapRef(crs.NamedObjectEnumMapRef* h) {
        *(long*) h = (long) 0;
        return h;
    }

    internal unsafe static std.NativeBlockH** CastCrsIbToBlockPointer(crs.BlockVector* h) {
        return (std.NativeBlockH**) h;
    }

    internal unsafe static std.NativeBlockH** CastCrsIbToBlockPointerAlt(crs.BlockVector* h) {
        return (std.NativeBlockH**) h;
    }

    /// <summary>
    /// Reads the word once. When it is nonzero, it destroys the list nodes, frees the memory and
    /// zeroes the word. A zero word leaves everything untouched, so a repeated call does nothing.
    /// </summary>
    internal unsafe static void ReleaseIbHandle(crs.BlockVector* h) {
        long n = *(long*) h;
        if (n != 0)
        {
            // The same address is passed both as the list and as its allocator.
            DestroyListNodes((std.ListBase*) n, (ListAllocator*) n);
            FreeMemory((void*) *(long*)h);
            *(long*) h = (long) 0;
        }
    }

    internal unsafe static void DestroyListNode(std.ListBase* h, std.ListNode* _Ptr) {
    }

    internal unsafe static std.ListBase* CastLtToMe(std.ListHolder* h) {
        return (std.ListBase*) h;
    }

    internal unsafe static ListAllocator* CastLtToMf(std.ListHolder* h) {
        return (ListAllocator*) h;
    }

    /// <summary>
    /// Frees by pointer alone. _Count plays no part in the release.
    /// </summary>
    internal unsafe static void DeallocateBlocks(crs.BlockAllocator* _Al, std.NativeBlockH* _Ptr, ulong _Count) {
        FreeMemory((void*) _Ptr);
    }

    /// <summary>
    /// Moves count blocks of 48 bytes, for example count 4 moves 192 bytes. memmove allows overlap.
    /// </summary>
    internal unsafe static void MovePointerBlocks48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 48);
    }

    /// <summary>
    /// Moves count blocks of 8 bytes, for example count 5 moves 40 bytes.
    /// </summary>
    internal unsafe static void MovePointerBlocks8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 8);
    }

    internal unsafe static crs.SlotVector* ZeroCrsAriHandle(crs.SlotVector* h) {
        *(long*) h = (long) 0;
        return h;
    }

    internal unsafe static crs.BlockAllocator* CastIbToJo(crs.BlockVector* h) {
        return (crs.BlockAllocator*) h;
    }

    internal unsafe static ListAllocator* CastListStorageToAllocator(std.ListStorage* h) {
        return (ListAllocator*) h;
    }

    /// <summary>
    /// Follows the same flag scheme as the other Release methods: destroy always, value 1 frees
    /// memory, value 4 chooses sized delete over the type's own deleter.
    /// </summary>
    internal unsafe static void* ReleaseNamedParam(NamedParam* h, uint flags) {
        DestroyNamedParam(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                DeleteNamedParamMemory((void*) h);
            }
            else
            {
                delete((void*) h, 48ul);
            }
        }
        return h;
    }

    internal unsafe static void DisposeParamBlockQueue(crs.ParamBlockQueue* h) {
    }

    internal unsafe static crs.ParamBlockQueue* ZeroParamBlockQueue(crs.ParamBlockQueue* h) {
        *(long*) h = (long) 0;
        return h;
    }

    /// <summary>
    /// If the word is nonzero, it destroys the vector storage it points to, frees that memory and
    /// zeroes the word. A zero word does nothing.
    /// </summary>
    internal unsafe static void ReleaseAriHandle(crs.SlotVector* h) {
        long n = *(long*) h;
        if (n != 0)
        {
            DestroyVectorStorage((std.VectorStorage*) n);
            FreeMemory((void*) *(long*)h);
            *(long*) h = (long) 0;
        }
    }

    /// <summary>
    /// Releases p through FreeMemory. The count does not affect the call.
    /// </summary>
    internal unsafe static void DeallocateBlockMemory(crs.BlockAllocator* h, void* p, ulong count) {
        FreeMemory(p);
    }

    internal unsafe static void DeallocateVectorNodes(crs.VectorAllocator* _Al, std.VectorNode* _Ptr, ulong _Count) {
        FreeMemory((void*) _Ptr);
    }

    internal unsafe static crs.VectorAllocator* CastAriToAub(crs.SlotVector* h) {
        return (crs.VectorAllocator*) h;
    }

    internal unsafe static std.VectorNode** CastAriToPointerAlt(crs.SlotVector* h) {
        return (std.VectorNode**) h;
    }

    internal unsafe static void DeallocateVectorMemory(crs.VectorAllocator* h, void* p, ulong count) {
        FreeMemory(p);
    }

    /// <summary>
    /// Reads the native bool as a raw byte, so any nonzero byte gives true. For example, byte 2
    /// becomes true.
    /// </summary>
    internal unsafe static void MarshalBoolToManaged(bool* nativeObj, ref bool managedObj) {
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Delegates the slot-to-proxy conversion to MarshalSlotProxyToManaged, which fills managedObj
    /// by reference.
    /// </summary>
    internal unsafe static void MarshalSlotToManaged(ComponentRepeaterSlot* nativeObj, ref Autodesk.Revit.Proxy.DB.ComponentRepeaterSlotProxy managedObj) {
        MarshalSlotProxyToManaged(nativeObj, ref managedObj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAnvNull(HandleAnv* x, void* unused) {
        // A handle is null exactly when its word is zero.
        return *(long*)x == 0;
    }

    /// <summary>
    /// Moves the double parameter value from its owner into the wrapper. The owner is cleared
    /// before the wrapper is written, so only one of them holds the pointer afterwards.
    /// </summary>
    internal unsafe static ElementWrapperEw* MoveDoubleParameterValue(ElementWrapperEw* h, DoubleParameterValueOwner* o, void* unused) {
        DoubleParameterValue* t = *(DoubleParameterValue**)o;
        *(long*)o = (long) 0;
        *(long*)h = (long) t;
        return h;
    }

    /// <summary>
    /// Moves the special parameter value in the same way: read, clear the source, write the
    /// destination. Whatever the destination held before is overwritten.
    /// </summary>
    internal unsafe static ElementWrapperEw* MoveSpecialParameterValue(ElementWrapperEw* h, SpecialParameterValueOwner* o, void* unused) {
        SpecialParameterValue* t = *(SpecialParameterValue**)o;
        *(long*)o = (long) 0;
        *(long*)h = (long) t;
        return h;
    }

    /// <summary>
    /// Copies the native id by value into a new proxy each call. Later changes to *nativeObj do not
    /// reach the proxy.
    /// </summary>
    internal unsafe static void ElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Forwards to MarshalElementIdToNative, which applies the conversion parameter.
    /// </summary>
    internal unsafe static void ElementIdToNative(ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalElementIdToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void IntToManaged(int* nativeObj, ref int managedObj) {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Passes the document proxy, slot and parameter on to MarshalDocumentToNative.
    /// </summary>
    internal unsafe static void DocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalDocumentToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Despite its name, this converts the managed collection into the native set handle, through
    /// the to-native routine. The default tag value only selects the set overload.
    /// </summary>
    internal unsafe static void ElementIdSetToManaged(ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, crs_impl.CrsHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_set h = default;
        ElementIdSetToNativeTagged(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Builds the managed list from the native array handle; the default array tag picks the
    /// overload.
    /// </summary>
    internal unsafe static void ComponentRepeaterListToManaged(HandleAod* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ComponentRepeaterProxy> managedObj) {
        _api_proxytype_tag_arr h = default;
        ComponentRepeaterListToManagedTagged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Converts a managed set into nativeObj with the same set-tagged routine that handles the
    /// collection form.
    /// </summary>
    internal unsafe static void ElementIdSetToNativeSet(ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, crs_impl.CrsHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_set h = default;
        ElementIdSetToNativeTagged(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Fills the managed set from the native set handle through the set-tagged to-managed routine.
    /// </summary>
    internal unsafe static void ElementIdSetFromNative(crs_impl.CrsHandle* nativeObj, ref System.Collections.Generic.ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj) {
        _api_proxytype_tag_set h = default;
        ElementIdSetToManagedTagged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Goes through the owner-tagged conversion, which takes the iterator out of the handle.
    /// </summary>
    internal unsafe static void ComponentRepeaterIteratorToManaged(HandleAnv* nativeObj, ref Autodesk.Revit.Proxy.DB.ComponentRepeaterIteratorProxy managedObj) {
        _api_proxytype_tag_owner h = default;
        ComponentRepeaterIteratorToManagedOwned(nativeObj, ref managedObj, h);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsTaNull(PickOwner* x, void* unused) {
        // Empty means a zero word; the second argument plays no part.
        return *(long*)x == 0;
    }

    /// <summary>
    /// Reinterprets the native enum as an int and casts it. No range check happens, so a native
    /// value of 7 becomes proxy value 7 even if no name is defined for it.
    /// </summary>
    internal unsafe static void DividedPathMeasurementToManaged(DividedPathMeasurementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy) (*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy enum's int value straight into the native enum storage, unchecked.
    /// </summary>
    internal unsafe static void DividedPathMeasurementToNative(ref Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy managedObj, DividedPathMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Plain value copy; a value type has no null case to handle.
    /// </summary>
    internal unsafe static void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = managedObj;
    }

    internal unsafe static void DoubleToManaged(double* nativeObj, ref double managedObj) {
        managedObj = *nativeObj;
    }

    internal unsafe static void DoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Assigns the managed bool directly into native bool storage.
    /// </summary>
    internal unsafe static void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Maps layout enums by integer value in both directions. Both sides must keep the same
    /// numbering.
    /// </summary>
    internal unsafe static void SpacingRuleLayoutToManaged(SpacingRuleLayout.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SpacingRuleLayoutProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.SpacingRuleLayoutProxy) (*(int*)nativeObj);
    }

    internal unsafe static void SpacingRuleLayoutToNative(ref Autodesk.Revit.Proxy.DB.SpacingRuleLayoutProxy managedObj, SpacingRuleLayout.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Justification values cross the boundary by their integer value only.
    /// </summary>
    internal unsafe static void SpacingRuleJustificationToManaged(SpacingRuleJustification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SpacingRuleJustificationProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.SpacingRuleJustificationProxy) (*(int*)nativeObj);
    }

    internal unsafe static void SpacingRuleJustificationToNative(ref Autodesk.Revit.Proxy.DB.SpacingRuleJustificationProxy managedObj, SpacingRuleJustification.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// The owner-array-ref tag selects how the list of references is written into the native
    /// handle.
    /// </summary>
    internal unsafe static void ReferenceListToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, ElementHandleAoe* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_ownerarrref h = default;
        ReferenceListToNativeTagged(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void DividedPathToManaged(DividedPath* nativeObj, ref Autodesk.Revit.Proxy.DB.DividedPathProxy managedObj) {
        MarshalDividedPathToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a nested native array of references into a managed list of lists; the array tag
    /// chooses the overload.
    /// </summary>
    internal unsafe static void ReferenceListListToManaged(HandleAog* nativeObj, ref System.Collections.Generic.IList<System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy>> managedObj) {
        _api_proxytype_tag_arr h = default;
        ReferenceListListToManagedTagged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Routes through the const pick converter, so null handling follows
    /// MarshalReferenceToConstPick.
    /// </summary>
    internal unsafe static void ReferenceToNativeRef(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalReferenceToConstPick(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Fills a managed collection from the native set handle with the same routine used for sets.
    /// </summary>
    internal unsafe static void ElementIdCollectionFromNative(crs_impl.CrsHandle* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj) {
        _api_proxytype_tag_set h = default;
        ElementIdSetToManagedTagged(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Null views follow MarshalViewToNativeDBView's rules.
    /// </summary>
    internal unsafe static void ViewToNative(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalViewToNativeDBView(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Passes the point proxy, destination and parameter on to MarshalXyzToNative.
    /// </summary>
    internal unsafe static void XyzToNative(ref Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalXyzToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Stores the anchor member by its integer value without any range check.
    /// </summary>
    internal unsafe static void ArrayAnchorMemberToNative(ref Autodesk.Revit.Proxy.DB.ArrayAnchorMemberProxy managedObj, ArrayAnchorMember.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int) managedObj;
    }

    /// <summary>
    /// Converts a native Pattern into a linear array proxy through MarshalPatternToLinearArray.
    /// </summary>
    internal unsafe static void LinearArrayToManaged(Pattern* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearArrayProxy managedObj) {
        MarshalPatternToLinearArray(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Null lines follow MarshalLineToNativeGLine's rules.
    /// </summary>
    internal unsafe static void LineToNativeRef(ref Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam) {
        MarshalLineToNativeGLine(managedObj, nativeObj, convParam);
    }

    internal unsafe static void RadialArrayToManaged(RadialArray* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialArrayProxy managedObj) {
        MarshalRadialArrayToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static std.VectorStorageBase* ReturnAtc(std.VectorStorageBase* _Val) {
        return _Val;
    }

    /// <summary>
    /// Destroys the list nodes starting at _Ptr, passing that address both as list and as
    /// allocator.
    /// </summary>
    internal unsafe static void FreeStdJpNodes(crs.BlockAllocator* _Al, std.NativeBlockH* _Ptr) {
        DestroyListNodes((std.ListBase*) _Ptr, (ListAllocator*) _Ptr);
    }

    internal unsafe static std.ListBase* ReturnMe(std.ListBase* _Val) {
        return _Val;
    }

    /// <summary>
    /// Destroys the vector storage at _Ptr but does not free its memory; DeallocateVectorNodes
    /// frees it separately.
    /// </summary>
    internal unsafe static void FreeAsvBlock(crs.VectorAllocator* _Al, std.VectorNode* _Ptr) {
        DestroyVectorStorage((std.VectorStorage*) _Ptr);
    }

    /// <summary>
    /// Initialises the iterator by storing the node pointer in its first word.
    /// </summary>
    internal unsafe static std.ListIterator* InitStdAmy(std.ListIterator* h, std.ListNode* node, std.ListBase* list) {
        *(long*)h = (long) node;
        return h;
    }

    /// <summary>
    /// Requests _Count objects from AllocateMemory with a fixed 16 and a null hint. The result is
    /// cast to the node pointer type.
    /// </summary>
    internal unsafe static std.VectorNode* AllocAsv(crs.VectorAllocator* _Al, ulong _Count) {
        return (std.VectorNode*) AllocateMemory(_Count, 16ul, null);
    }

    /// <summary>
    /// Uses the same allocation call as AllocAsv, with a block pointer result.
    /// </summary>
    internal unsafe static std.NativeBlockH* AllocJp(crs.BlockAllocator* _Al, ulong _Count) {
        return (std.NativeBlockH*) AllocateMemory(_Count, 16ul, null);
    }

    internal unsafe static std.ListConstIterator* InitStdAun(std.ListConstIterator* h, std.ListNode* _Pnode, std.ListBase* _Plist) {
        *(long*)h = (long) _Pnode;
        return h;
    }

    /// <summary>
    /// Returns the pointer and zeroes the owner, transferring responsibility for destruction to the
    /// caller.
    /// </summary>
    internal unsafe static SpecialParameterValue* TakeSpecialParameterValue(SpecialParameterValueOwner* h) {
        SpecialParameterValue* t = *(SpecialParameterValue**)h;
        *(long*)h = (long) 0;
        return t;
    }

    /// <summary>
    /// Stores p without releasing the previous pointee. Take or dispose the old value first, or it
    /// is no longer reachable from this owner.
    /// </summary>
    internal unsafe static SpecialParameterValueOwner* SetSpecialParameterValue(SpecialParameterValueOwner* h, SpecialParameterValue* p) {
        *(long*)h = (long) p;
        return h;
    }

    /// <summary>
    /// Hands the double parameter value to the caller and leaves the owner empty.
    /// </summary>
    internal unsafe static DoubleParameterValue* TakeDoubleParameterValue(DoubleParameterValueOwner* h) {
        DoubleParameterValue* t = *(DoubleParameterValue**)h;
        *(long*)h = (long) 0;
        return t;
    }

    /// <summary>
    /// Overwrites the owner's word with p. Any earlier pointer is not destroyed.
    /// </summary>
    internal unsafe static DoubleParameterValueOwner* SetDoubleParameterValue(DoubleParameterValueOwner* h, DoubleParameterValue* p) {
        *(long*)h = (long) p;
        return h;
    }

    /// <summary>
    /// Peeks at the iterator pointer; the handle keeps ownership.
    /// </summary>
    internal unsafe static ComponentRepeaterIterator* GetComponentRepeaterIterator(HandleAnv* h) {
        return *(ComponentRepeaterIterator**)h;
    }

    internal unsafe static std.TreeNode* GetAuwValue(crs.TreeHolder* h) {
        return *(std.TreeNode**)h;
    }

    /// <summary>
    /// Same as AllocAsv, except that the caller's hint is passed on instead of null.
    /// </summary>
    internal unsafe static std.VectorNode* AllocAsvWithHint(crs.VectorAllocator* h, ulong nObjects, void* hint) {
        return (std.VectorNode*) AllocateMemory(nObjects, 16ul, hint);
    }

    /// <summary>
    /// Block allocation with the caller's hint passed through to AllocateMemory.
    /// </summary>
    internal unsafe static std.NativeBlockH* AllocJpWithHint(crs.BlockAllocator* h, ulong nObjects, void* hint) {
        return (std.NativeBlockH*) AllocateMemory(nObjects, 16ul, hint);
    }

    internal unsafe static std.TreeNode** CastAuvToAuw(crs.TreeHolder* h) {
        return (std.TreeNode**) h;
    }

    /// <summary>
    /// Tag-selected overload with the same raw-byte reading: any nonzero byte is true.
    /// </summary>
    internal unsafe static void MarshalBoolToManaged(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *(byte*)nativeObj != 0;
    }

    internal unsafe static void MarshalSlotToManaged(ComponentRepeaterSlot* nativeObj, ref Autodesk.Revit.Proxy.DB.ComponentRepeaterSlotProxy managedObj, _api_proxytype_tag_refclass tag) {
        MarshalSlotProxyToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static double* ReturnDoublePointer(double* _Arg) {
        return _Arg;
    }

    internal unsafe static Err* ReturnErrPointer(Err* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Creates a fresh proxy from a copy of the native id.
    /// </summary>
    internal unsafe static void ElementIdToManagedTagged(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag) {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    internal unsafe static void ElementIdToNativeTagged(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag) {
        MarshalElementIdToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void IntToManaged(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *nativeObj;
    }

    internal unsafe static void DocumentToNativeTagged(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        MarshalDocumentToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// When the word is zero, managedObj becomes null and the handle stays empty. Otherwise the
    /// handle is cleared before the proxy is created, so the iterator pointer passes to the proxy
    /// and disposing the handle afterwards does not destroy it. For example, a handle holding p
    /// gives a proxy over p and a handle holding 0.
    /// </summary>
    internal unsafe static void ComponentRepeaterIteratorToManagedOwned(HandleAnv* nativeObj, ref Autodesk.Revit.Proxy.DB.ComponentRepeaterIteratorProxy managedObj, _api_proxytype_tag_owner tag) {
        long h = *(long*)nativeObj;
        if (h == 0)
        {
            managedObj = null;
        }
        else
        {
            ComponentRepeaterIterator* n = (ComponentRepeaterIterator*) h;
            *(long*)nativeObj = (long) 0;
            managedObj = new Autodesk.Revit.Proxy.DB.ComponentRepeaterIteratorProxy(n);
        }
    }

    /// <summary>
    /// Casts the raw int to the proxy enum without any range check.
    /// </summary>
    internal unsafe static void DividedPathMeasurementToManagedEnum(DividedPathMeasurementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy) (*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the enum's integer value into native storage.
    /// </summary>
    internal unsafe static void DividedPathMeasurementToNativeEnum(ref Autodesk.Revit.Proxy.DB.DividedPathMeasurementTypeProxy managedObj, DividedPathMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int) managedObj;
    }

    internal unsafe static void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Copies the double as it is, including NaN and infinities.
    /// </summary>
    internal unsafe static void DoubleToManaged(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag) {
        managedObj = *nativeObj;
    }

    internal unsafe static void DoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Writes the managed bool directly; the tag only selects this overload.
    /// </summary>
    internal unsafe static void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag) {
        *nativeObj = managedObj;
    }
}
