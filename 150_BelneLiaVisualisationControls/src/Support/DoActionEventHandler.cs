using System.Windows;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// An action to perform in response to a user requested action using a menu or double taken.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void DoActionEventHandler<TSelectedItem>(object sender, DoActionEventArgs<TSelectedItem> e);
}
