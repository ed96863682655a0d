using Autodesk.Revit.DB;

namespace OblaTor.Geometry;

public static class LineUtils {
    /// <summary>
    /// Start matches start and end matches end, so a reversed line is not equal, as LineComparer
    /// hashes start then end.
    /// </summary>
    public static bool AreLinesEqual(Line x, Line y) {
        return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
            && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
    }
}
