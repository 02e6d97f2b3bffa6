/*
 * Constructs and discards one instance of a type from each referenced library, so calling Load
 * makes the runtime load those assemblies before their types are needed elsewhere.
 */
namespace SeldaNix.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            new SeldaNix.Wpf.Extensions.WpfStylesPreload();
            new SeldaNix.Wpf.Styles.WpfStylesPreload();

            new SeldaNix.Wpf.Controls.Preload();

            new SeldaNix.Wpf.Common.Preload();

            new Ac.WpfControls.IntegerUpDown();

            new SeldaNix.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            new SeldaNix.HelpWindow.ToolTipModlessWindow.HelpItem();

            // As above, the object is dropped at once; only its construction matters.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
