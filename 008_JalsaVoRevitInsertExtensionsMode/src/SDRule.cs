using System.Collections.Generic;

namespace JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A rule's parameter values, keyed by the rule parameter names of GlobalConstantsIE.
    /// </summary>
    public class SDRule
    {
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();
    }
}
