// Accessors of the native objects behind these proxies that their callers use and no file holds.
namespace Autodesk.Revit.Proxy.DB {
    internal partial class ArcProxy {
        /// <summary>
        /// C# pointers carry no const qualifier, so this returns exactly the address
        /// getNativeObjectAsGArc returns, with the same GArc* type.
        /// </summary>
        internal unsafe global::GArc* getNativeObjectAsConstGArc() { return (global::GArc*)getValidObject(); }
    }

    internal partial class SolidProxy {
        /// <summary>
        /// Same address as getNativeObjectAsGBRep, which SolidProxy's constructors store after
        /// casting the solid's GBRep pointer to GNode*.
        /// </summary>
        internal unsafe global::GBRep* getNativeObjectAsConstGBRep() { return (global::GBRep*)getValidObject(); }
    }

    internal partial class EdgeProxy {
        /// <summary>
        /// Reads back what EdgeProxy stored from its GEdge pointer through the GNode* cast; C#
        /// pointer casts reinterpret an address without adjusting it, so the value comes back
        /// unchanged.
        /// </summary>
        internal unsafe global::GEdge* getNativeObjectAsConstGEdge() { return (global::GEdge*)getValidObject(); }
    }

    internal partial class CurveElementProxy {
        /// <summary>
        /// Reinterprets the base's address as a CurveElem; the result is meaningful only when the
        /// proxy was built around a native CurveElem.
        /// </summary>
        internal unsafe global::CurveElem* getNativeObjectAsCurveElem() { return (global::CurveElem*)getValidObject(); }
    }

    internal partial class DimensionTypeProxy {
        internal unsafe global::DimensionStyle* getNativeObjectAsDimensionStyle() { return (global::DimensionStyle*)getValidObject(); }
    }

    internal partial class SiteLocationProxy {
        internal unsafe global::GeoSite* getNativeObjectAsGeoSite() { return (global::GeoSite*)getValidObject(); }
    }

    internal partial class GridProxy {
        internal unsafe global::Grid* getNativeObjectAsGrid() { return (global::Grid*)getValidObject(); }
    }

    internal partial class MultiReferenceAnnotationTypeProxy {
        internal unsafe global::MultiReferenceAnnotationType* getNativeObjectAsMultiReferenceAnnotationType() { return (global::MultiReferenceAnnotationType*)getValidObject(); }
    }

    internal partial class SketchPlaneProxy {
        internal unsafe global::SketchPlane* getNativeObjectAsSketchPlane() { return (global::SketchPlane*)getValidObject(); }
    }

    internal partial class ConnectorElementProxy {
        /// <summary>
        /// Shape and CoordinateSystem pass this pointer to Module1 and then call GC.KeepAlive on
        /// the proxy, so the proxy cannot be collected before the native call has returned.
        /// </summary>
        internal unsafe global::ConnectorElem* getNativeObjectAsConnectorElem() { return (global::ConnectorElem*)getValidObject(); }
    }

    internal partial class ModelTextProxy {
        /// <summary>
        /// Reinterprets the held address as a Text3dElem, the native type whose position
        /// Module1.GetText3dElemPosition reads.
        /// </summary>
        internal unsafe global::Text3dElem* getText3dElem() { return (global::Text3dElem*)getValidObject(); }
    }

    internal partial class GenericFormProxy {
        /// <summary>
        /// RevolutionProxy stores its RevolutionElem pointer as a GenSweep*, so on a revolution
        /// this returns that same address.
        /// </summary>
        internal unsafe global::GenSweep* getGenSweep() { return (global::GenSweep*)getValidObject(); }
    }

    internal partial class ExtrusionProxy {
        internal unsafe global::ExtrusionElem* getExtrusionElem() { return (global::ExtrusionElem*)getValidObject(); }
    }

    internal partial class BlendProxy {
        internal unsafe global::BlendElem* getBlendElem() { return (global::BlendElem*)getValidObject(); }
    }

    internal partial class LineAndTextAttrSymbolProxy {
        internal unsafe global::LineAndTextAttrSymbol* getAttrSymbol() { return (global::LineAndTextAttrSymbol*)getValidObject(); }
    }

    internal partial class SpotDimensionTypeProxy {
        internal unsafe global::SpotElevationStyle* getNativeObjectAsSpotElevationStyle() { return (global::SpotElevationStyle*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB.Analysis {
    internal partial class BuildingOperatingDayScheduleProxy {
        /// <summary>
        /// Reinterprets the schedule proxy's address as an HVACLoadScheduleElem; the cast itself
        /// does not test the native type.
        /// </summary>
        internal unsafe global::HVACLoadScheduleElem* getNativeObjectAsHVACLoadScheduleElem() { return (global::HVACLoadScheduleElem*)getValidObject(); }
    }
}

