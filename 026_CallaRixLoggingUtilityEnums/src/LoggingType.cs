using System.ComponentModel;

namespace CallaRix.LoggingUtility.Enums;

/// <summary>
/// Enum mapping To LogType Int
/// </summary>
public enum LoggingType
{ 
    /// <summary>
    /// Empty LogType
    /// </summary>
    [Description("EMPTY")]
    Empty = 0,
    /// <summary>
    /// Debug LogType
    /// </summary>
    [Description("DEBUG")]
    Debug = 1,
    /// <summary>
    /// Error LogType
    /// </summary>
    [Description("ERROR")]
    Error = 2,
    /// <summary>
    /// Soft Error LogType
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError = 3,
    /// <summary>
    /// Hard Error LogType
    /// </summary>
    [Description("HARD ERROR")]
    HardError = 4
}
