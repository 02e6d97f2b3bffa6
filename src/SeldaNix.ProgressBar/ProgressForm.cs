/*
 * A fixed-size, centered WinForms dialog: a status label above a cancel button that closes the
 * window. Progress creates it and sets its text and button visibility.
 */
using System.Windows.Forms;

namespace SeldaNix.ProgressBar
{
    public class ProgressForm : Form
    {
        private readonly Label _status = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly Button _cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };

        public ProgressForm()
        {
            Text = "Progress";
            Width = 400;
            Height = 120;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Closing a form shown this way disposes it; Progress.Status detects that through
            // IsDisposed and opens a new window on the next update.
            _cancel.Click += (sender, e) => Close();
            // The Fill label is added before the Bottom button because WinForms docks later-added
            // controls first. That way the button takes the bottom strip and the label fills the
            // rest.
            Controls.Add(_status);
            Controls.Add(_cancel);
        }

        public string StatusText
        {
            get => _status.Text;
            set => _status.Text = value;
        }

        public bool CancelButtonVisible
        {
            get => _cancel.Visible;
            set => _cancel.Visible = value;
        }
    }
}
