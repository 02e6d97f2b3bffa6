/*
 * Window view model that pairs an XML configuration, fixed at construction, with the tree's root
 * nodes. The node collection starts empty and is never replaced.
 */
using SeldaNix.Repository.Configuration;
using SeldaNix.Wpf.Extensions.ObservableCollections;

namespace SeldaNix.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeWindowVM
    {
        public TreeWindowVM(IXmlConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        public IXmlConfiguration Configuration { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
