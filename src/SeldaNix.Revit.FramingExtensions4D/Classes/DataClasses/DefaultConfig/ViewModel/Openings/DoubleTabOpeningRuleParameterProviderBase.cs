/*
 * Abstract base for opening rule parameter providers: the four provider members plus an observable
 * collection of rule parameters that starts empty, ready for items.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;
using SeldaNix.Wpf.Extensions.ObservableCollections;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public ObservableCollectionEx<RuleParameter> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameter>();
    }
}
