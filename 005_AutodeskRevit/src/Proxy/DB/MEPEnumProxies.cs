namespace Autodesk.Revit.Proxy.DB;

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ConnectorDomainTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum FlowDirectionTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum PartTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum RiseDropSymbolProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum SectionTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum UnitSystemProxy
{
}
