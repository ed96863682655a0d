/*
 * Checks a transaction's failure messages in order and rolls the transaction back at the first one
 * with three or more attempted resolution types, after showing a dialog, or with the
 * CannotMakeTypeCB family failure id.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Collections.Generic;


namespace OblaTor.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower: IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> fmas = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor fma in fmas)
        {
            // The attempt check comes first, so a message meeting both conditions shows the
            // dialog.
            if (failuresAccessor.GetAttemptedResolutionTypes(fma).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            if(fma.GetFailureDefinitionId()==BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Also returned when there are no messages.
        return FailureProcessingResult.Continue;
    }
}
