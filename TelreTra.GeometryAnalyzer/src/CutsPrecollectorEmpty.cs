/*
 * Cut precollector that does no geometry analysis and just hands back its stored list.
 */
using System.Collections.Generic;
using TelreTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TelreTra.GeometryAnalyzer.Models;

namespace TelreTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts {get; set;} = new List<CutInfo>();
        
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo>? allFacesCur)
        {
            // Returns the stored instance itself, so caller edits alter Cuts.
            return Cuts;
        }
    }
}
