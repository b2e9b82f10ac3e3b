namespace CallaRix.DataAnalytics;

/// <summary>
/// One usage event: what happened, where, and a count.
/// </summary>
public class TelemetryEvent
{
    public string Name { get; }
    public string Source { get; }
    public int Value { get; }

    private TelemetryEvent(string name, string source, int value)
    {
        Name = name;
        Source = source;
        Value = value;
    }

    public static TelemetryEvent Create(string name, string source, int value) => new TelemetryEvent(name, source, value);
}
