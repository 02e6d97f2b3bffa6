/*
 * Keeps one shared progress window. Status opens it on first use, or again after it was closed and
 * disposed, then updates its text; Close closes it and forgets it. Hiding the cancel button is
 * remembered in a static flag, so windows opened later also start without it.
 */
using System.Windows.Forms;

namespace SeldaNix.ProgressBar
{
    public static class Progress
    {
        private static bool _cancelButtonVisible = true;
        private static ProgressForm _form;

        public static void HideCancelButton()
        {
            _cancelButtonVisible = false;
            if (_form != null)
            {
                _form.CancelButtonVisible = false;
            }
        }

        public static void Close()
        {
            if (_form != null)
            {
                _form.Close();
                _form = null;
            }
        }

        public static void Status(string text)
        {
            if (_form == null || _form.IsDisposed)
            {
                _form = new ProgressForm { CancelButtonVisible = _cancelButtonVisible };
                _form.Show();
            }

            _form.StatusText = text;
            // Repaints at once, so the new text shows even while the calling thread is busy with
            // work.
            _form.Refresh();
        }
    }
}
