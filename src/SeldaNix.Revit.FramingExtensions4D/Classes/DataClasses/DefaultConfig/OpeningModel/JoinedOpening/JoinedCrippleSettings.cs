/*
 * Extends top cripple settings with a start offset and a virtual-header placement flag, and can be
 * built from an existing TopCrippleSettings instance through a reflection helper.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SeldaNix.Utilities;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }

        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // StartOffset and TopCripplesPlacingByVirtualHeader are not assigned in this
            // constructor.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);

        }
    }

}
