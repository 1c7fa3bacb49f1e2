/*
 * Adds reinforcement tab templates to a tree configuration window's resources, with one method
 * each for wall, beam, column and additional reinforcement. Each method loads a XAML resource
 * dictionary from this assembly through a pack URI and appends it to the window's merged
 * dictionaries, so the window's controls can find those templates.
 */
using JalsaVo.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelperRebar
{
    public static void SetWallTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads the XAML at once from the JalsaVo.Revit.ReinforcementTools
        // assembly, so a wrong path throws here.
        ResourceDictionary tabTemplates = new ResourceDictionary
        {
            Source =
                new Uri(
                    "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\View\\Wall\\WallReinforcementTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        // Add appends rather than replaces, so calling a method twice merges a second copy; where
        // keys repeat, the later dictionary wins.
        window.Resources.MergedDictionaries.Add(tabTemplates);

    }
    public static void SetBeamTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary tabTemplates = new ResourceDictionary
        {
            Source =
                new Uri(
                    "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\View\\Beam\\BeamReinforcementTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);

    }

    public static void SetColumnTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary tabTemplates = new ResourceDictionary
        {
            Source =
                new Uri(
                    "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\View\\Column\\ColumnReinforcementTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);

    }
    /// <summary>
    /// Same pattern, using the templates from the View\Additional folder.
    /// </summary>
    public static void SetAdditionalTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary tabTemplates = new ResourceDictionary
        {
            Source =
                new Uri(
                    "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\View\\Additional\\AdditionalReinforcementTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);

    }
}
