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

    /// <summary>
    /// The converters' rule for a null managed value: without a parameter the output is left as it is (false); a
    /// parameter that allows null asks for the null value (true); any other is refused, naming the converter.
    /// </summary>
    internal static bool AllowsNull(ManagedProxyToNativeParameter convParam, Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy function) {
        if (convParam == null)
            return false;
        if (convParam.Option != ManagedProxyToNativeOption.AllowNull)
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(function, convParam.ArgName, convParam.ToString());
        return true;
    }
}
