namespace Autodesk.Revit.Proxy.DB.Electrical;

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum CircuitConnectionTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum CircuitNamingProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum CircuitTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ElectricalAnalyticalNodeTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ElectricalConnectedPhasesProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ElectricalPhaseLineProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum PanelSchedulePhaseLoadTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum PowerFactorStateTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum WiringTypeProxy
{
}
