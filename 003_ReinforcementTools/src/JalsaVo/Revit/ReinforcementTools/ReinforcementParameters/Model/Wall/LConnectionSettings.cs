namespace JalsaVo.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

public class LConnectionSettings
{
    public BarSettings LOuter { get; set; }
    public BarSettings BOuter { get; set; }
    public BarSettings LInner { get; set; }
    public BarSettings BInner { get; set; }
}
