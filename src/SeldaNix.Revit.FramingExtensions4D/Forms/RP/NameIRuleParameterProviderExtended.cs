using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SeldaNix.Wpf.Extensions.ObservableCollections;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tree tab entry. TreeNodesInfoVM.SetTo finds it by TAG and overwrites Name and
    /// ImageResourceName. It also overwrites IsVisible unless OPEN_ALL_TREE is set.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        public string Name { get; set; }

        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
