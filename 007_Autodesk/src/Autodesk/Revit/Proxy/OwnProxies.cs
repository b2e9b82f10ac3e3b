// Proxies of this part that no file holds: own-or-borrow a native object through the core base.
namespace Autodesk.Revit.Proxy.DB.Lighting {
    internal partial class LossFactorProxy : APIObjectProxy {
        /// <summary>
        /// Widens the native LossFactor address to a long for APIObjectProxy and forwards the owned
        /// flag unchanged, so whatever ownership means is settled in the base; MarshalAs(U1)
        /// describes the flag as a one-byte boolean for marshalling.
        /// </summary>
        internal unsafe LossFactorProxy(global::LossFactor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        /// <summary>
        /// Calls the base constructor that takes no ownership flag; the pointer is not tested, so a
        /// null pointer reaches the base as address 0.
        /// </summary>
        internal unsafe LossFactorProxy(global::LossFactor* @object) : base((long)@object) { }

        /// <summary>
        /// Casts the long from getValidObject back to LossFactor*; on an AdvancedLossFactorProxy it
        /// returns the same address as getNativeObjectAsAdvancedLossFactor, only typed as
        /// LossFactor*.
        /// </summary>
        internal unsafe global::LossFactor* getNativeObjectAsLossFactor() { return (global::LossFactor*)getValidObject(); }
    }

    internal partial class AdvancedLossFactorProxy : LossFactorProxy {
        /// <summary>
        /// Casts to LossFactor* first because that is the parameter type of LossFactorProxy's
        /// constructor; C# pointer casts never adjust the address, so for native address A the base
        /// still stores A.
        /// </summary>
        internal unsafe AdvancedLossFactorProxy(global::AdvancedLossFactor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::LossFactor*)@object, owned) { }
        /// <summary>
        /// Same cast chain as the two-argument form, ending in LossFactorProxy's one-argument
        /// constructor and therefore passing no owned flag.
        /// </summary>
        internal unsafe AdvancedLossFactorProxy(global::AdvancedLossFactor* @object) : base((global::LossFactor*)@object) { }

