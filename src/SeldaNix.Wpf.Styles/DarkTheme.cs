/*
 * Supplies the dark theme as a WPF resource dictionary loaded from Dark.xaml in the add-in
 * assembly through a relative pack URI.
 */
using System;
using System.Windows;

namespace SeldaNix.Wpf.Styles
{
    internal class DarkTheme : IThemeResources
    {
        public ResourceDictionary Resources { get; } = new ResourceDictionary
        {
            Source = new Uri("/SeldaNix.Revit.FramingExtensions4D;component/SeldaNix.Wpf.Styles/Themes/Dark.xaml", UriKind.Relative)
        };
    }
}
