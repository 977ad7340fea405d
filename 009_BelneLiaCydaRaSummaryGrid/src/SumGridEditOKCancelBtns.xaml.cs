using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.CydaRa.SummaryGrid
{
  /// <summary>
  /// This is the summary grid OK/Cancel buttons panel on the bottom right corner for the editable inplace summary grid.
  /// </summary>
  public partial class SumGridEditOKCancelBtns : UserControl
  {
    #region vars
    private SumGridEditOKCancelBtnsVM _vm;
    #endregion

    public SumGridEditOKCancelBtns()
    {
      InitializeComponent();
      // Each panel owns one view model. The tab passed to SetBindingToSumGridTab is stored on it.
      _vm = new SumGridEditOKCancelBtnsVM();
      this.DataContext = _vm;
    }

    #region events
    /// <summary>
    /// The OK button click event
    /// </summary>
    public event EventHandler OnOkClicked;

    /// <summary>
    /// The cancel button click event
    /// </summary>
    public event EventHandler OnCancelClicked;
    #endregion

    #region properties
    /// <summary>
    /// IsResultFilterOn
    /// </summary>
    public bool IsResultFilterOn
    {
      get
      {
        // IsChecked is a nullable bool, so an indeterminate check box reads as false here rather
        // than throwing.
        if (chkResultFilter.IsChecked.HasValue)
        {
          return chkResultFilter.IsChecked.Value;
        }
        return false;
      }
      set
      {
        // Setting a plain bool always leaves the check box checked or unchecked, never
        // indeterminate.
        chkResultFilter.IsChecked = value;
      }
    }
    #endregion

    #region functions and methods
    /// <summary>
    /// Set binding to the summary grid tab
    /// </summary>
    /// <param name="tab">SummaryGridTab</param>
    public void SetBindingToSumGridTab(SummaryGridTab tab)
    {
      _vm.Tab = tab;
    }
    #endregion

    #region event handling
    private void btnOk_Click(object sender, RoutedEventArgs e)
    {
      // The OK button has IsDefault set, so pressing Enter also raises this event. With no
      // subscribers, the click does nothing.
      if (OnOkClicked != null)
      {
        OnOkClicked(this, new EventArgs());
      }
    }

    private void btnCancel_Click(object sender, RoutedEventArgs e)
    {
      // The Cancel button has IsCancel set, so pressing Escape also raises this event.
      if (OnCancelClicked != null)
      {
        OnCancelClicked(this, new EventArgs());
      }
    }
    #endregion
  }
}
