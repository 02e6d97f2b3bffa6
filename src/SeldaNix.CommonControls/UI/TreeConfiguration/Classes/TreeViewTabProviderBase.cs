/*
 * Base tab provider holding display texts, image settings and arbitrary data for one tab. Only
 * IsVisible raises PropertyChanged, and it does so on every assignment. Tabs start visible, so
 * they pass TreeViewNodeProvider's filter.
 */
using System.ComponentModel;
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace SeldaNix.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private bool _isVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupBoxDisplayName { get; set; }

        public string TabInnerImage { get; set; }

        public bool TabOutterImageVisible { get; set; }

        public object Data { get; set; }

        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                this._isVisible = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }
    }
}
