/*
 * WPF user control code-behind; its layout and content come from its XAML.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Without this call, the control shows none of its XAML content.
            this.InitializeComponent();
        }
    }
}
