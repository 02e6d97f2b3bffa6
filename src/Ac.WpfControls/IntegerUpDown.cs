/*
 * A WPF TextBox subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : TextBox
    {
    }
}
