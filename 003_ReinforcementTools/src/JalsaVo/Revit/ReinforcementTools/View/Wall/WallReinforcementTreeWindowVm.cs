/*
 * Builds the navigation tree of a wall reinforcement configuration window from a
 * WallReinforcementConfiguration. The constructor compares the configuration name with one kept
 * statically on MessageGenerator, runs the old-config conversion, wraps the data in
 * WallReinforcementConfigurationVM, and shows rebar reset warnings only when the name has changed.
 * InitTabs then builds eleven TreeViewNodeProvider nodes, each with a list of TreeWindowTabs whose
 * Data points into that one view model, so every tab edits a part of the same object graph. The
 * nested ConfigItemsSynchronizer copies Add and Remove notifications from a collection into the
 * Items of a CustomConfigBaseBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using JalsaVo.CommonControls.UI.TreeConfiguration.Classes;
using JalsaVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using JalsaVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using JalsaVo.Revit.ReinforcementTools.ConfigUtilities;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;
using JalsaVo.Revit.ReinforcementTools.Services;
using Ac.Mui;
using JalsaVo.Wpf.Extensions.ObservableCollections;

#nullable disable
namespace JalsaVo.Revit.ReinforcementTools.View.Wall
{
  public class WallReinforcementTreeWindowVm : TreeWindowVM
  {
    /// <summary>
    /// The view model that every tab and node built in InitTabs reads from; it is created in the
    /// constructor before InitTabs runs, so no tab ever sees it as null.
    /// </summary>
    private WallReinforcementConfigurationVM _reinfConfigVM;
    /// <summary>
    /// Static, so all instances share one value; each constructor overwrites it, and it is only
    /// read within that same constructor.
    /// </summary>
    private static bool _isLoadedNewConfiguration;

    /// <summary>
    /// Steps must run in this order: compare and record the name, convert the configuration, build
    /// the view model, optionally warn, then build the tabs that read the view model.
    /// </summary>
    public WallReinforcementTreeWindowVm(WallReinforcementConfiguration reinfConfig)
      : base(reinfConfig)
    {
      // True when this configuration's name differs from the one recorded by the previous
      // construction. Example: opening "A", then "A" again gives false the second time; opening
      // "B" next gives true.
      _isLoadedNewConfiguration = reinfConfig.ConfigurationName != MessageGenerator.PreviewConigurationName;
      // Recorded after the comparison above; doing this first would make the flag always false and
      // suppress the warnings.
      MessageGenerator.PreviewConigurationName = reinfConfig.ConfigurationName;
      // Runs on the raw configuration before the view model wraps it, so the view model is built
      // from the converted data.
      ConfigurationUtilities.CovertFromOldConfig(reinfConfig, true);
      this._reinfConfigVM = new WallReinforcementConfigurationVM(reinfConfig);
      // Warnings are skipped when the same configuration is reopened, so they are shown once per
      // change of configuration name.
      if (_isLoadedNewConfiguration)
        GetObjectRebarTypes(this._reinfConfigVM);
      // Must come after the view model is assigned, since every tab's Data is read from
      // _reinfConfigVM.
      this.InitTabs();
    }

    /// <summary>
    /// Each node is built the same way: localized tab labels with English fallbacks, a tab
    /// identifier string, a Data object taken from the view model, a node header, a node key and a
    /// pack URI icon. The nodes are collected into TreeNodes only at the end.
    /// </summary>
    private void InitTabs()
    {
      // The three common tabs all get the same CommonSettings object, so edits on any of them land
      // in one shared settings instance.
      TreeWindowTabs treeWindowTabs1 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelModifyConfigurationSettings", "Modify Configuration Settings"), "WallReinforcementCommonSettingsTab")
      {
        Data = this._reinfConfigVM.CommonSettings
      };
      TreeWindowTabs treeWindowTabs2 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelWallRebarCovers", "Wall Rebar Covers"), "WallReinforcementCoversTab")
      {
        Data = this._reinfConfigVM.CommonSettings
      };
      TreeWindowTabs treeWindowTabs3 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelGrouping", "Grouping"), "WallReinforcementGroupingTab")
      {
        Data = this._reinfConfigVM.CommonSettings
      };
      string header1 = Ac.Mui.Localization.GetString("labelCommonSettings", "Common settings");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList1 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList1.Add(treeWindowTabs1);
      treeViewTabProviderList1.Add(treeWindowTabs2);
      treeViewTabProviderList1.Add(treeWindowTabs3);
      TreeViewNodeProvider treeViewNodeProvider1 = new TreeViewNodeProvider(header1, treeViewTabProviderList1, "Common");
      treeViewNodeProvider1.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_common_settings.png";
      // Set on the shared CommonSettings, so the minimum cover control is made visible for every
      // tab bound to it, not only the covers tab.
      this._reinfConfigVM.CommonSettings.MinCoverVisibility = Visibility.Visible;
      // External layer: vertical and horizontal bar tabs bind to the two bar settings, while the
      // covers tab binds to the whole layer settings object.
      TreeWindowTabs treeWindowTabs4 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelVerticalRebar", "Vertical Rebar"), "WallReinforcementExternalVerticalConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings
      };
      TreeWindowTabs treeWindowTabs5 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), "WallReinforcementExternalHorizontalConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings
      };
      TreeWindowTabs treeWindowTabs6 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelCovers", "Covers"), "WallReinforcementMainBarCoversConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings
      };
      string header2 = Ac.Mui.Localization.GetString("labelExternalReinforcement", "External reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList2 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList2.Add(treeWindowTabs4);
      treeViewTabProviderList2.Add(treeWindowTabs5);
      treeViewTabProviderList2.Add(treeWindowTabs6);
      TreeViewNodeProvider treeViewNodeProvider2 = new TreeViewNodeProvider(header2, treeViewTabProviderList2, "External");
      treeViewNodeProvider2.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars.png";
      // Internal layer mirrors the external node exactly, with the same labels but Data taken from
      // InternalLayerMainBarSettings.
      TreeWindowTabs treeWindowTabs7 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelVerticalRebar", "Vertical Rebar"), "WallReinforcementInternalVerticalConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings
      };
      TreeWindowTabs treeWindowTabs8 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), "WallReinforcementInternalHorizontalConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings
      };
      // Reuses the external covers tab identifier; only Data differs, pointing at the internal
      // layer.
      TreeWindowTabs treeWindowTabs9 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelCovers", "Covers"), "WallReinforcementMainBarCoversConfigurationTab")
      {
        Data = this._reinfConfigVM.WallMainBars.InternalLayerMainBarSettings
      };
      string header3 = Ac.Mui.Localization.GetString("labelInternalReinforcement", "Internal reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList3 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList3.Add(treeWindowTabs7);
      treeViewTabProviderList3.Add(treeWindowTabs8);
      treeViewTabProviderList3.Add(treeWindowTabs9);
      TreeViewNodeProvider treeViewNodeProvider3 = new TreeViewNodeProvider(header3, treeViewTabProviderList3, "Internal");
      treeViewNodeProvider3.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars_internal.png";
      // Opening node: edge and diagonal tabs share the identifier WallBarItemInConfigurationTab
      // and differ only in Data. The same three-tab pattern repeats for doors, windows and
      // perimeter, each reading the matching OpeningsSettings/OpeningSettings, DoorSettings,
      // WindowSettings or PerimeterSettings branch.
      TreeWindowTabs treeWindowTabs10 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelEdgeRebar", "Edge Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallEdgeBars.OpeningsSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs11 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallDiagBars.OpeningSettings.SideSettings
      };
      // U/O stirrups use their own identifier, unlike the edge and diagonal tabs above.
      TreeWindowTabs treeWindowTabs12 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelUOStirrups", "U/O-Stirrups"), "WallReinforcementUStirrupItemConfigurationTab")
      {
        Data = this._reinfConfigVM.WallUStirrups.OpeningSettings.SideSettings
      };
      string header4 = Ac.Mui.Localization.GetString("labelOpeningReinforcement", "Opening reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList4 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList4.Add(treeWindowTabs10);
      treeViewTabProviderList4.Add(treeWindowTabs11);
      treeViewTabProviderList4.Add(treeWindowTabs12);
      TreeViewNodeProvider treeViewNodeProvider4 = new TreeViewNodeProvider(header4, treeViewTabProviderList4, "Opening");
      treeViewNodeProvider4.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_opening_bars.png";
      TreeWindowTabs treeWindowTabs13 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelEdgeRebar", "Edge Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallEdgeBars.DoorSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs14 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallDiagBars.DoorSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs15 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelUOStirrups", "U/O-Stirrups"), "WallReinforcementUStirrupItemConfigurationTab")
      {
        Data = this._reinfConfigVM.WallUStirrups.DoorSettings.SideSettings
      };
      string header5 = Ac.Mui.Localization.GetString("labelDoorReinforcement", "Door reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList5 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList5.Add(treeWindowTabs13);
      treeViewTabProviderList5.Add(treeWindowTabs14);
      treeViewTabProviderList5.Add(treeWindowTabs15);
      TreeViewNodeProvider treeViewNodeProvider5 = new TreeViewNodeProvider(header5, treeViewTabProviderList5, "Door");
      treeViewNodeProvider5.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_door_reinforcement.png";
      TreeWindowTabs treeWindowTabs16 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelEdgeRebar", "Edge Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallEdgeBars.WindowSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs17 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallDiagBars.WindowSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs18 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelUOStirrups", "U/O-Stirrups"), "WallReinforcementUStirrupItemConfigurationTab")
      {
        Data = this._reinfConfigVM.WallUStirrups.WindowSettings.SideSettings
      };
      string header6 = Ac.Mui.Localization.GetString("labelWindowReinforcement", "Window reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList6 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList6.Add(treeWindowTabs16);
      treeViewTabProviderList6.Add(treeWindowTabs17);
      treeViewTabProviderList6.Add(treeWindowTabs18);
      TreeViewNodeProvider treeViewNodeProvider6 = new TreeViewNodeProvider(header6, treeViewTabProviderList6, "Window");
      treeViewNodeProvider6.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_window_reinforcement.png";
      TreeWindowTabs treeWindowTabs19 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelEdgeRebar", "Edge Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallEdgeBars.PerimeterSettings.SideSettings
      };
      TreeWindowTabs treeWindowTabs20 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallDiagBars.PerimeterSettings.SideSettings
      };
      // Built without an initializer because the hook styles below are adjusted before Data is
      // assigned.
      TreeWindowTabs treeWindowTabs21 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelUOStirrups", "U/O-Stirrups"), "WallReinforcementPerimeterUStirrupConfigurationTab");
      // Copies the bar's RebarStyle onto the O-stirrup hook for the horizontal perimeter stirrups,
      // so both hold the same style whenever the window opens. The next line does the same for the
      // vertical perimeter stirrups.
      this._reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = this._reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.RebarBar.RebarStyle;
      this._reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = this._reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.RebarStyle;
      // Data is the whole perimeter U-stirrup settings object rather than a SideSettings child,
      // which differs from the opening, door and window stirrup tabs.
      treeWindowTabs21.Data = this._reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings;
      // Added as a fourth tab under the perimeter node, so this node has four tabs while the
      // opening, door and window nodes have three.
      TreeWindowTabs treeWindowTabs22 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelAdditionalEdgeRebar", "Additional Edge Rebar"), "WallBarItemInConfigurationTab")
      {
        Data = this._reinfConfigVM.WallEdgeBars.AdditionalSettings.SideSettings
      };
      string header7 = Ac.Mui.Localization.GetString("labelPerimeterReinforcement", "Perimeter reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList7 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList7.Add(treeWindowTabs19);
      treeViewTabProviderList7.Add(treeWindowTabs20);
      treeViewTabProviderList7.Add(treeWindowTabs21);
      treeViewTabProviderList7.Add(treeWindowTabs22);
      TreeViewNodeProvider treeViewNodeProvider7 = new TreeViewNodeProvider(header7, treeViewTabProviderList7, "Perimeter");
      treeViewNodeProvider7.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_edge_reinforcement.png";
      // All four L connection tabs (outer and inner corners for L and B) share the
      // WallLConnectionTab identifier and differ only in which corner settings they bind.
      TreeWindowTabs treeWindowTabs23 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelLOuter", "L - Outer Corner"), "WallLConnectionTab")
      {
        Data = this._reinfConfigVM.WallConnections.LConnectionSettings.LOuter
      };
      TreeWindowTabs treeWindowTabs24 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelBOuter", "B - Outer Corner"), "WallLConnectionTab")
      {
        Data = this._reinfConfigVM.WallConnections.LConnectionSettings.BOuter
      };
      TreeWindowTabs treeWindowTabs25 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelLInner", "L - Inner Corner"), "WallLConnectionTab")
      {
        Data = this._reinfConfigVM.WallConnections.LConnectionSettings.LInner
      };
      TreeWindowTabs treeWindowTabs26 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelBInner", "B - Inner Corner"), "WallLConnectionTab")
      {
        Data = this._reinfConfigVM.WallConnections.LConnectionSettings.BInner
      };
      string header8 = Ac.Mui.Localization.GetString("labelLConnection", "L connection");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList8 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList8.Add(treeWindowTabs23);
      treeViewTabProviderList8.Add(treeWindowTabs24);
      treeViewTabProviderList8.Add(treeWindowTabs25);
      treeViewTabProviderList8.Add(treeWindowTabs26);
      TreeViewNodeProvider treeViewNodeProvider8 = new TreeViewNodeProvider(header8, treeViewTabProviderList8, "L connection");
      treeViewNodeProvider8.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_LConnection.png";
      // The T connection tab also uses the WallLConnectionTab identifier, bound to the T
      // connection side settings.
      TreeWindowTabs treeWindowTabs27 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelTConnection", "T Connection"), "WallLConnectionTab")
      {
        Data = this._reinfConfigVM.WallConnections.TConnectionSettings.SideSettings
      };
      // Same resource key as the tab label above but with a different fallback capitalization, so
      // the header and tab can differ only when the key is missing.
      string header9 = Ac.Mui.Localization.GetString("labelTConnection", "T connection");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList9 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList9.Add(treeWindowTabs27);
      TreeViewNodeProvider treeViewNodeProvider9 = new TreeViewNodeProvider(header9, treeViewTabProviderList9, "T connection");
      treeViewNodeProvider9.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_TConnection.png";
      // The only node given its own Data here; it receives the full TConnectionSettings while its
      // tab receives the SideSettings child.
      treeViewNodeProvider9.Data = this._reinfConfigVM.WallConnections.TConnectionSettings;
      // Single-tab node for additional bars, bound to the side settings of AdditionalBarSettings.
      TreeWindowTabs treeWindowTabs28 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelAdditionalBar", "Additional bar"), "WallAdditionalReinforcementTab")
      {
        Data = this._reinfConfigVM.WallAdditionalBars.AdditionalBarSettings.SideSettings
      };
      string header10 = Ac.Mui.Localization.GetString("labelAdditionalReinf", "Additional reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList10 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList10.Add(treeWindowTabs28);
      TreeViewNodeProvider treeViewNodeProvider10 = new TreeViewNodeProvider(header10, treeViewTabProviderList10, "Additional");
      treeViewNodeProvider10.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_additional_edge_reinforcement.png";
      // Single-tab node for area fabric sheets, bound to the side settings of
      // AreaFabricSheetSettings.
      TreeWindowTabs treeWindowTabs29 = new TreeWindowTabs(Ac.Mui.Localization.GetString("labelFabricSheetArea", "Fabric Sheet Area"), "WallAreaFabricSheetReinforcementTab")
      {
        Data = this._reinfConfigVM.WallFabricSheets.AreaFabricSheetSettings.SideSettings
      };
      string header11 = Ac.Mui.Localization.GetString("labelFabricSheetReinf", "Fabric sheet reinforcement");
      ObservableCollectionEx<ITreeViewTabProvider> treeViewTabProviderList11 = new ObservableCollectionEx<ITreeViewTabProvider>();
      treeViewTabProviderList11.Add(treeWindowTabs29);
      TreeViewNodeProvider treeViewNodeProvider11 = new TreeViewNodeProvider(header11, treeViewTabProviderList11, "Fabric sheet");
      treeViewNodeProvider11.ImageResourceName = "pack://application:,,,/JalsaVo.Revit.ReinforcementTools;component\\Resources\\Icon_fabric_area.png";
      // TreeNodes receives the nodes in this sequence, from Common to Fabric sheet; a node built
      // above but not added here is never reachable through TreeNodes.
      this.TreeNodes.Add(treeViewNodeProvider1);
      this.TreeNodes.Add(treeViewNodeProvider2);
      this.TreeNodes.Add(treeViewNodeProvider3);
      this.TreeNodes.Add(treeViewNodeProvider4);
      this.TreeNodes.Add(treeViewNodeProvider5);
      this.TreeNodes.Add(treeViewNodeProvider6);
      this.TreeNodes.Add(treeViewNodeProvider7);
      this.TreeNodes.Add(treeViewNodeProvider8);
      this.TreeNodes.Add(treeViewNodeProvider9);
      this.TreeNodes.Add(treeViewNodeProvider10);
      this.TreeNodes.Add(treeViewNodeProvider11);
    }

    /// <summary>
    /// Despite the name, nothing is read or returned: the view model is handed to
    /// RebarResetWarningService.ShowWarningsForConfiguration, which the constructor calls only for
    /// a changed configuration.
    /// </summary>
    private static void GetObjectRebarTypes(object propValue) => RebarResetWarningService.ShowWarningsForConfiguration(propValue);

    /// <summary>
    /// Intended as a NotifyCollectionChanged handler that keeps _from.Items in step with a source
    /// collection. It works by position, so both collections must start with matching items at
    /// matching indices.
    /// </summary>
    public class ConfigItemsSynchronizer
    {
      /// <summary>
      /// Target whose Items list receives the mirrored changes; it is set once in the constructor
      /// and never replaced.
      /// </summary>
      private CustomConfigBaseBase _from;

      public ConfigItemsSynchronizer(CustomConfigBaseBase from) => this._from = from;

      /// <summary>
      /// Handles only Add and Remove; every other action returns without touching the target.
      /// </summary>
      public void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
        // Removes at OldStartingIndex once per removed item, because each RemoveAt shifts later
        // items down one place. Example: two items removed from index 3 give RemoveAt(3) twice,
        // dropping the original items 3 and 4. This holds for a contiguous block, which is how
        // Remove events report their items.
        if (e.Action == NotifyCollectionChangedAction.Remove)
        {
          foreach (object oldItem in e.OldItems)
            this._from.Items.RemoveAt(e.OldStartingIndex);
        }
        else
        {
          // Replace, Move and Reset notifications fall through to here and are not mirrored.
          if (e.Action != NotifyCollectionChangedAction.Add)
            return;
          // New items are always appended at the end of Items, whatever NewStartingIndex says, so
          // the positions match only when the source also appended. Each item is cast with as to
          // CustomJoinItemWithType, which yields null for any other type before it is wrapped in
          // CustomItemInConfig.
          foreach (object newItem in e.NewItems)
            this._from.Items.Add(new CustomItemInConfig(newItem as CustomJoinItemWithType));
        }
      }
    }
  }
}
