/*
 * Satisfies the cut precollector contract without inspecting the element or faces, always
 * returning the list held in the settable Cuts property.
 */
using System.Collections.Generic;
using JalsaVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JalsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts.Interfaces;
using JalsaVo.GeometryAnalyzer.Models;

namespace JalsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance comes back each call, empty unless Cuts was assigned or
            // filled, so callers editing the result also change Cuts.
            return Cuts;
        }
    }
}
