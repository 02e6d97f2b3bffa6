using System;
using System.Windows;

namespace SeldaNix.Wpf.Styles
{
    internal class CommonTheme : IThemeResources
    {
        /// <summary>
        /// The XAML is loaded from the SeldaNix.Revit.FramingExtensions4D assembly when the
        /// instance is created; a wrong path throws there.
        /// </summary>
        public ResourceDictionary Resources { get; } = new ResourceDictionary
        {
            Source = new Uri("/SeldaNix.Revit.FramingExtensions4D;component/SeldaNix.Wpf.Styles/Themes/Common.xaml", UriKind.Relative)
        };
    }
}
