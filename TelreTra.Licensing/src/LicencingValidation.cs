using TelreTra.LoggingUtility.ExceptionHandlingForms;
using System;

namespace TelreTra.Licensing
{
    //this is the entry point for revit commands
    //to start protected code
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // The protected action runs only when this check returns true; a false result does
                // nothing and shows nothing.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception e)
            {
                // Exceptions from both the licence check and the protected command end here and
                // are shown, never rethrown.
                ExceptionHandler.Show(e);
            }
        }
    }
}
