/*
 * Opens the modal link-configuration dialogs for wall, beam and column reinforcement hosts. Each
 * method gets the host-type configuration for the active document from the caller's callback. It
 * uses the first selected element, if it is the right kind, to look up a matching entry to
 * preselect. It then shows the window with file-bound settings and turns the dialog outcome into a
 * Revit Result.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using JalsaVo.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using JalsaVo.Revit.Extentions;
using JalsaVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using JalsaVo.Common.UI;
using JalsaVo.DataAnalytics.GoogleAnalytics;
using JalsaVo.ElementExtentions;
using JalsaVo.ElementUtils;
using JalsaVo.Revit.ReinforcementTools.RebarHost;
using System;

namespace JalsaVo.Revit.ReinforcementTools
{
    public static class LinkHostObjectLayers
    {
        /// <summary>
        /// Returns Succeeded only when the dialog closes with true; a cancel or a null dialog
        /// result leaves Failed.
        /// </summary>
        public static Result ShowWallLinkWindow(UIDocument uiDoc,string windowTitle,Func<Document, ReinforcementHostTypesConfig> getLinkInfoCallback)
        {
            var res = Result.Failed;
            var wallReinforcement = getLinkInfoCallback(uiDoc.Document);

            var sels = uiDoc.GetElementsFromSelection();
            RebarHost.ViewModelHybrid.HostObjectAttrbutesAndLayerInfo hostWallLayerInfo=null;
            // Only the first selected element is checked; an empty selection or a non-Wall leaves
            // the layer info null for the window.
            if(sels.Count >0 && sels[0] is Wall wall)
            {
                // The lookup uses the wall's type, so every wall of the same WallType finds the
                // same entry.
                hostWallLayerInfo = wallReinforcement.FindInConfig(wall.WallType);
            }

            var linkWindow = new Forms.WallReinforcement.WallLink.Config(uiDoc.Document,wallReinforcement, hostWallLayerInfo);
            linkWindow.SetTitle(windowTitle);

            // All three methods pass the same settings file name.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow,
                            "HostLinkWindowSettings.xml", true, true);
            linkWindow.AttachGATrakcingToWindow(true);
            var dialogres = linkWindow.ShowDialog();
            // ShowDialog returns bool?, so both null and false keep res as Failed.
            if (dialogres.HasValue && dialogres.Value)
            {
                res = Result.Succeeded;
            }
            // Runs after the dialog closes whatever its result, so the refresh happens even on
            // cancel; the beam and column methods do not call it.
            MultiHostFramingService.RefreshCheckFreamingsForm(uiDoc.Document);

            return res;
        }
        public static Result ShowBeamLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            var res = Result.Failed;
            // Passing StructuralType.Beam selects the beam configuration; the column method is
            // identical apart from passing Column.
            var beamReinforcement = getLinkInfoCallback(uiDoc.Document, StructuralType.Beam);

            var sels = uiDoc.GetElementsFromSelection();
            RebarHost.ViewModel.RebarHostAndConfigInfoVM hostBeamInfo = null;
            // The whole FamilyInstance goes to FindInConfig, unlike the wall path, which passes
            // only the type.
            if (sels.Count > 0 && sels[0] is FamilyInstance beam)
            {
                hostBeamInfo = beamReinforcement.FindInConfig(beam);
            }

            var linkWindow = new LinkWindow(beamReinforcement, hostBeamInfo);
            linkWindow.SetTitle(windowTitle);

            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow,
                "HostLinkWindowSettings.xml", true, true);
            linkWindow.AttachGATrakcingToWindow(true);
            var dialogres = linkWindow.ShowDialog();
            if (dialogres.HasValue && dialogres.Value)
            {
                res = Result.Succeeded;
            }
            return res;
        }
        public static Result ShowColumnLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            var res = Result.Failed;
            // Same flow as the beam method, with StructuralType.Column.
            var beamReinforcement = getLinkInfoCallback(uiDoc.Document, StructuralType.Column);

            var sels = uiDoc.GetElementsFromSelection();
            RebarHost.ViewModel.RebarHostAndConfigInfoVM hostBeamInfo = null;
            if (sels.Count > 0 && sels[0] is FamilyInstance beam)
            {
                hostBeamInfo = beamReinforcement.FindInConfig(beam);
            }

            var linkWindow = new LinkWindow(beamReinforcement, hostBeamInfo);
            linkWindow.SetTitle(windowTitle);

            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow,
                "HostLinkWindowSettings.xml", true, true);
            linkWindow.AttachGATrakcingToWindow(true);
            var dialogres = linkWindow.ShowDialog();
            if (dialogres.HasValue && dialogres.Value)
            {
                res = Result.Succeeded;
            }
            return res;
        }


    }

}
