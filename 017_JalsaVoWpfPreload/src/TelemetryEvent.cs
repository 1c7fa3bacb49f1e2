namespace JalsaVo.DataAnalytics;

/// <summary>
/// One usage event; creating it sends nothing.
/// </summary>
public class TelemetryEvent
{
    public string Category { get; }
    public string Action { get; }
    public long Value { get; }

    private TelemetryEvent(string category, string action, long value)
    {
        Category = category;
        Action = action;
        Value = value;
    }

    public static TelemetryEvent Create(string category, string action, long value)
    {
        return new TelemetryEvent(category, action, value);
    }
}
