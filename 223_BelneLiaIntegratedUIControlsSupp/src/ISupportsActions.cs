/*
 * Declares the events an implementer raises to ask for context actions on an item and to signal
 * double-click and select actions, along with the delegate types for them.
 */
namespace BelneLia.IntegratedUI.Controls.Support
{
    public interface ISupportsActions<TSelectedItem>
    {
        event GetActionsEventHandler<TSelectedItem> GetContextActions;
        event DoActionEventHandler<TSelectedItem> DoubleClickAction;
        event DoActionEventHandler<TSelectedItem> SelectAction;
    }
    public delegate void DoActionEventHandler<TSelectedItem>(object sender, DoActionEventArgs<TSelectedItem> e);
    public delegate void GetActionsEventHandler<TSelectedItem>(object sender, GetActionsEventArgs<TSelectedItem> e);
}
