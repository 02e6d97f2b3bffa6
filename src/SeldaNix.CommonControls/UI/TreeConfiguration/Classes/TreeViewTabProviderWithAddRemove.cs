/*
 * Gives a tab provider add and remove commands. Each call is forwarded to a WeakAction supplied at
 * construction, with the tab itself as the argument.
 */
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SeldaNix.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            this._addTabAction = addTabAction;
            this._removeTabAction = removeTabAction;
        }

        public void AddTab()
        {
            // A null action turns the call into a no-op; this is the case for tabs built with
            // MouseMoveChangeImageTabBase's parameterless constructor.
            this._addTabAction?.Execute(this);
        }

        public void RemoveTab()
        {
            this._removeTabAction?.Execute(this);
        }
    }
}
