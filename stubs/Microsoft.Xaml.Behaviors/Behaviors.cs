// Stand-in for Microsoft.Xaml.Behaviors (the NuGet package Microsoft.Xaml.Behaviors.Wpf, which is not served here).
// It holds only what the add-in calls: Behavior<T> as TextChangedBehavior derives from it, and PlaySoundAction.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        /// <summary>
        /// A second Attach silently replaces the object; the library throws.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = (T)dependencyObject;
            OnAttached();
        }

        protected virtual void OnAttached()
        {
        }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
