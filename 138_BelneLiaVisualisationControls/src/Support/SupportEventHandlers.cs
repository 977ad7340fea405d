using System;
using BelneLia.Visualisation.Support;

namespace BelneLia.Visualisation.Controls.Support
{
  #region Delegates...
  /// <summary>
  /// Identifies a method to be called when it is time for objects to be
  /// provided with actions for a ContextMenu.
  /// </summary>
  /// <typeparam name="TSelectedItem">The type of item.</typeparam>
  /// <param name="sender">The sender of the event.</param>
  /// <param name="e">An EventArgs object with the context of this call.</param>
  public delegate void GetActionsEventHandler<TSelectedItem>(object sender, GetActionsEventArgs<TSelectedItem> e);
  
  /// <summary>
  /// Identifies a method to be called when it is time for an item to handle an action
  /// (such as a selection or a double click).
  /// </summary>
  /// <typeparam name="TSelectedItem">The type of item.</typeparam>
  /// <param name="sender">The sender of the event.</param>
  /// <param name="e">An EventArgs object with the context of this call.</param>
  public delegate void DoActionEventHandler<TSelectedItem>(object sender, DoActionEventArgs<TSelectedItem> e);
  
  /// <summary>
  /// Identifies a method to be called when an item is requested to produce
  /// a hint object (such as a tooltip or popup window).
  /// </summary>
  /// <typeparam name="TSelectedItem">The type of item.</typeparam>
  /// <param name="sender">The sender of the event.</param>
  /// <param name="e">An EventArgs object with the context of this call.</param>
  public delegate void GetHintEventHandler<TSelectedItem>(object sender, GetHintEventArgs<TSelectedItem> e);
  #endregion
}
