/*
 * Shows a message box with OK, or OK and Cancel, captioned with the component display name. Its
 * owner is a temporary form that is never shown and is disposed afterwards; the owner's TopMost
 * flag decides whether the box stays on top.
 */
using System.Windows.Forms;
using SeldaNix.Utilities.AppDomainUtils;

namespace SeldaNix.Revit.Extentions.Utilities
{
	public static class MessageBoxUtilities
	{
		public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool topMost, bool withCancel)
		{
			using (Form owner = new Form { TopMost = topMost })
			{
				return MessageBox.Show(owner, message, ConfigAppDomain.GetComponentDisplayName(),
					withCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);
			}
		}
	}
}
