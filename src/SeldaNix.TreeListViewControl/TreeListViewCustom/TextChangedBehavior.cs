using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace SeldaNix.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.TextChanged += (sender, e) => AssociatedObject.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }
    }
}
