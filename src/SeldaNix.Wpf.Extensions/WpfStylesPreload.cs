using System.Windows;

namespace SeldaNix.Wpf.Extensions
{
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
            // The instance is discarded; only constructing it matters.
            new ResourceDictionary();
        }
    }
}
