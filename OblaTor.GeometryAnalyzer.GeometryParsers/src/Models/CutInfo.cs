/*
 * Cut and face descriptions used by the cut precollector; both classes are empty.
 */
namespace OblaTor.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }

    public class FaceInfo
    {
    }
}
