using System;
using System.IO;
using System.Windows;
using System.Xml.Linq;

namespace JalsaVo.Common.UI;

public static class ConfigurabelWindowSettingsAutomatic
{
    /// <summary>
    /// Restores the window's size and position saved in the user's settings file and saves them
    /// when the window closes; the flags say which of the two are kept.
    /// </summary>
    public static void BindWindowSettingsToFile(Window window, string fileName, bool keepSize, bool keepPosition)
    {
        var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JalsaVo", fileName);
        if (File.Exists(path))
        {
            var settings = XElement.Load(path);
            if (keepSize)
            {
                window.Width = (double)settings.Attribute("Width");
                window.Height = (double)settings.Attribute("Height");
            }
            if (keepPosition)
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = (double)settings.Attribute("Left");
                window.Top = (double)settings.Attribute("Top");
            }
        }
        window.Closed += (sender, e) =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XElement("WindowSettings",
                new XAttribute("Width", window.ActualWidth), new XAttribute("Height", window.ActualHeight),
                new XAttribute("Left", window.Left), new XAttribute("Top", window.Top)).Save(path);
        };
    }
}
