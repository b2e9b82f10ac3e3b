/*
 * Implements a cut precollector that ignores the parsed element and faces and returns its own Cuts
 * list, which is empty unless a caller assigns one.
 */
using System.Collections.Generic;
using CallaRix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using CallaRix.GeometryAnalyzer.Models;

namespace CallaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Возвращает пустой список
/// </summary>
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // The stored list itself is returned, so callers that modify the result also change Cuts.
        return Cuts;
    }
}
