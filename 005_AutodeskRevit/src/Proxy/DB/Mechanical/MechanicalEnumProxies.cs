namespace Autodesk.Revit.Proxy.DB.Mechanical;

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum AirCoolingCoilTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum AirFanTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum AirHeatExchangerTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum AirHeatingCoilTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum AnalyticalSystemDomainProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum EquipmentClassificationProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum SystemCalculationLevelProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum WaterChillerTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum WaterLoopTypeProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ZoneEquipmentBehaviorProxy
{
}

/// <summary>
/// Proxy enumeration; its values are the native codes, copied as 32-bit ints.
/// </summary>
internal enum ZoneEquipmentHvacTypeProxy
{
}
