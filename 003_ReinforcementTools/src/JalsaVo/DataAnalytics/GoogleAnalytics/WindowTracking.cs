using System.Windows;
using GoogleAnalytics;

namespace JalsaVo.DataAnalytics.GoogleAnalytics;

public static class WindowTracking
{
    /// <summary>
    /// Reports the window's opening, and its closing where trackClosing asks.
    /// </summary>
    public static void AttachGATrakcingToWindow(this Window window, bool trackClosing)
    {
        window.Loaded += (sender, e) => Send(TelemetryEvent.Create(window.GetType().Name, "Opened", 1));
        if (trackClosing)
        {
            window.Closed += (sender, e) => Send(TelemetryEvent.Create(window.GetType().Name, "Closed", 1));
        }
    }

    private static void Send(TelemetryEvent telemetryEvent)
    {
        Tracker.SendEvent(telemetryEvent.Category, telemetryEvent.Action, telemetryEvent.Value);
    }
}
