/*
 * Declares a single event an implementer raises to ask for a hint about a TSelectedItem.
 */
namespace BelneLia.IntegratedUI.Controls.Support
{
    public delegate void GetHintEventHandler<TSelectedItem>(object sender, GetHintEventArgs<TSelectedItem> e);

    public interface ISupportsHints<TSelectedItem>
    {
        event GetHintEventHandler<TSelectedItem> GetHint;
    }
}
