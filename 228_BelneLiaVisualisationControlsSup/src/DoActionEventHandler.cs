/*
 * Event handler signature carrying DoActionEventArgs for a given selected-item type.
 */
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public delegate void DoActionEventHandler<TSelectedItem>(object sender, DoActionEventArgs<TSelectedItem> e);
}
