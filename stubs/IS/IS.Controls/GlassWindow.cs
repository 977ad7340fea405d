// Stand-in for IS.Controls' GlassWindow (outside library IS.Controls): a plain WPF window.
namespace IS.Controls
{
    using System.Windows;

    public class GlassWindow : Window
    {
    }
}
