/*
 * Lets Line collections compare lines through LineUtils, hashing each line by the text of its two
 * end points.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace OblaTor.Geometry;

public class LineComparer : IEqualityComparer<Line> {
    public bool Equals(Line x, Line y) {
        return LineUtils.AreLinesEqual(x,y);
    }

    public int GetHashCode(Line obj) {
        try {
            return $"{CurveUtils.GetEndPoint(obj,0)}{CurveUtils.GetEndPoint(obj,1)}".GetHashCode();
        } catch {
        }

        // Reached only when reading an end point throws.
        return obj.GetHashCode();
    }
}
