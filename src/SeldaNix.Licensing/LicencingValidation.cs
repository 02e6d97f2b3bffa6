/*
 * Runs a protected start action only when the licence check passes, and reports any exception from
 * either through the GUI exception handler.
 */
using System;
using Ac.Gui.Forms;

namespace SeldaNix.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try

            {
                // A false result skips startProtected and shows nothing.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Show(e);
            }
        }
    }
}
