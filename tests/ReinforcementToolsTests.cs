using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Resources;
using Autodesk.Revit.DB;
using JalsaVo.Common.Model;
using JalsaVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using JalsaVo.Revit.ReinforcementTools.ConfigUtilities;
using JalsaVo.Revit.ReinforcementTools.RebarHost;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModel;
using JalsaVo.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using JalsaVo.Revit.ReinforcementTools.Services;
using JalsaVo.Revit.ReinforcementTools.View;
using JalsaVo.Revit.ReinforcementTools.View.Wall;
using Xunit;

public class ReinforcementToolsTests
{
    [Fact]
    public void LinksAreFoundByWallTypeAndByFamilyType()
    {
        var doc = new Document();
        var wallLink = new HostObjectAttrbutesAndLayerInfo { WallTypeName = "Basic 200", ConfigurationName = "W1" };
        var walls = new ReinforcementHostTypesConfig { Links = { wallLink } };
        Assert.Same(wallLink, walls.FindInConfig(new WallType(doc, "Basic 200")));
        Assert.Null(walls.FindInConfig(new WallType(doc, "Basic 300")));

        var beamLink = new RebarHostAndConfigInfoVM { FamilyName = "Beam", TypeName = "B1", ConfigurationName = "B" };
        var beams = new RebarHostTypesConfig { Links = { beamLink } };
        Assert.Same(beamLink, beams.FindInConfig(new FamilyInstance(doc, new FamilySymbol(doc, "Beam", "B1"))));
        Assert.Null(beams.FindInConfig(new FamilyInstance(doc, new FamilySymbol(doc, "Column", "B1"))));
    }

    private static WallReinforcementConfiguration OldConfiguration() => new WallReinforcementConfiguration
    {
        WallMainBars = new WallMainBars
        {
            ExternalLayerMainBarSettings = new LayerMainBarSettings
            {
                VerticalBarSettings = new BarSettings { RebarBar = new RebarBar { RebarBarType = new DisplayModel { Name = "16" } } }
            }
        }
    };

    [Fact]
    public void ConversionCreatesMissingSectionsAndResetsMissingBarTypes()
    {
        var configuration = OldConfiguration();
        ConfigurationUtilities.CovertFromOldConfig(configuration, true);
        var kept = configuration.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings.RebarBar;
        Assert.Equal("16", kept.RebarBarType.Name);
        Assert.False(kept.IsRebarReset);
        var reset = configuration.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings.RebarBar;
        Assert.NotNull(reset.RebarBarType);
        Assert.True(reset.IsRebarReset);
        Assert.Equal("WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings.RebarBar", reset.Owner.Name);
        Assert.NotNull(configuration.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook);

        configuration = OldConfiguration();
        ConfigurationUtilities.CovertFromOldConfig(configuration, false);
        Assert.False(configuration.WallConnections.LConnectionSettings.BInner.RebarBar.IsRebarReset);
    }

    [Fact]
    public void ResetWarningNamesEachResetBarTypeOnce()
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            var configuration = OldConfiguration();
            ConfigurationUtilities.CovertFromOldConfig(configuration, false);
            RebarResetWarningService.ShowWarningsForConfiguration(configuration);
            Assert.Equal("", output.ToString());

            configuration.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.IsRebarReset = true;
            configuration.WallEdgeBars.DoorSettings.SideSettings.RebarBar.IsRebarReset = true;
            RebarResetWarningService.ShowWarningsForConfiguration(configuration);
        }
        finally
        {
            Console.SetOut(console);
        }
        var lines = output.ToString().Split('\n').Select(l => l.Trim()).ToList();
        Assert.Contains("WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar", lines);
        Assert.Contains("WallEdgeBars.DoorSettings.SideSettings.RebarBar", lines);
        Assert.Equal(3, lines.Count(l => l.Length > 0));
    }

    [Fact]
    public void ConfigItemsSynchronizerMirrorsRemovedBlocksAndAddedJoinItems()
    {
        var from = new CustomConfigBaseBase();
        from.Items.AddRange(Enumerable.Range(0, 5).Select(i => new CustomItemInConfig(new CustomJoinItemWithType())));
        var kept = new[] { from.Items[0], from.Items[3], from.Items[4] };
        var synchronizer = new WallReinforcementTreeWindowVm.ConfigItemsSynchronizer(from);
        synchronizer.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new List<object> { 1, 2 }, 1));
        Assert.Equal(kept, from.Items);

        var added = new CustomJoinItemWithType();
        synchronizer.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new List<object> { added }, 0));
        Assert.Same(added, from.Items[3].JoinItem);
        synchronizer.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        Assert.Equal(4, from.Items.Count);
    }

    [Fact]
    public void AssemblyHoldsTheTabTemplatesAndNodeIcons()
    {
        var assembly = typeof(TreeWindowTabs).Assembly;
        var names = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"))
            .Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();
        var expected = new[] { "wall", "beam", "column", "additional" }
            .Select(part => $"view/{part}/{part}reinforcementtabtemplates.baml")
            .Concat(new[]
            {
                "common_settings", "main_bars", "main_bars_internal", "opening_bars", "door_reinforcement",
                "window_reinforcement", "edge_reinforcement", "lconnection", "tconnection",
                "additional_edge_reinforcement", "fabric_area"
            }.Select(icon => $"resources/icon_{icon}.png"));
        Assert.Empty(expected.Except(names));
    }
}
