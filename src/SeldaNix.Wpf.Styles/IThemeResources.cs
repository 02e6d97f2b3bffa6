/*
 * Exposes a theme as one ResourceDictionary, implemented by the light and dark themes.
 */
using System.Windows;

namespace SeldaNix.Wpf.Styles
{
    public interface IThemeResources
    {
        ResourceDictionary Resources { get; }
    }
}
