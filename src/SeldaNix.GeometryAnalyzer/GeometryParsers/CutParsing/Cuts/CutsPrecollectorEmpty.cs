/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and returns the Cuts list, which starts empty unless a caller assigns or fills it.
 */
using System.Collections.Generic;
using SeldaNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SeldaNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using SeldaNix.GeometryAnalyzer.Models;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Double = System.Double;

namespace SeldaNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty:ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned on every call, so changes a caller makes to the
            // result also change Cuts.
            return Cuts;
        }
    }
}
