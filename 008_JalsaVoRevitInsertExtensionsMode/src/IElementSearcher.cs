using Autodesk.Revit.DB;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using System;
using System.Collections.Generic;

namespace JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host for a rule, each with the transform that places it.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost, SDRule rule);
    }
}
