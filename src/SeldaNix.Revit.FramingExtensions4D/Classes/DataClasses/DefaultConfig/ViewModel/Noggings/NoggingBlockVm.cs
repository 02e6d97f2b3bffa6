/*
 * Rule parameter provider for one nogging block, numbered by a zero-based Index.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public int Index { get; set; }

        public string GetIndexString()
        {
            // Shows the index one-based with a leading space; for example, Index 0 gives " 1" and
            // Index 4 gives " 5".
            return " " + (this.Index + 1);
        }
    }
}
