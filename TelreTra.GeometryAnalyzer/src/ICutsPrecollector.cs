/*
 * Contract for collecting possible cuts for a parsed element from an optional face list, plus a
 * settable cut list.
 */
using System.Collections.Generic;
using TelreTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TelreTra.GeometryAnalyzer.Models;

namespace TelreTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        List<CutInfo> Cuts {get; set;}
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo>? allFacesCur);
    }
}
