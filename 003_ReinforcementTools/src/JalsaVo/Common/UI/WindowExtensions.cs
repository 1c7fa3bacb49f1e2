using System.Windows;

namespace JalsaVo.Common.UI;

public static class WindowExtensions
{
    public static void SetTitle(this Window window, string title)
    {
        window.Title = title;
    }
}
