/*
 * Derives from the WPF WrapPanel and adds or overrides no members.
 */
namespace BelneLia.Visualisation.SharedSource
{
    public class AtWrapPanel : System.Windows.Controls.WrapPanel
    {
    }
}
