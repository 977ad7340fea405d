using System;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Support
{
  #region Delegates...
  /// <summary>
  /// A CanExecuteDelegate is referenced by RelayCommand and identifies
  /// the specified method to be called to determine whether the 
  /// command can be run.
  /// </summary>
  /// <param name="data">The optional data passed to the ExecuteDelegates.</param>
  /// <returns>True if the command can be executed.</returns>
  public delegate Boolean CanExecuteDelegate(Object data);
  
  /// <summary>
  /// A ExecuteDelegate is referenced by RelayCommand and identifies the 
  /// specified method to be called when the command is executed (after 
  /// the CanExecute method validates that the command can be executed).
  /// </summary>
  /// <param name="data">The optional data passed to the ExecuteDelegates.</param>
  public delegate void ExecuteDelegate(Object data);
  #endregion
}

namespace BelneLia.Visualisation.Controls
{
  #region Delegates...
  /// <summary>
  /// Identifies the objects that maps between an actual (public) property
  /// type and its DependencyProperty instance. This is used by property value
  /// managers to convert the value used in the collection (i.e., "actual")
  /// into a value that reflects the proper type of the property.
  /// </summary>
  /// <param name="actualValue">The actual value to convert.</param>
  /// <param name="property">The property identifying the value type and property name.</param>
  /// <returns>The converted value.</returns>
  public delegate object ObjectConverter(object actualValue, DependencyProperty property);
  #endregion
}
