namespace Autodesk.Revit.Proxy.DB.Plumbing;

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum PipeFlowConfigurationTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum PipeFlowStateProxy
{
}
