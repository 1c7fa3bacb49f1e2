namespace JalsaVo.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
