// The (native pointer, owned) constructors the part's creator functions call: own the native object or borrow it through a weak link.
namespace Autodesk.Revit.Proxy.DB {
    internal partial class SketchEditScopeProxy {
        /// <summary>
        /// Passes the pointer and the ownership flag straight to the base proxy constructor. C#
        /// gives no implicit conversion between different native pointer types, so the cast to
        /// EditScope* is what lets the call compile, and the cast keeps the address as it is. The
        /// MarshalAs attribute marks the flag to be marshaled as a one-byte bool when it crosses to
        /// native code.
        /// </summary>
        internal unsafe SketchEditScopeProxy(global::SketchEditScope* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::EditScope*)@object, owned) { }
        /// <summary>
        /// Passes no flag. Whether the object ends up owned or borrowed is decided by the base
        /// class's own single-argument constructor, not by this class.
        /// </summary>
        internal unsafe SketchEditScopeProxy(global::SketchEditScope* @object) : base((global::EditScope*)@object) { }
    }

    internal partial class BasePointProxy {
        /// <summary>
        /// Same pair of forms as the edit-scope proxy, except the base proxy takes the pointer
        /// retyped as Element*, which is the native type the element-level base constructor
        /// expects.
        /// </summary>
        internal unsafe BasePointProxy(global::BasePoint* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        /// <summary>
        /// The borrowed-or-owned default comes from the Element-based base constructor, since no
        /// flag is given.
        /// </summary>
        internal unsafe BasePointProxy(global::BasePoint* @object) : base((global::Element*)@object) { }
    }

    internal partial class BrowserOrganizationProxy {
        /// <summary>
        /// The native pointer is retyped as ElementType*, not Element*, so this proxy goes through
        /// the type-level base constructor.
        /// </summary>
        internal unsafe BrowserOrganizationProxy(global::BrowserOrganization* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe BrowserOrganizationProxy(global::BrowserOrganization* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class ColorFillLegendProxy {
        /// <summary>
        /// Element-based like the base-point proxy; ownership handling lives wholly in the base
        /// class.
        /// </summary>
        internal unsafe ColorFillLegendProxy(global::ColorFillLegend* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ColorFillLegendProxy(global::ColorFillLegend* @object) : base((global::Element*)@object) { }
    }

    internal partial class ConnectorElementProxy {
        /// <summary>
        /// The native type is named ConnectorElem, not ConnectorElement; creators have to pass that
        /// exact pointer type for this overload to be chosen.
        /// </summary>
        internal unsafe ConnectorElementProxy(global::ConnectorElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ConnectorElementProxy(global::ConnectorElem* @object) : base((global::Element*)@object) { }
    }

    internal partial class CurveElementFilterProxy {
        /// <summary>
        /// Filter proxies retype their pointer as ElementSlowFilter*, so construction goes through
        /// the slow-filter base constructor rather than any element-level one.
        /// </summary>
        internal unsafe CurveElementFilterProxy(global::CurveElementFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned) { }
        internal unsafe CurveElementFilterProxy(global::CurveElementFilter* @object) : base((global::ElementSlowFilter*)@object) { }
    }

    internal partial class CurveElementProxy {
        /// <summary>
        /// The native pointer type is CurveElem; the cast to Element* only changes the static type
        /// given to the base constructor.
        /// </summary>
        internal unsafe CurveElementProxy(global::CurveElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe CurveElementProxy(global::CurveElem* @object) : base((global::Element*)@object) { }
    }

    internal partial class CustomFieldDataProxy {
        /// <summary>
        /// Has no explicit base call and sets both fields itself. A new weak-reference object is
        /// created first, so m_wpRefObject holds an object whichever branch runs. With bOwn true,
        /// the raw pointer goes into m_pOwnedObject and the weak reference is created but never
        /// assigned. With bOwn false, only the weak reference is pointed at the object.
        /// </summary>
        internal unsafe CustomFieldDataProxy(global::CustomFieldData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwn) {
            m_wpRefObject = new Autodesk.Revit.CustomFieldDataWeakRef();
            // Example: a creator calling with (p, true) leaves m_pOwnedObject equal to p. Calling
            // with (p, false) leaves m_pOwnedObject untouched by this constructor and the weak
            // reference assigned to p.
            if (bOwn) {
                m_pOwnedObject = @object;
            } else {
                // The borrowed object is reached through the weak link, and no raw pointer is
                // stored in this branch.
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Chains to the two-argument form with false, so this one-argument constructor always
        /// borrows through the weak reference and never sets m_pOwnedObject.
        /// </summary>
        internal unsafe CustomFieldDataProxy(global::CustomFieldData* @object) : this(@object, false) { }
    }

    internal partial class CustomFieldOneRowDataProxy {
        /// <summary>
        /// Same owned-or-borrowed split as the custom-field data proxy. The link object here is a
        /// CustomFieldOneRowDataWeakHandle, built before the branch so the field is filled in both
        /// cases.
        /// </summary>
        internal unsafe CustomFieldOneRowDataProxy(global::CustomFieldOneRowData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.CustomFieldOneRowDataWeakHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// One-argument form means borrowed: it forwards false to the constructor above.
        /// </summary>
        internal unsafe CustomFieldOneRowDataProxy(global::CustomFieldOneRowData* @object) : this(@object, false) { }
    }

    internal partial class DatasmithRevitExporterOptionsProxy {
        /// <summary>
        /// The weak link type is DatasmithExporterOptionsWeakPtr. An owned options object is held
        /// by raw pointer, and a borrowed one only through this link.
        /// </summary>
        internal unsafe DatasmithRevitExporterOptionsProxy(global::DatasmithRevitExporterOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.DatasmithExporterOptionsWeakPtr();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Borrows by default through the false argument. A creator that must hand over ownership
        /// has to use the two-argument form with true.
        /// </summary>
        internal unsafe DatasmithRevitExporterOptionsProxy(global::DatasmithRevitExporterOptions* @object) : this(@object, false) { }
    }

    internal partial class DatumPlaneProxy {
        /// <summary>
        /// Element-based; both forms defer ownership handling to the base constructor.
        /// </summary>
        internal unsafe DatumPlaneProxy(global::DatumPlane* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe DatumPlaneProxy(global::DatumPlane* @object) : base((global::Element*)@object) { }
    }

    internal partial class DiameterDimensionGeometryOptionsProxy {
        /// <summary>
        /// Retypes the pointer as RadialDimensionGeometryOptions*, so this proxy is built through
        /// the radial-options base constructor, not an element-level one.
        /// </summary>
        internal unsafe DiameterDimensionGeometryOptionsProxy(global::DiameterDimensionGeometryOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::RadialDimensionGeometryOptions*)@object, owned) { }
        /// <summary>
        /// Gives no flag, so ownership follows the radial-options base class's single-argument
        /// constructor.
        /// </summary>
        internal unsafe DiameterDimensionGeometryOptionsProxy(global::DiameterDimensionGeometryOptions* @object) : base((global::RadialDimensionGeometryOptions*)@object) { }
    }

    internal partial class DimensionGeometryOptionsProxy {
        /// <summary>
        /// Uses the general WeakPointerHandle rather than a type-specific link, but follows the
        /// same rule: create the link first, then store the raw pointer only when owned.
        /// </summary>
        internal unsafe DimensionGeometryOptionsProxy(global::DimensionGeometryOptions* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.WeakPointerHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Forwards false, so a proxy made this way reaches its options object only through the
        /// weak handle.
        /// </summary>
        internal unsafe DimensionGeometryOptionsProxy(global::DimensionGeometryOptions* @object) : this(@object, false) { }
    }

    internal partial class DimensionProxy {
        /// <summary>
        /// Element-based dimension proxy; the cast only retypes the address for the base
        /// constructor.
        /// </summary>
        internal unsafe DimensionProxy(global::Dimension* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe DimensionProxy(global::Dimension* @object) : base((global::Element*)@object) { }
    }

    internal partial class DimensionTypeProxy {
        /// <summary>
        /// The native type passed in is DimensionStyle, and it is retyped as ElementType* for the
        /// type-level base.
        /// </summary>
        internal unsafe DimensionTypeProxy(global::DimensionStyle* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe DimensionTypeProxy(global::DimensionStyle* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class ElementIntersectsFilterProxy {
        /// <summary>
        /// Another slow-filter proxy: the ElementSlowFilter* cast picks the filter base
        /// constructor.
        /// </summary>
        internal unsafe ElementIntersectsFilterProxy(global::ElementIntersectsFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned) { }
        internal unsafe ElementIntersectsFilterProxy(global::ElementIntersectsFilter* @object) : base((global::ElementSlowFilter*)@object) { }
    }

    internal partial class FaceSplitterProxy {
        /// <summary>
        /// Element-based; nothing besides the retyped pointer and flag is set here.
        /// </summary>
        internal unsafe FaceSplitterProxy(global::FaceSplitter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe FaceSplitterProxy(global::FaceSplitter* @object) : base((global::Element*)@object) { }
    }

    internal partial class FilledRegionProxy {
        /// <summary>
        /// Same Element-based forwarding as the other element proxies in this namespace.
        /// </summary>
        internal unsafe FilledRegionProxy(global::FilledRegion* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe FilledRegionProxy(global::FilledRegion* @object) : base((global::Element*)@object) { }
    }

    internal partial class GenericFormProxy {
        /// <summary>
        /// The native type is GenSweep, retyped as CombinableElem*, so this proxy sits on the
        /// combinable-element base constructor rather than the plain element one.
        /// </summary>
        internal unsafe GenericFormProxy(global::GenSweep* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::CombinableElem*)@object, owned) { }
        internal unsafe GenericFormProxy(global::GenSweep* @object) : base((global::CombinableElem*)@object) { }
    }

    internal partial class ImageInstanceProxy {
        /// <summary>
        /// Element-based image instance; ownership handling lives in the base.
        /// </summary>
        internal unsafe ImageInstanceProxy(global::ImageInstance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ImageInstanceProxy(global::ImageInstance* @object) : base((global::Element*)@object) { }
    }

    internal partial class ImageTypeProxy {
        /// <summary>
        /// Takes an ImageSymbol pointer and retypes it as ElementType*, the same route as the other
        /// type-level proxies.
        /// </summary>
        internal unsafe ImageTypeProxy(global::ImageSymbol* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe ImageTypeProxy(global::ImageSymbol* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class IndependentTagProxy {
        /// <summary>
        /// Element-based; the flag passes through unchanged.
        /// </summary>
        internal unsafe IndependentTagProxy(global::IndependentTag* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe IndependentTagProxy(global::IndependentTag* @object) : base((global::Element*)@object) { }
    }

    internal partial class InstanceProxy {
        /// <summary>
        /// Element-based; both overloads differ only in whether the flag is given.
        /// </summary>
        internal unsafe InstanceProxy(global::Instance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe InstanceProxy(global::Instance* @object) : base((global::Element*)@object) { }
    }

    internal partial class InternalOriginProxy {
        /// <summary>
        /// The native type passed in is CoordinateSystemDisplayElem. Creators must supply that
        /// pointer type to reach this overload.
        /// </summary>
        internal unsafe InternalOriginProxy(global::CoordinateSystemDisplayElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe InternalOriginProxy(global::CoordinateSystemDisplayElem* @object) : base((global::Element*)@object) { }
    }

    internal partial class LeaderProxy {
        /// <summary>
        /// Unlike the other explicit constructors in this file, it first chains to a base
        /// constructor taking a long, with 0L as the argument. After that, the usual split runs: an
        /// OpaqueWeakPtr link is created, then either the raw pointer is stored as owned or the
        /// link is assigned.
        /// </summary>
        internal unsafe LeaderProxy(global::Leader* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(0L) {
            m_wpRefObject = new Autodesk.Revit.OpaqueWeakPtr();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Borrowing default: forwards false, so after the base constructor runs with 0L, only the
        /// OpaqueWeakPtr refers to the leader.
        /// </summary>
        internal unsafe LeaderProxy(global::Leader* @object) : this(@object, false) { }
    }

    internal partial class LevelAssociationDataProxy {
        /// <summary>
        /// The link type name is unqualified, so it is resolved from the enclosing namespaces. The
        /// native pointer is a LevelAssociationCell, not a type named after the proxy.
        /// </summary>
        internal unsafe LevelAssociationDataProxy(global::LevelAssociationCell* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new LevelAssociationDataWeakHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Forwards false; a one-argument construction never takes ownership of the cell.
        /// </summary>
        internal unsafe LevelAssociationDataProxy(global::LevelAssociationCell* @object) : this(@object, false) { }
    }

    internal partial class LineAndTextAttrSymbolProxy {
        /// <summary>
        /// Retyped as ElementType*, like the other type-level proxies in this namespace.
        /// </summary>
        internal unsafe LineAndTextAttrSymbolProxy(global::LineAndTextAttrSymbol* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe LineAndTextAttrSymbolProxy(global::LineAndTextAttrSymbol* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class MultiReferenceAnnotationProxy {
        /// <summary>
        /// Element-based annotation proxy; the flag goes to the base unchanged.
        /// </summary>
        internal unsafe MultiReferenceAnnotationProxy(global::MultiReferenceAnnotation* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe MultiReferenceAnnotationProxy(global::MultiReferenceAnnotation* @object) : base((global::Element*)@object) { }
    }

    internal partial class MultiReferenceAnnotationTypeProxy {
        /// <summary>
        /// Type-level counterpart of the annotation proxy above, so it casts to ElementType* rather
        /// than Element*.
        /// </summary>
        internal unsafe MultiReferenceAnnotationTypeProxy(global::MultiReferenceAnnotationType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe MultiReferenceAnnotationTypeProxy(global::MultiReferenceAnnotationType* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class MultiSegmentGridProxy {
        /// <summary>
        /// The native type passed in is GridChain, retyped as Element* for the base.
        /// </summary>
        internal unsafe MultiSegmentGridProxy(global::GridChain* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe MultiSegmentGridProxy(global::GridChain* @object) : base((global::Element*)@object) { }
    }

    internal partial class PointCloudTypeProxy {
        /// <summary>
        /// Type-level; ownership handling lives in the ElementType-based base constructor.
        /// </summary>
        internal unsafe PointCloudTypeProxy(global::PointCloudType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe PointCloudTypeProxy(global::PointCloudType* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class RevisionCloudProxy {
        /// <summary>
        /// Element-based; nothing besides the retyped pointer and flag is set here.
        /// </summary>
        internal unsafe RevisionCloudProxy(global::RevisionCloud* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe RevisionCloudProxy(global::RevisionCloud* @object) : base((global::Element*)@object) { }
    }

    internal partial class ScheduleDefinitionProxy {
        /// <summary>
        /// Wraps a ScheduleSchema pointer with a ScheduleSchemaWeakPtr link. Owned schemas are held
        /// by raw pointer, and borrowed ones only through the link.
        /// </summary>
        internal unsafe ScheduleDefinitionProxy(global::ScheduleSchema* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ScheduleSchemaWeakPtr();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Forwards false, so a schema handed in this way stays borrowed.
        /// </summary>
        internal unsafe ScheduleDefinitionProxy(global::ScheduleSchema* @object) : this(@object, false) { }
    }

    internal partial class ScheduleFieldProxy {
        /// <summary>
        /// Same explicit split; the link type for schedule fields is ScheduleFieldHandle.
        /// </summary>
        internal unsafe ScheduleFieldProxy(global::ScheduleField* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ScheduleFieldHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// One-argument form borrows the field through the handle and leaves m_pOwnedObject alone.
        /// </summary>
        internal unsafe ScheduleFieldProxy(global::ScheduleField* @object) : this(@object, false) { }
    }

    internal partial class ScheduleHeightsOnSheetProxy {
        /// <summary>
        /// Same pattern with a ScheduleHeightsOnSheetWeakPtr link built before the ownership
        /// branch.
        /// </summary>
        internal unsafe ScheduleHeightsOnSheetProxy(global::ScheduleHeightsOnSheet* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ScheduleHeightsOnSheetWeakPtr();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Borrowing default via false.
        /// </summary>
        internal unsafe ScheduleHeightsOnSheetProxy(global::ScheduleHeightsOnSheet* @object) : this(@object, false) { }
    }

    internal partial class ScheduleSheetInstanceProxy {
        /// <summary>
        /// The native type passed in is ScheduleInstance, retyped as Element*.
        /// </summary>
        internal unsafe ScheduleSheetInstanceProxy(global::ScheduleInstance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe ScheduleSheetInstanceProxy(global::ScheduleInstance* @object) : base((global::Element*)@object) { }
    }

    internal partial class SiteLocationProxy {
        /// <summary>
        /// The native type passed in is GeoSite, retyped as ElementType*, so this proxy goes
        /// through the type-level base.
        /// </summary>
        internal unsafe SiteLocationProxy(global::GeoSite* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) { }
        internal unsafe SiteLocationProxy(global::GeoSite* @object) : base((global::ElementType*)@object) { }
    }

    internal partial class SpatialElementCalculationLocationProxy {
        /// <summary>
        /// Element-based; both overloads forward straight to the base.
        /// </summary>
        internal unsafe SpatialElementCalculationLocationProxy(global::SpatialElementCalculationLocation* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe SpatialElementCalculationLocationProxy(global::SpatialElementCalculationLocation* @object) : base((global::Element*)@object) { }
    }

    internal partial class View3DProxy {
        /// <summary>
        /// View proxies retype their native view pointer as DBView*, so they are all built through
        /// the view base constructor.
        /// </summary>
        internal unsafe View3DProxy(global::DBView3d* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe View3DProxy(global::DBView3d* @object) : base((global::DBView*)@object) { }
    }

    internal partial class ViewDraftingProxy {
        /// <summary>
        /// The native type passed in is DBViewAnonDrafting; the cast to DBView* selects the view
        /// base constructor.
        /// </summary>
        internal unsafe ViewDraftingProxy(global::DBViewAnonDrafting* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe ViewDraftingProxy(global::DBViewAnonDrafting* @object) : base((global::DBView*)@object) { }
    }

    internal partial class ViewPlanProxy {
        /// <summary>
        /// View-based like the 3D and drafting views above.
        /// </summary>
        internal unsafe ViewPlanProxy(global::DBViewPlan* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe ViewPlanProxy(global::DBViewPlan* @object) : base((global::DBView*)@object) { }
    }

    internal partial class ViewScheduleProxy {
        /// <summary>
        /// Uses TableView* rather than DBView*, so this view proxy is built through the table-view
        /// base constructor.
        /// </summary>
        internal unsafe ViewScheduleProxy(global::DBViewSchedule* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::TableView*)@object, owned) { }
        internal unsafe ViewScheduleProxy(global::DBViewSchedule* @object) : base((global::TableView*)@object) { }
    }

    internal partial class ViewSectionProxy {
        /// <summary>
        /// View-based; the flag passes through unchanged.
        /// </summary>
        internal unsafe ViewSectionProxy(global::DBViewSection* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe ViewSectionProxy(global::DBViewSection* @object) : base((global::DBView*)@object) { }
    }

    internal partial class ViewSheetProxy {
        /// <summary>
        /// Takes a DBViewDrafting pointer, retyped as DBView*; creators must pass that native type
        /// for this overload to apply.
        /// </summary>
        internal unsafe ViewSheetProxy(global::DBViewDrafting* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DBView*)@object, owned) { }
        internal unsafe ViewSheetProxy(global::DBViewDrafting* @object) : base((global::DBView*)@object) { }
    }
}

namespace Autodesk.Revit.Proxy.DB.Analysis {
    internal partial class BuildingOperatingDayScheduleProxy {
        /// <summary>
        /// The native type passed in is HVACLoadScheduleElem, retyped as Element* for the base.
        /// </summary>
        internal unsafe BuildingOperatingDayScheduleProxy(global::HVACLoadScheduleElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe BuildingOperatingDayScheduleProxy(global::HVACLoadScheduleElem* @object) : base((global::Element*)@object) { }
    }

    internal partial class BuildingOperatingYearScheduleProxy {
        /// <summary>
        /// Element-based; nothing besides the retyped pointer and flag is set here.
        /// </summary>
        internal unsafe BuildingOperatingYearScheduleProxy(global::BuildingOperatingYearSchedule* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe BuildingOperatingYearScheduleProxy(global::BuildingOperatingYearSchedule* @object) : base((global::Element*)@object) { }
    }

    internal partial class HVACLoadTypeProxy {
        /// <summary>
        /// The native type passed in is HVACLoadTypeElem; ownership handling lives in the
        /// Element-based base.
        /// </summary>
        internal unsafe HVACLoadTypeProxy(global::HVACLoadTypeElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe HVACLoadTypeProxy(global::HVACLoadTypeElem* @object) : base((global::Element*)@object) { }
    }
}

namespace Autodesk.Revit.Proxy.DB.Electrical {
    internal partial class AreaBasedLoadBoundaryLineDataProxy {
        /// <summary>
        /// The wrapped native type is an accessor; its AreaBasedLoadBoundaryWeakHandle is created
        /// before the branch so the link field is set in both cases.
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataProxy(global::AreaBasedLoadBoundaryLineDataAccessor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.AreaBasedLoadBoundaryWeakHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Forwards false, so the accessor is borrowed through the weak handle.
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataProxy(global::AreaBasedLoadBoundaryLineDataAccessor* @object) : this(@object, false) { }
    }
}

namespace Autodesk.Revit.Proxy.DB.Lighting {
    internal partial class InitialColorProxy {
        /// <summary>
        /// The InitialColorWeakRef name is unqualified and resolved from the enclosing namespaces.
        /// The branch stores the raw pointer only when owned is true.
        /// </summary>
        internal unsafe InitialColorProxy(global::InitialColor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new InitialColorWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe InitialColorProxy(global::InitialColor* @object) : this(@object, false) { }
    }

    internal partial class InitialIntensityProxy {
        /// <summary>
        /// Same split using InitialIntensityHandle as the link.
        /// </summary>
        internal unsafe InitialIntensityProxy(global::InitialIntensity* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.InitialIntensityHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe InitialIntensityProxy(global::InitialIntensity* @object) : this(@object, false) { }
    }

    internal partial class LightDistributionProxy {
        /// <summary>
        /// Same split using LightDistributionWeakHandle as the link.
        /// </summary>
        internal unsafe LightDistributionProxy(global::LightDistribution* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.LightDistributionWeakHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe LightDistributionProxy(global::LightDistribution* @object) : this(@object, false) { }
    }

    internal partial class LightFamilyProxy {
        /// <summary>
        /// Uses the same bOwn name and split as the custom-field data proxy, with a
        /// LightFamilyHandle as the link.
        /// </summary>
        internal unsafe LightFamilyProxy(global::LightFamily* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwn) {
            m_wpRefObject = new LightFamilyHandle();
            if (bOwn) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe LightFamilyProxy(global::LightFamily* @object) : this(@object, false) { }
    }

    internal partial class LightGroupManagerProxy {
        /// <summary>
        /// Owned managers go into m_pOwnedObject; borrowed ones are reached only through
        /// LightGroupManagerHandle.
        /// </summary>
        internal unsafe LightGroupManagerProxy(global::LightGroupManager* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwn) {
            m_wpRefObject = new LightGroupManagerHandle();
            if (bOwn) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe LightGroupManagerProxy(global::LightGroupManager* @object) : this(@object, false) { }
    }

    internal partial class LightGroupProxy {
        /// <summary>
        /// The native type also has the simple name LightGroupProxy. The global:: qualifier keeps
        /// it apart from this C# class of the same name.
        /// </summary>
        internal unsafe LightGroupProxy(global::LightGroupProxy* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwn) {
            m_wpRefObject = new LightGroupProxyHandle();
            if (bOwn) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Forwards false, so the native group object is borrowed through LightGroupProxyHandle.
        /// </summary>
        internal unsafe LightGroupProxy(global::LightGroupProxy* @object) : this(@object, false) { }
    }

    internal partial class LightShapeProxy {
        /// <summary>
        /// Same split with a LightShapeWeakRef link.
        /// </summary>
        internal unsafe LightShapeProxy(global::LightShape* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new LightShapeWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        internal unsafe LightShapeProxy(global::LightShape* @object) : this(@object, false) { }
    }

    internal partial class LightTypeProxy {
        /// <summary>
        /// Same split with a LightTypeHandle link.
        /// </summary>
        internal unsafe LightTypeProxy(global::LightType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwn) {
            m_wpRefObject = new LightTypeHandle();
            if (bOwn) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// One-argument form borrows, like the other lighting proxies.
        /// </summary>
        internal unsafe LightTypeProxy(global::LightType* @object) : this(@object, false) { }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure {
    internal partial class AnalyticalToPhysicalAssociationManagerProxy {
        /// <summary>
        /// Element-based; both overloads defer ownership handling to the base constructor.
        /// </summary>
        internal unsafe AnalyticalToPhysicalAssociationManagerProxy(global::AnalyticalToPhysicalAssociationManager* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
        internal unsafe AnalyticalToPhysicalAssociationManagerProxy(global::AnalyticalToPhysicalAssociationManager* @object) : base((global::Element*)@object) { }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class CustomFieldInformationProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe CustomFieldInformationProxy(global::CustomFieldInformation* @object) {
            // No flag exists here, so this constructor cannot take a borrowed pointer. It stores
            // whatever it is given, including null, and does not touch any weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class CustomFieldNecessaryDataProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe CustomFieldNecessaryDataProxy(global::CustomFieldNecessaryData* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class CustomFieldGraphicsProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe CustomFieldGraphicsProxy(global::CustomFieldGraphics* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class CustomFieldValueProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe CustomFieldValueProxy(global::CustomFieldValue* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class ScheduleFilterProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ScheduleFilterProxy(global::ScheduleFilter* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class ScheduleSortGroupFieldProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ScheduleSortGroupFieldProxy(global::ScheduleSortGroupField* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class ProjectPositionProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ProjectPositionProxy(global::ProjectPosition* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class PlanViewRangeProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe PlanViewRangeProxy(global::PlanViewRange* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class ViewOrientation3DProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ViewOrientation3DProxy(global::ViewOrientation3D* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }
}

namespace Autodesk.Revit.Proxy.UI {
    internal partial class ExternalDataManagerCommandProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ExternalDataManagerCommandProxy(global::ExternalDataManagerCommand* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }

    internal partial class ExternalDataManagerDataItemProxy {
        /// <summary>Takes over a native object that is always owned.</summary>
        internal unsafe ExternalDataManagerDataItemProxy(global::ExternalDataManagerDataItem* @object) {
            // Stores the pointer with no null check and no weak link.
            m_pOwnedObject = @object;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class SheetCollectionProxy {
        /// <summary>
        /// Only the flagged form is declared for this class, so callers must state ownership each
        /// time. The pointer is retyped as Element* for the base.
        /// </summary>
        internal unsafe SheetCollectionProxy(global::SheetCollection* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
    }

    internal partial class SketchPlaneProxy {
        /// <summary>
        /// Flagged form only; Element-based forwarding as for the sheet collection.
        /// </summary>
        internal unsafe SketchPlaneProxy(global::SketchPlane* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
    }
}
namespace Autodesk.Revit.Proxy.DB {
    internal partial class ICustomFieldPropertiesNativeWrapper {
        /// <summary>
        /// Builds a CustomFieldPropertiesWeakHandle first, then stores the pointer as owned or
        /// assigns it to the handle. This class has no one-argument borrowing form, so ownership is
        /// always stated explicitly.
        /// </summary>
        internal unsafe ICustomFieldPropertiesNativeWrapper(global::ICustomFieldProperties* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.CustomFieldPropertiesWeakHandle();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB {
    internal partial class ModelTextProxy {
        /// <summary>
        /// The native type passed in is Text3dElem, retyped as Element*; only the flagged form is
        /// declared for this class.
        /// </summary>
        internal unsafe ModelTextProxy(global::Text3dElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
    }
}
