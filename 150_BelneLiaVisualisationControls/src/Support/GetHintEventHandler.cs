namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Triggered whenever this element needs a text based hint about a selected item
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void GetHintEventHandler<TSelectedItem>(object sender, GetHintEventArgs<TSelectedItem> e);
}
