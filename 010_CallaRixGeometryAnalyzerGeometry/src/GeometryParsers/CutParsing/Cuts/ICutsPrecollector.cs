using System.Collections.Generic;
using CallaRix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using CallaRix.GeometryAnalyzer.Models;

namespace CallaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Gathers the cuts that may apply to a parsed element from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
