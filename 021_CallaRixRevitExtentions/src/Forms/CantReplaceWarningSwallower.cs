/*
 * Rolls back the Revit transaction when a failure has had three or more resolution attempts, or is
 * the family failure CannotMakeTypeCB; otherwise failure processing continues.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using CallaRix.Wpf.Styles;

namespace CallaRix.Revit.Extentions.Forms
{
	public class CantReplaceWarningSwallower : IFailuresPreprocessor
	{
		public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
		{
			IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();

			string transactionName = failuresAccessor.GetTransactionName();

			foreach (FailureMessageAccessor failure in failures)
			{
			  // This test runs before the failure-type test, so a failure with three or more
			  // attempts shows the dialog before any rollback.
			  if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
			  {
					TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
					return FailureProcessingResult.ProceedWithRollBack;
			  }
	
			  if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
			  {
					return FailureProcessingResult.ProceedWithRollBack;
			  }
			}
			// Reached only when no failure matched either case.
			return FailureProcessingResult.Continue;
		}
	}
}
