/*
 * View model for a combo box. AvailableItems holds DisplayModel wrappers, while CurrentItem holds
 * the bare selected value. Of this class's own properties, only CurrentItem raises
 * PropertyChanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SeldaNix.CommonControls.UI.DisplayModel;

namespace SeldaNix.CommonControls.UI
{
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private T _currentItem;

        public ObservableCollection<DisplayModel<T>> AvailableItems { get; set; }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value, nameof(CurrentItem));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Compares with the type's default equality comparer and returns early on a match, so
        /// setting the same value again raises no event. Derived classes can use it for their own
        /// properties.
        /// </summary>
        protected void SetProperty<TValue>(ref TValue field, TValue value, string propertyName)
        {
            if (EqualityComparer<TValue>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
