/*
 * A WPF HeaderedContentControl subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace SeldaNix.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem : HeaderedContentControl
    {
    }
}
