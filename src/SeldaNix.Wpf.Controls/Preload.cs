using SeldaNix.Revit.FramingExtensions4D.Classes.Library.View;

namespace SeldaNix.Wpf.Controls
{
    public class Preload
    {
        public Preload()
        {
            // The instance is discarded; only constructing it matters.
            new NewAndDeleteButtonControl();
        }
    }
}
