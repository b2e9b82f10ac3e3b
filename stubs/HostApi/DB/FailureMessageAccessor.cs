// Stand-in for the host program's API: one failure of a transaction, with the resolutions already tried on it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _failureDefinitionId = failureDefinitionId;
            AttemptedResolutionTypes = new List<FailureResolutionType>(attemptedResolutionTypes);
        }

        internal List<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }
}
