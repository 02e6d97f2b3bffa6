/*
 * Contract for gathering the candidate cuts of one parsed element from a list of faces, returned
 * as a list of CutInfo.
 */
using System.Collections.Generic;
using SeldaNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SeldaNix.GeometryAnalyzer.Models;

namespace SeldaNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
