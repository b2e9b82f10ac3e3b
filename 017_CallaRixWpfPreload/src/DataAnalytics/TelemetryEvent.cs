namespace CallaRix.DataAnalytics;

/// <summary>
/// One usage event: what happened, where, and a count. Nothing here sends or keeps it.
/// </summary>
public class TelemetryEvent
{
    public static TelemetryEvent Create(string name, string source, int value) => new TelemetryEvent();
}
