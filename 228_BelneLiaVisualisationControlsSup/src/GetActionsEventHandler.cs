/*
 * Event handler signature carrying GetActionsEventArgs for a given selected-item type.
 */
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public delegate void GetActionsEventHandler<TSelectedItem>(object sender, GetActionsEventArgs<TSelectedItem> e);
}
