/// <summary>
/// How a converter treats a null proxy handed to native code.
/// </summary>
internal enum ManagedProxyToNativeOption {
    /// <summary>A null proxy becomes a null native pointer instead of an argument-null error.</summary>
    AllowNull = 1
}

/// <summary>
/// Names the argument a proxy-to-native conversion works on and how it treats null; the converters put
/// both into the ArgumentNullExceptionProxy they throw.
/// </summary>
internal class ManagedProxyToNativeParameter {
    internal ManagedProxyToNativeParameter(string argName, ManagedProxyToNativeOption option) {
        ArgName = argName;
        Option = option;
    }

    internal string ArgName { get; }
    internal ManagedProxyToNativeOption Option { get; }

    public override string ToString() {
        return "The argument \"" + ArgName + "\" cannot be null.";
    }
}
