namespace JalsaVo.Revit.ReinforcementTools.Services;

public static class MessageGenerator
{
    /// <summary>
    /// The name of the configuration opened last.
    /// </summary>
    public static string PreviewConigurationName { get; set; }
}
