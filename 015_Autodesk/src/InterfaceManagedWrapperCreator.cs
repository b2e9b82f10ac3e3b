/// <summary>
/// Builds the managed wrapper that lets native code call a public interface object; each creator
/// registers itself with MapOfManagedWrapperCreators.
/// </summary>
internal interface InterfaceManagedWrapperCreator {
    ProxyInterfaceBase createManagedWrapper(object interfaceObject);
}

/// <summary>
/// Keeps one managed wrapper creator per public interface type.
/// </summary>
internal static class MapOfManagedWrapperCreators {
    private static readonly System.Collections.Generic.Dictionary<System.Type, InterfaceManagedWrapperCreator> s_creators = new System.Collections.Generic.Dictionary<System.Type, InterfaceManagedWrapperCreator>();

    /// <summary>A later creator for the same interface replaces the earlier one.</summary>
    internal static void @add(System.Type interfaceType, InterfaceManagedWrapperCreator creator) {
        lock (s_creators) {
            s_creators[interfaceType] = creator;
        }
    }

    /// <summary>Null when no creator is registered for the interface.</summary>
    internal static ProxyInterfaceBase createManagedWrapper(object interfaceObject, System.Type interfaceType) {
        InterfaceManagedWrapperCreator creator;
        lock (s_creators) {
            s_creators.TryGetValue(interfaceType, out creator);
        }
        return creator != null ? creator.createManagedWrapper(interfaceObject) : null;
    }
}
