using SeldaNix.Common.Model;

namespace SeldaNix.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        public static bool OPEN_ALL_TREE;

        public static UserProficiencyLevel UserProficiencySmartDimensions;
    }
}
