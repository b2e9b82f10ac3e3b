// Stand-in for the host program's API: the failures a transaction raised, handed to a failures preprocessor.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly List<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(string transactionName, IEnumerable<FailureMessageAccessor> failureMessages)
        {
            _transactionName = transactionName;
            _failureMessages = new List<FailureMessageAccessor>(failureMessages);
        }

        public string GetTransactionName() => _transactionName;

        /// <summary>A copy of the failure list, in the order the failures were raised.</summary>
        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(_failureMessages);

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            new List<FailureResolutionType>(failure.AttemptedResolutionTypes);
    }
}
