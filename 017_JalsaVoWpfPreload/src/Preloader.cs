/*
 * Creates one instance of several control, style and helper types and calls one telemetry factory,
 * discarding each result, so their code runs before first real use.
 */
using JalsaVo.Wpf.Preload;
using Ac.WpfControls;
using JalsaVo.DataAnalytics;
using JalsaVo.HelpWindow.ToolTipModlessWindow;
using JalsaVo.Microsoft.Xaml.Behaviors.Media;
using JalsaVo.TreeListViewControl.TreeListViewCustom;
using JalsaVo.Wpf.Common;
using JalsaVo.Wpf.Controls;
using JalsaVo.Wpf.Extensions;
using JalsaVo.Wpf.Styles;

namespace JalsaVo.Wpf.Preload;

public static class Preloader
{
/// <summary>
/// All these preloads lead to jit-ing
/// </summary>
public static void Load()
{
// Fully qualified because both imported namespaces declare WpfStylesPreload, so the bare name
// would be ambiguous.
new JalsaVo.Wpf.Extensions.WpfStylesPreload();
new JalsaVo.Wpf.Styles.WpfStylesPreload();
new JalsaVo.Wpf.Controls.Preload();
new JalsaVo.Wpf.Common.Preload();
new IntegerUpDown();
new TextChangedBehavior();
new HelpItem();
new PlaySoundAction();
TelemetryEvent.Create("dummy", "dummy", 1);
}
}
