// The weak links' missing halves: link construction, validity and the checked read of the target.
namespace Autodesk.Revit {
    internal partial class AreaBasedLoadBoundaryWeakHandle {
        internal unsafe AreaBasedLoadBoundaryWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeAreaBasedLoadBoundaryWeakPointer* w = (NativeAreaBasedLoadBoundaryWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class CustomFieldDataWeakRef {
        internal unsafe CustomFieldDataWeakRef() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            CustomFieldDataWeakPointer* w = (CustomFieldDataWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class CustomFieldOneRowDataWeakHandle {
        internal unsafe CustomFieldOneRowDataWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeOneRowWeakPointer* w = (NativeOneRowWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class DatasmithExporterOptionsWeakPtr {
        internal unsafe DatasmithExporterOptionsWeakPtr() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            DatasmithExporterWeakRecord* w = (DatasmithExporterWeakRecord*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::DatasmithRevitExporterOptions* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::DatasmithRevitExporterOptions* pObject = (global::DatasmithRevitExporterOptions*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class WeakPointerHandle {
        internal unsafe WeakPointerHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeWeakPointer* w = (NativeWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::DimensionGeometryOptions* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::DimensionGeometryOptions* pObject = (global::DimensionGeometryOptions*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class InitialColorWeakRef {
        internal unsafe InitialColorWeakRef() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            InitialColorWeakPointer* w = (InitialColorWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::InitialColor* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::InitialColor* pObject = (global::InitialColor*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class InitialIntensityHandle {
        internal unsafe InitialIntensityHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeInitialIntensityWeakPointer* w = (NativeInitialIntensityWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::InitialIntensity* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::InitialIntensity* pObject = (global::InitialIntensity*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class OpaqueWeakPtr {
        internal unsafe OpaqueWeakPtr() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            OpaqueWeakRecord* w = (OpaqueWeakRecord*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::Leader* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::Leader* pObject = (global::Leader*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class WeakPointerHandle3 {
        internal unsafe WeakPointerHandle3() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeWeakRef* w = (NativeWeakRef*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LevelAssociationCell* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::LevelAssociationCell* pObject = (global::LevelAssociationCell*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class WeakPointerHandle2 {
        internal unsafe WeakPointerHandle2() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeWeakPointer2* w = (NativeWeakPointer2*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LightDistribution* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::LightDistribution* pObject = (global::LightDistribution*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightFamilyHandle {
        internal unsafe LightFamilyHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeLightFamilyWeakRef* w = (NativeLightFamilyWeakRef*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightGroupManagerHandle {
        internal unsafe LightGroupManagerHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeLightGroupManagerWeakRef* w = (NativeLightGroupManagerWeakRef*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightGroupProxyHandle {
        internal unsafe LightGroupProxyHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeLightGroupProxyWeakRef* w = (NativeLightGroupProxyWeakRef*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightShapeWeakRef {
        internal unsafe LightShapeWeakRef() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            LightShapeWeakPointer* w = (LightShapeWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LightShape* getValidPtr() {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::LightShape* pObject = (global::LightShape*)global::Module1.getObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)pObject);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightTypeHandle {
        internal unsafe LightTypeHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeLightTypeWeakRef* w = (NativeLightTypeWeakRef*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class ScheduleSchemaWeakPtr {
        internal unsafe ScheduleSchemaWeakPtr() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            ScheduleSchemaWeakRecord* w = (ScheduleSchemaWeakRecord*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class ScheduleFieldHandle {
        internal unsafe ScheduleFieldHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativeScheduleFieldWeakPointer* w = (NativeScheduleFieldWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class ScheduleHeightsOnSheetWeakPtr {
        internal unsafe ScheduleHeightsOnSheetWeakPtr() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            ScheduleHeightsWeakRecord* w = (ScheduleHeightsWeakRecord*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class ImageTypeOptionsWeakPtr {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class WeakPointerHolder2 {
        internal unsafe WeakPointerHolder2() {
            m_weakPtr = null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class ValidateCurveLoopsWeakHandle {
        internal unsafe ValidateCurveLoopsWeakHandle() {
            m_weakPtr = null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class CurveByPointsUtilsWeakRef {
        internal unsafe CurveByPointsUtilsWeakRef() {
            m_weakPtr = null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class BoundaryValidationWeakHandle {
        internal unsafe BoundaryValidationWeakHandle() {
            m_weakPtr = null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }
}

namespace Autodesk.Revit {
    internal partial class CustomFieldPropertiesWeakHandle {
        internal unsafe CustomFieldPropertiesWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            NativePropertiesWeakPointer* w = (NativePropertiesWeakPointer*)global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            m_weakPtr = w;
            System.GC.KeepAlive(this);
        }
    }
}
