// The weak links' missing halves: link construction, validity and the checked read of the target.
namespace Autodesk.Revit {
    internal static class WeakLink {
        /// <summary>A new link to the object; a null object gives a link to nothing.</summary>
        internal static unsafe void* create(void* pObject) {
            void* w = global::Module1.@new(8ul);
            global::Module1.init((global::ProxyLink*)w, pObject != null ? global::Module1.asReferenceableClass((global::ReferenceableClass*)pObject) : null);
            return w;
        }

        /// <summary>The link's target, after both the link and the target are checked.</summary>
        internal static unsafe void* validTarget(void* weakPtr) {
            global::Module1.validateManagedInstance(weakPtr);
            void* pObject = global::Module1.getObject((global::ProxyLink*)weakPtr);
            global::Module1.validateNativeInstance(pObject);
            return pObject;
        }
    }

    internal partial class AreaBasedLoadBoundaryWeakHandle {
        internal unsafe AreaBasedLoadBoundaryWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            m_weakPtr = (NativeAreaBasedLoadBoundaryWeakPointer*)WeakLink.create(pObject);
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
            m_weakPtr = (CustomFieldDataWeakPointer*)WeakLink.create(pObject);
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
            m_weakPtr = (NativeOneRowWeakPointer*)WeakLink.create(pObject);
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
            m_weakPtr = (DatasmithExporterWeakRecord*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::DatasmithRevitExporterOptions* getValidPtr() {
            global::DatasmithRevitExporterOptions* pObject = (global::DatasmithRevitExporterOptions*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (NativeWeakPointer*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::DimensionGeometryOptions* getValidPtr() {
            global::DimensionGeometryOptions* pObject = (global::DimensionGeometryOptions*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (InitialColorWeakPointer*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::InitialColor* getValidPtr() {
            global::InitialColor* pObject = (global::InitialColor*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (NativeInitialIntensityWeakPointer*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::InitialIntensity* getValidPtr() {
            global::InitialIntensity* pObject = (global::InitialIntensity*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (OpaqueWeakRecord*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::Leader* getValidPtr() {
            global::Leader* pObject = (global::Leader*)WeakLink.validTarget((void*)m_weakPtr);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LevelAssociationDataWeakHandle {
        internal unsafe LevelAssociationDataWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            m_weakPtr = (NativeWeakRef*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LevelAssociationCell* getValidPtr() {
            global::LevelAssociationCell* pObject = (global::LevelAssociationCell*)WeakLink.validTarget((void*)m_weakPtr);
            System.GC.KeepAlive(this);
            return pObject;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }
    }

    internal partial class LightDistributionWeakHandle {
        internal unsafe LightDistributionWeakHandle() {
            m_weakPtr = null;
        }

        /// <summary>Drops any earlier link, then links to the object; a null object gives a link to nothing.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            m_weakPtr = (NativeWeakPointer2*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LightDistribution* getValidPtr() {
            global::LightDistribution* pObject = (global::LightDistribution*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (NativeLightFamilyWeakRef*)WeakLink.create(pObject);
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
            m_weakPtr = (NativeLightGroupManagerWeakRef*)WeakLink.create(pObject);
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
            m_weakPtr = (NativeLightGroupProxyWeakRef*)WeakLink.create(pObject);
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
            m_weakPtr = (LightShapeWeakPointer*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::LightShape* getValidPtr() {
            global::LightShape* pObject = (global::LightShape*)WeakLink.validTarget((void*)m_weakPtr);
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
            m_weakPtr = (NativeLightTypeWeakRef*)WeakLink.create(pObject);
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
            m_weakPtr = (ScheduleSchemaWeakRecord*)WeakLink.create(pObject);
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
            m_weakPtr = (NativeScheduleFieldWeakPointer*)WeakLink.create(pObject);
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
            m_weakPtr = (ScheduleHeightsWeakRecord*)WeakLink.create(pObject);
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
            m_weakPtr = (NativePropertiesWeakPointer*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }
    }
}
