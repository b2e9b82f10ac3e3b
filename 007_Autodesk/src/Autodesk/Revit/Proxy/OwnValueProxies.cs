// Value proxies, enums and interfaces of this part that no file holds.
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>A schedule field id held by value: the native id's integer.</summary>
    internal class ScheduleFieldIdProxy {
        internal ScheduleFieldIdProxy(int value) {
            IntegerValue = value;
        }

        internal int IntegerValue { get; }
    }

    internal class ExternalResourceTypeProxy : GuidEnumProxy {
        internal ExternalResourceTypeProxy(System.Guid guid) : base(guid) { }
    }

    internal enum DimensionSegmentTextFieldProxy {
        PrefixField,
        SuffixField,
        AboveField,
        BelowField,
        ValueOverrideField
    }

    internal enum MEPSystemClassificationProxy {
    }

    internal enum OrdinateDimensionLineStyleProxy {
    }

    internal interface ICustomFieldPropertiesBase {
    }
}

namespace Autodesk.Revit.Proxy.UI {
    internal interface IExternalDataManagerServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase, ProxyInterfaceBase {
    }
}

internal interface ICustomFieldServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase, ProxyInterfaceBase {
}