        /// <summary>
        /// Example: a proxy built from address A returns A here as AdvancedLossFactor*, undoing the
        /// two casts made in the constructors.
        /// </summary>
        internal unsafe global::AdvancedLossFactor* getNativeObjectAsAdvancedLossFactor() { return (global::AdvancedLossFactor*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class FormatOptionsProxy : APIObjectProxy {
        /// <summary>
        /// Wraps a native FormatOptions; the two constructors differ only in whether an owned flag
        /// is handed to APIObjectProxy.
        /// </summary>
        internal unsafe FormatOptionsProxy(global::FormatOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        /// <summary>
        /// Flagless form, taking the base's one-argument path; nothing about ownership is decided
        /// in this class.
        /// </summary>
        internal unsafe FormatOptionsProxy(global::FormatOptions* @object) : base((long)@object) { }

        /// <summary>
        /// Returns the base's address typed as FormatOptions*, the inverse of the (long) cast in
        /// both constructors: for pointer p, (FormatOptions*)(long)p is p again.
        /// </summary>
        internal unsafe global::FormatOptions* getNativeObjectAsFormatOptions() { return (global::FormatOptions*)getValidObject(); }
    }

    internal partial class RenderingSettingsProxy : APIObjectProxy {
        /// <summary>
        /// The native type behind this proxy is GRenderSettings; both constructors and the accessor
        /// use that type, not one named after the proxy.
        /// </summary>
        internal unsafe RenderingSettingsProxy(global::GRenderSettings* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe RenderingSettingsProxy(global::GRenderSettings* @object) : base((long)@object) { }

        internal unsafe global::GRenderSettings* getNativeObjectAsGRenderSettings() { return (global::GRenderSettings*)getValidObject(); }
    }

    internal partial class SchedulableFieldProxy : APIObjectProxy {
        /// <summary>
        /// The address is held as a 64-bit long, wide enough for a pointer on 32-bit and 64-bit
        /// processes alike, so the round trip through the base loses no bits.
        /// </summary>
        internal unsafe SchedulableFieldProxy(global::SchedulableField* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe SchedulableFieldProxy(global::SchedulableField* @object) : base((long)@object) { }

        internal unsafe global::SchedulableField* getNativeObjectAsSchedulableField() { return (global::SchedulableField*)getValidObject(); }
    }

    internal partial class TableCellStyleProxy : APIObjectProxy {
        /// <summary>
        /// TableCellStyle follows the same pattern; a null pointer is accepted without complaint
        /// and stored as 0.
        /// </summary>
        internal unsafe TableCellStyleProxy(global::TableCellStyle* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe TableCellStyleProxy(global::TableCellStyle* @object) : base((long)@object) { }

        /// <summary>
        /// Reinterprets the held address; the cast does not check that a TableCellStyle actually
        /// lives there.
        /// </summary>
        internal unsafe global::TableCellStyle* getNativeObjectAsTableCellStyle() { return (global::TableCellStyle*)getValidObject(); }
    }

    internal partial class CopyPasteOptionsProxy : APIObjectProxy {
        /// <summary>
        /// CopyPasteOptions wrapper: the owned flag, when given, is passed through to the base
        /// untouched.
        /// </summary>
        internal unsafe CopyPasteOptionsProxy(global::CopyPasteOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe CopyPasteOptionsProxy(global::CopyPasteOptions* @object) : base((long)@object) { }

        internal unsafe global::CopyPasteOptions* getNativeObjectAsCopyPasteOptions() { return (global::CopyPasteOptions*)getValidObject(); }
    }

    internal partial class DGNImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// This proxy and the seven below it, up to ImportOptions3DMProxy, each wrap the native
        /// options type of the same name through this same pair of constructors and one typed
        /// accessor.
        /// </summary>
        internal unsafe DGNImportOptionsProxy(global::DGNImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe DGNImportOptionsProxy(global::DGNImportOptions* @object) : base((long)@object) { }

        /// <summary>
        /// Gives native code the DGNImportOptions* view of the stored address; the type comes from
        /// the cast, not from any check.
        /// </summary>
        internal unsafe global::DGNImportOptions* getNativeObjectAsDGNImportOptions() { return (global::DGNImportOptions*)getValidObject(); }
    }

    internal partial class DWGImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// Called directly from C#, the MarshalAs attribute on the flag changes nothing; it takes
        /// effect only when the constructor is reached through interop marshalling.
        /// </summary>
        internal unsafe DWGImportOptionsProxy(global::DWGImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        /// <summary>
        /// No null test here either: a null DWGImportOptions pointer becomes address 0 in the base.
        /// </summary>
        internal unsafe DWGImportOptionsProxy(global::DWGImportOptions* @object) : base((long)@object) { }

        internal unsafe global::DWGImportOptions* getNativeObjectAsDWGImportOptions() { return (global::DWGImportOptions*)getValidObject(); }
    }

    internal partial class OBJImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// The two-argument form is the only way in this class to hand the base an ownership flag
        /// for the OBJ options object.
        /// </summary>
        internal unsafe OBJImportOptionsProxy(global::OBJImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe OBJImportOptionsProxy(global::OBJImportOptions* @object) : base((long)@object) { }

        internal unsafe global::OBJImportOptions* getNativeObjectAsOBJImportOptions() { return (global::OBJImportOptions*)getValidObject(); }
    }

    internal partial class SATImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// Both SAT constructors leave any validation to the base; this class only converts the
        /// pointer to a long.
        /// </summary>
        internal unsafe SATImportOptionsProxy(global::SATImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe SATImportOptionsProxy(global::SATImportOptions* @object) : base((long)@object) { }

        internal unsafe global::SATImportOptions* getNativeObjectAsSATImportOptions() { return (global::SATImportOptions*)getValidObject(); }
    }

    internal partial class SKPImportOptionsProxy : APIObjectProxy {
        internal unsafe SKPImportOptionsProxy(global::SKPImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe SKPImportOptionsProxy(global::SKPImportOptions* @object) : base((long)@object) { }

        internal unsafe global::SKPImportOptions* getNativeObjectAsSKPImportOptions() { return (global::SKPImportOptions*)getValidObject(); }
    }

    internal partial class STEPImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// STEP options follow the same conversion, with the flag forwarded unchanged.
        /// </summary>
        internal unsafe STEPImportOptionsProxy(global::STEPImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe STEPImportOptionsProxy(global::STEPImportOptions* @object) : base((long)@object) { }

        internal unsafe global::STEPImportOptions* getNativeObjectAsSTEPImportOptions() { return (global::STEPImportOptions*)getValidObject(); }
    }

    internal partial class STLImportOptionsProxy : APIObjectProxy {
        /// <summary>
        /// STL options: same two entry points, owned and flagless.
        /// </summary>
        internal unsafe STLImportOptionsProxy(global::STLImportOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe STLImportOptionsProxy(global::STLImportOptions* @object) : base((long)@object) { }

        internal unsafe global::STLImportOptions* getNativeObjectAsSTLImportOptions() { return (global::STLImportOptions*)getValidObject(); }
    }

    internal partial class ImportOptions3DMProxy : APIObjectProxy {
        /// <summary>
        /// The 3DM options proxy closes the run of import option wrappers with the identical
        /// constructor pair.
        /// </summary>
        internal unsafe ImportOptions3DMProxy(global::ImportOptions3DM* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ImportOptions3DMProxy(global::ImportOptions3DM* @object) : base((long)@object) { }

        internal unsafe global::ImportOptions3DM* getNativeObjectAsImportOptions3DM() { return (global::ImportOptions3DM*)getValidObject(); }
    }

    internal partial class ExternalResourceReferenceProxy : APIObjectProxy {
        /// <summary>
        /// Wraps a native ExternalResourceReference by address; the owned flag, when passed, is
        /// forwarded as is.
        /// </summary>
        internal unsafe ExternalResourceReferenceProxy(global::ExternalResourceReference* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ExternalResourceReferenceProxy(global::ExternalResourceReference* @object) : base((long)@object) { }

        internal unsafe global::ExternalResourceReference* getNativeObjectAsExternalResourceReference() { return (global::ExternalResourceReference*)getValidObject(); }
    }

    internal partial class PointLocationOnCurveProxy : APIObjectProxy {
        /// <summary>
        /// PointLocationOnCurve wrapper, built directly on APIObjectProxy with the pointer widened
        /// to long.
        /// </summary>
        internal unsafe PointLocationOnCurveProxy(global::PointLocationOnCurve* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe PointLocationOnCurveProxy(global::PointLocationOnCurve* @object) : base((long)@object) { }

        internal unsafe global::PointLocationOnCurve* getNativeObjectAsPointLocationOnCurve() { return (global::PointLocationOnCurve*)getValidObject(); }
    }

    internal partial class TableCellCombinedParameterDataProxy : APIObjectProxy {
        /// <summary>
        /// TableCellCombinedParameterData wrapper with the usual owned and flagless constructors.
        /// </summary>
        internal unsafe TableCellCombinedParameterDataProxy(global::TableCellCombinedParameterData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe TableCellCombinedParameterDataProxy(global::TableCellCombinedParameterData* @object) : base((long)@object) { }

        internal unsafe global::TableCellCombinedParameterData* getNativeObjectAsTableCellCombinedParameterData() { return (global::TableCellCombinedParameterData*)getValidObject(); }
    }

    internal partial class TableDataProxy : APIObjectProxy {
        /// <summary>
        /// TableData follows the same pattern; its accessor below returns the address typed as
        /// TableData*.
        /// </summary>
        internal unsafe TableDataProxy(global::TableData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe TableDataProxy(global::TableData* @object) : base((long)@object) { }

        internal unsafe global::TableData* getNativeObjectAsTableData() { return (global::TableData*)getValidObject(); }
    }

    internal partial class ElementSlowFilterProxy : APIObjectProxy {
        /// <summary>
        /// ElementSlowFilter wrapper; the pointer is stored as given, including a null pointer as
        /// 0.
        /// </summary>
        internal unsafe ElementSlowFilterProxy(global::ElementSlowFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ElementSlowFilterProxy(global::ElementSlowFilter* @object) : base((long)@object) { }

        internal unsafe global::ElementSlowFilter* getNativeObjectAsElementSlowFilter() { return (global::ElementSlowFilter*)getValidObject(); }
    }

    internal partial class ReferencePointProxy : ElementProxy {
        /// <summary>
        /// Implicitly calls ElementProxy's parameterless constructor; no native address is passed
        /// on this path.
        /// </summary>
        internal ReferencePointProxy() { }
        /// <summary>
        /// Proxies deriving directly from ElementProxy cast to Element*, the type ElementProxy's
        /// constructors take, rather than to long; the address itself is unchanged by the cast.
        /// </summary>
        internal unsafe ReferencePointProxy(global::ReferencePoint* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ReferencePointProxy(global::ReferencePoint* @object) : base((global::Element*)@object) { }

        /// <summary>
        /// Reads the held address as ReferencePoint*; it matches the native object only when the
        /// proxy was built through one of the two pointer constructors above.
        /// </summary>
        internal unsafe global::ReferencePoint* getNativeObjectAsReferencePoint() { return (global::ReferencePoint*)getValidObject(); }
    }

    internal partial class ViewportProxy : ElementProxy {
        /// <summary>
        /// Like ReferencePointProxy(), this path gives ElementProxy no native object.
        /// </summary>
        internal ViewportProxy() { }
        /// <summary>
        /// Viewport* is cast to Element* for ElementProxy, and the owned flag is forwarded.
        /// </summary>
        internal unsafe ViewportProxy(global::Viewport* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ViewportProxy(global::Viewport* @object) : base((global::Element*)@object) { }

        internal unsafe global::Viewport* getNativeObjectAsViewport() { return (global::Viewport*)getValidObject(); }
    }

    internal partial class CombinableElementProxy : ElementProxy {
        internal CombinableElementProxy() { }
        /// <summary>
        /// CombinableElem* reaches ElementProxy as Element*, the same single cast every direct
        /// ElementProxy subclass in this file uses.
        /// </summary>
        internal unsafe CombinableElementProxy(global::CombinableElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe CombinableElementProxy(global::CombinableElem* @object) : base((global::Element*)@object) { }

        internal unsafe global::CombinableElem* getNativeObjectAsCombinableElem() { return (global::CombinableElem*)getValidObject(); }
    }

    internal partial class TableViewProxy : ViewProxy {
        /// <summary>
        /// Implicitly calls ViewProxy's parameterless constructor, passing no native address.
        /// </summary>
        internal TableViewProxy() { }
        /// <summary>
        /// Casts to DBView*, the pointer type ViewProxy's constructors take; the TableView address
        /// arrives there unchanged.
        /// </summary>
        internal unsafe TableViewProxy(global::TableView* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe TableViewProxy(global::TableView* @object) : base((global::DBView*)@object) { }

        /// <summary>
        /// Example: built from address T, ViewProxy holds T as a DBView*, and this returns T again
        /// as TableView*.
        /// </summary>
        internal unsafe global::TableView* getNativeObjectAsTableView() { return (global::TableView*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB.PointClouds {
    internal partial class PointCloudFilterProxy : APIObjectProxy {
        /// <summary>
        /// PointCloudFilter wrapper in the PointClouds namespace, with the same owned-or-flagless
        /// pair as the other APIObjectProxy types.
        /// </summary>
        internal unsafe PointCloudFilterProxy(global::PointCloudFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe PointCloudFilterProxy(global::PointCloudFilter* @object) : base((long)@object) { }

        internal unsafe global::PointCloudFilter* getNativeObjectAsPointCloudFilter() { return (global::PointCloudFilter*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class ArcProxy : CurveProxy {
        /// <summary>
        /// Goes through CurveProxy by casting GArc* to GCurve*, so the arc's own address is the one
        /// CurveProxy and its bases hold.
        /// </summary>
        internal unsafe ArcProxy(global::GArc* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GCurve*)@object, owned) { }
        internal unsafe ArcProxy(global::GArc* @object) : base((global::GCurve*)@object) { }

        /// <summary>
        /// Same address and type as getNativeObjectAsConstGArc returns.
        /// </summary>
        internal unsafe global::GArc* getNativeObjectAsGArc() { return (global::GArc*)getValidObject(); }
    }

    internal partial class SolidProxy : GeometryObjectProxy {
        /// <summary>
        /// SolidProxy, EdgeProxy and PlaneProxy cast their pointer to GNode*, the type
        /// GeometryObjectProxy's constructors take.
        /// </summary>
        internal unsafe SolidProxy(global::GBRep* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GNode*)@object, owned) { }
        internal unsafe SolidProxy(global::GBRep* @object) : base((global::GNode*)@object) { }

        internal unsafe global::GBRep* getNativeObjectAsGBRep() { return (global::GBRep*)getValidObject(); }
    }

    internal partial class EdgeProxy : GeometryObjectProxy {
        /// <summary>
        /// GEdge* becomes GNode* for GeometryObjectProxy; getNativeObjectAsGEdge and
        /// getNativeObjectAsConstGEdge both recover it as GEdge*.
        /// </summary>
        internal unsafe EdgeProxy(global::GEdge* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GNode*)@object, owned) { }
        internal unsafe EdgeProxy(global::GEdge* @object) : base((global::GNode*)@object) { }

        internal unsafe global::GEdge* getNativeObjectAsGEdge() { return (global::GEdge*)getValidObject(); }
    }

    internal partial class PlaneProxy : GeometryObjectProxy {
        /// <summary>
        /// Plane* is cast to GNode*; only the two-argument form forwards an owned flag.
        /// </summary>
        internal unsafe PlaneProxy(global::Plane* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GNode*)@object, owned) { }
        internal unsafe PlaneProxy(global::Plane* @object) : base((global::GNode*)@object) { }

        internal unsafe global::Plane* getNativeObjectAsPlane() { return (global::Plane*)getValidObject(); }
    }

    internal partial class BoundingBoxXYZProxy : APIObjectProxy {
        /// <summary>
        /// Wraps a native BoundedSpace, not a type named after the proxy; the accessor below
        /// returns it as BoundedSpace*.
        /// </summary>
        internal unsafe BoundingBoxXYZProxy(global::BoundedSpace* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe BoundingBoxXYZProxy(global::BoundedSpace* @object) : base((long)@object) { }

        internal unsafe global::BoundedSpace* getNativeObjectAsBoundedSpace() { return (global::BoundedSpace*)getValidObject(); }
    }

    internal partial class CurveLoopProxy : APIObjectProxy {
        /// <summary>
        /// CurveLoop sits directly on APIObjectProxy: unlike ArcProxy, it passes through no curve
        /// base, so its pointer is widened straight to long.
        /// </summary>
        internal unsafe CurveLoopProxy(global::CurveLoop* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe CurveLoopProxy(global::CurveLoop* @object) : base((long)@object) { }

        internal unsafe global::CurveLoop* getNativeObjectAsCurveLoop() { return (global::CurveLoop*)getValidObject(); }
    }

    internal partial class OutlineProxy : APIObjectProxy {
        /// <summary>
        /// Outline wrapper, owned or flagless like the rest.
        /// </summary>
        internal unsafe OutlineProxy(global::Outline* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe OutlineProxy(global::Outline* @object) : base((long)@object) { }

        internal unsafe global::Outline* getNativeObjectAsOutline() { return (global::Outline*)getValidObject(); }
    }

    internal partial class ForgeTypeIdProxy : APIObjectProxy {
        /// <summary>
        /// ForgeTypeId wrapper with the same two constructors and one typed accessor.
        /// </summary>
        internal unsafe ForgeTypeIdProxy(global::ForgeTypeId* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ForgeTypeIdProxy(global::ForgeTypeId* @object) : base((long)@object) { }

        internal unsafe global::ForgeTypeId* getNativeObjectAsForgeTypeId() { return (global::ForgeTypeId*)getValidObject(); }
    }

    internal partial class ModelPathProxy : APIObjectProxy {
        /// <summary>
        /// ModelPathProxy and the three proxies after it (LinkLoadResult, ScheduleItem, EditScope)
        /// build directly on APIObjectProxy with this same constructor pair.
        /// </summary>
        internal unsafe ModelPathProxy(global::ModelPath* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ModelPathProxy(global::ModelPath* @object) : base((long)@object) { }

        internal unsafe global::ModelPath* getNativeObjectAsModelPath() { return (global::ModelPath*)getValidObject(); }
    }

    internal partial class LinkLoadResultProxy : APIObjectProxy {
        internal unsafe LinkLoadResultProxy(global::LinkLoadResult* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe LinkLoadResultProxy(global::LinkLoadResult* @object) : base((long)@object) { }

        internal unsafe global::LinkLoadResult* getNativeObjectAsLinkLoadResult() { return (global::LinkLoadResult*)getValidObject(); }
    }

    internal partial class ScheduleItemProxy : APIObjectProxy {
        internal unsafe ScheduleItemProxy(global::ScheduleItem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe ScheduleItemProxy(global::ScheduleItem* @object) : base((long)@object) { }

        internal unsafe global::ScheduleItem* getNativeObjectAsScheduleItem() { return (global::ScheduleItem*)getValidObject(); }
    }

    internal partial class EditScopeProxy : APIObjectProxy {
        /// <summary>
        /// In this constructor the owned flag is only forwarded to the base, never read here.
        /// </summary>
        internal unsafe EditScopeProxy(global::EditScope* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe EditScopeProxy(global::EditScope* @object) : base((long)@object) { }

        internal unsafe global::EditScope* getNativeObjectAsEditScope() { return (global::EditScope*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB.PointClouds {
    internal partial class PointCollectionProxy : APIObjectProxy {
        /// <summary>
        /// PointCollection wrapper in PointClouds, following the pattern of PointCloudFilterProxy.
        /// </summary>
        internal unsafe PointCollectionProxy(global::PointCollection* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe PointCollectionProxy(global::PointCollection* @object) : base((long)@object) { }

        internal unsafe global::PointCollection* getNativeObjectAsPointCollection() { return (global::PointCollection*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class GeomCombinationProxy : ElementProxy {
        /// <summary>
        /// Parameterless path to ElementProxy, as for ReferencePointProxy.
        /// </summary>
        internal GeomCombinationProxy() { }
        /// <summary>
        /// The native type is FamilyGeomCombination, cast to Element* for ElementProxy.
        /// </summary>
        internal unsafe GeomCombinationProxy(global::FamilyGeomCombination* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe GeomCombinationProxy(global::FamilyGeomCombination* @object) : base((global::Element*)@object) { }

        /// <summary>
        /// Returns the held address as FamilyGeomCombination*, the type both pointer constructors
        /// accept.
        /// </summary>
        internal unsafe global::FamilyGeomCombination* getNativeObjectAsFamilyGeomCombination() { return (global::FamilyGeomCombination*)getValidObject(); }
    }

    internal partial class ProjectInfoProxy : ElementProxy {
        /// <summary>
        /// Parameterless path; ElementProxy receives no native object from here.
        /// </summary>
        internal ProjectInfoProxy() { }
        /// <summary>
        /// ProjectInfo* is cast to Element*, with the owned flag forwarded.
        /// </summary>
        internal unsafe ProjectInfoProxy(global::ProjectInfo* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ProjectInfoProxy(global::ProjectInfo* @object) : base((global::Element*)@object) { }

        internal unsafe global::ProjectInfo* getNativeObjectAsProjectInfo() { return (global::ProjectInfo*)getValidObject(); }
    }

    internal partial class RevolutionProxy : GenericFormProxy {
        /// <summary>
        /// Casts RevolutionElem* to GenSweep*, the pointer type GenericFormProxy's constructors
        /// take, so getGenSweep and this class's accessor read the same address.
        /// </summary>
        internal unsafe RevolutionProxy(global::RevolutionElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::GenSweep*)@object, owned) { }
        internal unsafe RevolutionProxy(global::RevolutionElem* @object) : base((global::GenSweep*)@object) { }

        /// <summary>
        /// Example: from address R, GenericFormProxy holds R; getGenSweep returns R as GenSweep*
        /// and this returns R as RevolutionElem*.
        /// </summary>
        internal unsafe global::RevolutionElem* getNativeObjectAsRevolutionElem() { return (global::RevolutionElem*)getValidObject(); }
    }

    internal partial class Path3dProxy : APIObjectProxy {
        /// <summary>
        /// Path3d wrapper built directly on APIObjectProxy, pointer widened to long.
        /// </summary>
        internal unsafe Path3dProxy(global::Path3d* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe Path3dProxy(global::Path3d* @object) : base((long)@object) { }

        internal unsafe global::Path3d* getNativeObjectAsPath3d() { return (global::Path3d*)getValidObject(); }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class InsertableObjectProxy : ElementTypeProxy {
        /// <summary>
        /// Only an owned-flag constructor exists; ElementType* needs no cast because
        /// ElementTypeProxy's constructor takes that pointer type as it is.
        /// </summary>
        internal unsafe InsertableObjectProxy(global::ElementType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(@object, owned) { }
    }
}
