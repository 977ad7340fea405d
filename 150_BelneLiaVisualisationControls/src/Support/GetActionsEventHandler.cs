using System.Windows;
using System.Linq.Expressions;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Triggered whenever this control wishes to know what actions are available on selection
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void GetActionsEventHandler<TSelectedItem>(object sender, GetActionsEventArgs<TSelectedItem> e);
}
