namespace JalsaVo.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
