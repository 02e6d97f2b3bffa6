using System.Windows;

namespace SeldaNix.CommonControls.UI.TreeConfiguration
{
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public object NodeData { get; set; }
    }
}
