// Managed enums of this part that no file holds; members are the ones the part names.
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// No members are declared, so the only named value is the default 0; any other value gets here
    /// only by an integer cast, which C# accepts without checking.
    /// </summary>
    internal enum AdaptivePointTypeProxy { }

    internal enum AdaptivePointOrientationTypeProxy { }

    internal enum AdaptivePointConstraintTypeProxy { }

    internal enum ColumnAttachmentJustificationProxy { }

    internal enum ColumnAttachmentCutStyleProxy { }

    internal enum FamilyInstanceReferenceTypeProxy { }

    internal enum FamilyPlacementTypeProxy { }

    internal enum FamilySourceProxy { }

    internal enum ProfileFamilyUsageProxy { }

    internal enum ControlShapeProxy { }
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// This is the one enum here with a member: NonStructural takes the value 0, so it equals
    /// default(StructuralTypeProxy).
    /// </summary>
    internal enum StructuralTypeProxy
    {
        NonStructural
    }

    internal enum StructuralMaterialTypeProxy { }

    internal enum StructuralInstanceUsageProxy { }
}

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal enum StructuralSectionShapeProxy { }

    internal enum StructuralSectionGeneralShapeProxy { }
}
