/*
 * Creating an instance builds one AvailableThemeResources object and discards it.
 */
namespace SeldaNix.Wpf.Styles
{
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
            new AvailableThemeResources();
        }
    }
}
