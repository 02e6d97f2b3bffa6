/*
 * A tab's visibility flag, which TreeViewNodeProvider filters on when it builds its list.
 */
namespace SeldaNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    public interface ITreeViewTabProvider
    {
        bool IsVisible { get; }
    }
}
