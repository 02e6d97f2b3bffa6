/*
 * An immutable trio of a key, a text to display and the value it stands for, all fixed at
 * construction. ComboBoxVm lists items of this type.
 */
namespace SeldaNix.CommonControls.UI.DisplayModel
{
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public T Value { get; }
    }
}
