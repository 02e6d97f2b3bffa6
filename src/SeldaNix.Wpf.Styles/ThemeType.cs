/*
 * Lists the two theme choices, Light and Dark.
 */
namespace SeldaNix.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
