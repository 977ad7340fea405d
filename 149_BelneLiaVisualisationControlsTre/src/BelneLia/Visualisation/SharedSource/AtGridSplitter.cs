/*
 * Derives from the WPF GridSplitter and adds or overrides no members.
 */
namespace BelneLia.Visualisation.SharedSource
{
    public class AtGridSplitter : System.Windows.Controls.GridSplitter
    {
    }
}
