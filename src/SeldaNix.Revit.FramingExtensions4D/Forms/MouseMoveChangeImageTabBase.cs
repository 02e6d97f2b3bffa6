/*
 * Tab provider that adds predicates for whether tabs may be added or removed, and builds a default
 * inner image path from a base path and name. The parameterless constructor leaves every delegate
 * null, so AddTab and RemoveTab do nothing and both Can properties are false.
 */
using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SeldaNix.Revit.FramingExtensions4D.Forms
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public MouseMoveChangeImageTabBase()
            : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction)
        {
            this._canAddTab = canAddTab;
            this._canRemoveTab = canRemoveTab;
        }

        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Evaluates the predicate on each read, so the answer follows the current state.
        /// </summary>
        public bool CanAddTab => this._canAddTab != null && this._canAddTab.Execute();

        public bool CanRemoveTab => this._canRemoveTab != null && this._canRemoveTab.Execute();

        public void SetDefaultImages()
        {
            // Concatenates without a separator; for example, "Images/" and "Wall" give
            // "Images/Wall_2D.png", so BaseImagePath must end with one.
            this.TabInnerImage = this.BaseImagePath + this.BaseImageName + "_2D.png";
        }
    }
}
