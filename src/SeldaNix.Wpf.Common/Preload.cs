using System.Windows.Controls;

namespace SeldaNix.Wpf.Common
{
    public class Preload
    {
        public Preload()
        {
            // The instance is discarded; only constructing it matters. A WPF control must be
            // created on an STA thread.
            new UserControl();
        }
    }
}
