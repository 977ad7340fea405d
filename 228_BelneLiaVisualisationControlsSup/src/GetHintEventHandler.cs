/*
 * Event handler signature carrying GetHintEventArgs for a given selected-item type.
 */
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public delegate void GetHintEventHandler<TSelectedItem>(object sender, GetHintEventArgs<TSelectedItem> e);
}
