/*
 * Contract for gathering the possible cuts of a parsed element from its faces; IParsedElement
 * declares no members.
 */
using OblaTor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace OblaTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement
    {
    }
}
