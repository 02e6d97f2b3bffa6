/*
 * One node of the configuration tree: a fixed name and tag, plus the tab providers to show when
 * the node is selected. SetVerticalListViewItems copies the currently visible tabs into
 * VerticalListViewItems. The node's own IsVisible notifies bound views through PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SeldaNix.Wpf.Extensions.ObservableCollections;

namespace SeldaNix.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewNodeProvider : INotifyPropertyChanged
    {
        private bool _isVisible = true;

        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            this.Name = name;
            this.TabsProvider = tabsProvider;
            this.TAG = tag;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; }

        public string TAG { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        /// <summary>
        /// Null until SetVerticalListViewItems runs, and only a snapshot after that. Tabs added
        /// later, or tabs whose visibility changes, show up only when the method is called again.
        /// </summary>
        public List<ITreeViewTabProvider> VerticalListViewItems { get; private set; }

        public string ImageResourceName { get; set; }

        public object Data { get; set; }

        public object VisibilitySettings { get; set; }

        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                // Raises PropertyChanged on every assignment, even when the value has not changed.
                this._isVisible = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        public void SetVerticalListViewItems()
        {
            this.VerticalListViewItems = this.TabsProvider.Where(t => t.IsVisible).ToList();
        }
    }
}
