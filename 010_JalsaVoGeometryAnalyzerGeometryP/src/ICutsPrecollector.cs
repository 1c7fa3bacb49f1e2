using System.Collections.Generic;
using JalsaVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JalsaVo.GeometryAnalyzer.Models;

namespace JalsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts.Interfaces
{
    /// <summary>
    /// Collects the cuts that may apply to a parsed element, given its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
