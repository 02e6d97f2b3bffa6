/*
 * Two proficiency levels; None is 0, so it is the default value.
 */
namespace SeldaNix.Common.Model
{
    public enum UserProficiencyLevel
    {
        None,
        Advanced
    }
}
