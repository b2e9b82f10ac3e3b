/*
 * Holds a class with an empty constructor and three nested enumerations of exit codes,
 * modification modes and work modes.
 */
namespace CallaRix.Revit.Extentions.VB;

internal class FormElementsBid
{
    public FormElementsBid()
    {
    }
/// <summary>
/// Values run from 0 in declaration order, so reordering entries renumbers every later one.
/// </summary>
internal enum ExitCodes
{
        /// <summary>
        /// Zero, so the default of an unassigned ExitCodes value.
        /// </summary>
        None,
        AdjustView,
        PickElement,
        Configuration,
        AnalyseAreas,
        ChooseCategory,
        Changed,
        AnalyseQuantities,
        ConfigureGrouping,
        InsertComponents,
        RoomNumbering,
        SpaceNumbering,
        SetAreaName,
        SetAreaNumber,
        BackToEnergy,
        CalculateThermalLossParameters,
        Loading,
        ReplaceWindowWithWindow,
        ReplaceCurtWallWithWindow,
        ReplaceDoorWithDoor,
        ModifyWindowAssembly,
        ModifyDoorAssembly,
        AddWindowToCurtainWall,
        ResizeAssemblyByWindow,
        ResizeWindowByAssembly,
        DataInit,
        ExplodeWall
}
    /// <summary>
    /// Private, usable only inside this class.
    /// </summary>
    private enum ModificationModes
    {
        None,
        ChangeValues,
        ChangeMaterial,
        ChangeFamilyType,
        ChangeEnergyGroup
    }

    /// <summary>
    /// Reachable only within the assembly, since the enclosing class is internal.
    /// </summary>
    public enum WorkMode
    {
        Normal,
        FromAnalyseEnergy,
        ModifyEnergy
    }
}
