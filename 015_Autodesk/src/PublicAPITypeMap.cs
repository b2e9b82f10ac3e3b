/// <summary>
/// Builds the public object that wraps a proxy.
/// </summary>
internal delegate object PublicAPICreator(object pProxy);

/// <summary>
/// Pairs each proxy type with the public type that wraps it.
/// </summary>
internal static class PublicAPITypeMap {
    private static readonly System.Collections.Generic.Dictionary<System.Type, System.Type> s_publicTypes = new System.Collections.Generic.Dictionary<System.Type, System.Type>();

    internal static void registerPublicTypeMap(System.Type publicType, System.Type proxyType) {
        lock (s_publicTypes) {
            s_publicTypes[proxyType] = publicType;
        }
    }
}

/// <summary>
/// Keeps the public object creator of each proxy type; a proxy object gets the creator of the
/// nearest type, its own or a base, that has one.
/// </summary>
internal static class PublicAPIRuntimeMap {
    private static readonly System.Collections.Generic.Dictionary<System.Type, PublicAPICreator> s_creators = new System.Collections.Generic.Dictionary<System.Type, PublicAPICreator>();

    internal static void registerPublicAPICreator(System.Type proxyType, PublicAPICreator creator) {
        lock (s_creators) {
            s_creators[proxyType] = creator;
        }
    }

    internal static PublicAPICreator getPublicAPICreator(object pProxy) {
        lock (s_creators) {
            for (System.Type proxyType = pProxy.GetType(); proxyType != null; proxyType = proxyType.BaseType) {
                if (s_creators.TryGetValue(proxyType, out PublicAPICreator creator)) {
                    return creator;
                }
            }
        }
        return null;
    }
}
