/*
 * Shows an exception's message, without its stack trace, in an error message box with one OK
 * button, captioned with ConfigAppDomain.GetComponentDisplayName.
 */
using System;
using System.Windows.Forms;
using SeldaNix.Utilities.AppDomainUtils;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
