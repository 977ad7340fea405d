/*
 * Declares three events for a selected-item type: one fetching context actions, plus double-click
 * and select events that share DoActionEventHandler.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface ISupportsActions<TSelectedItem>
    {
        event GetActionsEventHandler<TSelectedItem> GetContextActions;
        event DoActionEventHandler<TSelectedItem> DoubleClickAction;
        event DoActionEventHandler<TSelectedItem> SelectAction;
    }
}
