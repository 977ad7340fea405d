/*
 * Declares an event for fetching hints about items of a given selected-item type.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface ISupportsHints<TSelectedItem>
    {
        event GetHintEventHandler<TSelectedItem> GetHint;
    }
}
