/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and returns whatever list the settable Cuts property holds.
 */
using OblaTor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using OblaTor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace OblaTor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            return Cuts;
        }

        /// <summary>
        /// Starts as an empty list; callers receive this same instance, so changing it changes
        /// later results.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
