/*
 * Looks up localized strings through Ac.Mui.Localization and applies localized text to a Windows
 * Forms control tree; one string overload resolves resources from this assembly, the other from
 * its caller.
 */
using System.Reflection;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace JalsaVo.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
      => Ac.Mui.Localization.GetString(
          Assembly.GetExecutingAssembly(),
          mlCode,
          defaultValue,
          null,
          false,
          false);

    /// <summary>
    /// NoInlining keeps this method's own frame on the stack, so GetCallingAssembly reports the
    /// assembly that called this method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments)
      => Ac.Mui.Localization.GetString(
          Assembly.GetCallingAssembly(),
          name,
          arguments,
          null,
          null,
          false,
          false);

    public static void SetControlsText(Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
    public SmartBrowserMuiHack()
    {
    }
}
