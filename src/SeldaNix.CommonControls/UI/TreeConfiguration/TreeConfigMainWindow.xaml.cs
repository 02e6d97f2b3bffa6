/*
 * When the tree selection changes, pushes the selected node's data to NodeData and its tab
 * providers to the tab control named tc.
 */
using System.Windows;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;

namespace SeldaNix.CommonControls.UI.TreeConfiguration
{
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public object NodeData { get; set; }

        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A cleared selection, or an item that is not a TreeViewNodeProvider, sets both to
            // null and empties the tabs.
            TreeViewNodeProvider node = e.NewValue as TreeViewNodeProvider;
            NodeData = node?.Data;
            tc.ItemsSource = node?.TabsProvider;
        }
    }
}
