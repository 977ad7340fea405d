namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Defines a visual control supporting TSelectedItem based actions.
    /// </summary>
    public interface ISupportsActions<TSelectedItem>
    {
        /// <summary>
        /// Gets available actions for a context menu, and the action to run on a double click or a
        /// selection.
        /// </summary>
        event GetActionsEventHandler<TSelectedItem> GetContextActions;
        event DoActionEventHandler<TSelectedItem> DoubleClickAction;
        event DoActionEventHandler<TSelectedItem> SelectAction;
    }
}
