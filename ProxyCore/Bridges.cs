/// <summary>
/// Marks a managed interface that native code reaches through a bridge.
/// </summary>
internal interface ProxyInterfaceBase {
}

/// <summary>
/// Base of the per-interface bridge creators; each registers itself with MapOfBridgeCreators.
/// </summary>
internal class InterfaceBridgeCreator {
}

/// <summary>
/// Keeps one bridge creator per proxy interface type so the bridge for an interface can be found again.
/// </summary>
internal static class MapOfBridgeCreators {
    private static readonly System.Collections.Generic.Dictionary<System.Type, InterfaceBridgeCreator> s_creators = new System.Collections.Generic.Dictionary<System.Type, InterfaceBridgeCreator>();

    /// <summary>A later creator for the same interface replaces the earlier one.</summary>
    internal static void @add(System.Type interfaceType, InterfaceBridgeCreator creator) {
        lock (s_creators) {
            s_creators[interfaceType] = creator;
        }
    }

    internal static InterfaceBridgeCreator find(System.Type interfaceType) {
        lock (s_creators) {
            s_creators.TryGetValue(interfaceType, out InterfaceBridgeCreator creator);
            return creator;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.ExternalService {
    internal interface IExternalServerBase {
    }

    /// <summary>Marks the data object an external server's calculation works on.</summary>
    internal interface IExternalDataBase {
    }

    /// <summary>
    /// Base of the native-server wrappers: disposal goes through the virtual Dispose(bool) that each
    /// wrapper overrides, its own release first and this base last.
    /// </summary>
    internal class IExternalServerNativeWrapper : System.IDisposable {
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        ~IExternalServerNativeWrapper() {
            Dispose(false);
        }
    }
}
