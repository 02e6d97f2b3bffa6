/*
 * WPF user control code-behind; all of its content comes from XAML.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads the markup-defined elements into this instance.
            this.InitializeComponent();
        }
    }
}
