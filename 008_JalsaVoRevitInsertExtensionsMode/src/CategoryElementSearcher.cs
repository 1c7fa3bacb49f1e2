using Autodesk.Revit.DB;
using JalsaVo.Revit.Extentions.VB;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Searches the host's document for the elements of the rule's intersection category, and of
    /// its intersection family type where the rule sets one; the host itself is left out.
    /// </summary>
    public class CategoryElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost, SDRule rule)
        {
            var category = rule.Parameters[GlobalConstantsIE.IntersectionCategory_RuleParameterName];
            rule.Parameters.TryGetValue(GlobalConstantsIE.IntersectionFamilyType_RuleParameterName, out var familyType);
            return new FilteredElementCollector(elementHost.Element.Document)
                .WhereElementIsNotElementType()
                .ToElements()
                .Where(e => e.Id.Value != elementHost.Element.Id.Value && e.Category?.Name == category)
                .Where(e => string.IsNullOrEmpty(familyType) || (e as FamilyInstance)?.Symbol.Name == familyType)
                .Select(e => Tuple.Create(e, elementHost.Transform));
        }
    }
}
