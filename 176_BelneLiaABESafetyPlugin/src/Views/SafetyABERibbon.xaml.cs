/*
 * Code-behind for the safety ribbon, which binds its tab to a SafetyABERibbonViewModel and turns
 * workspace and case combo box changes into asynchronous view-model calls. Each combo has two
 * handlers, one for the item-changed event and one for the selection-changed event. Each handler
 * acts only when the new value differs from the view model's current or selected value. When
 * selecting a workspace does not load, the combo is put back to the view model's workspace, or
 * cleared when there is none.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;
using System.Windows.Markup;

namespace BelneLia.ABE.SafetyPlugin.Views
{
  public partial class SafetyABERibbon
  {
    #region Construction

    public SafetyABERibbon(SafetyABERibbonViewModel viewModel)
    {
      InitializeComponent();
      _vm = viewModel;

      ribbonTabItem.DataContext = _vm;
    }

    #endregion Construction

    #region vm accessor

    private readonly SafetyABERibbonViewModel _vm;

    #endregion vm accessor

    /// <summary>
    /// This handler compares against CurrentWorkspace, while the selection-changed handler below
    /// compares against SelectedWorkspace.
    /// </summary>
    private async void cboWorkspace_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      string oldWorkspace = null;
      if (_vm != null)
        oldWorkspace = _vm.CurrentWorkspace;

      // Event can be raised when deleting the previous workspace's name
      // We don't want that - we don't want the combo selection to be changed by us
      if (e.NewValue != null && e.NewValue.ToString() != oldWorkspace)
      {
        var loaded = false; 
        if (_vm != null)
          loaded = await _vm.OnSelectWorkspace(e.NewValue.ToString());

        if (!loaded)
        {
          // For example, if loading fails and the previous workspace is still current, its index
          // in AvailableWorkspaces is reselected; an empty current workspace gives index -1,
          // meaning no selection.
          if (String.IsNullOrEmpty(_vm.CurrentWorkspace))
            cboWorkspace.SelectedIndex = -1;
          else
            cboWorkspace.SelectedIndex = _vm.AvailableWorkspaces.IndexOf(_vm.CurrentWorkspace);
        }
      }
    }

    private async void cboWorkspace_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      string selection = null;
      if (_vm != null)
        selection = _vm.SelectedWorkspace;

      // Event can be raised when deleting the previous workspace's name
      // We don't want that - we don't want the combo selection to be changed by us
      if (e.AddedItems != null && e.AddedItems.Count > 0 && e.AddedItems[0].ToString() != selection)
      {
        var loaded = false; 
        if (_vm != null)
          loaded = await _vm.OnSelectWorkspace(e.AddedItems[0].ToString());

        if (!loaded)
        {
          // The same rollback as the item-changed handler, but based on SelectedWorkspace.
          if (String.IsNullOrEmpty(_vm.SelectedWorkspace))
            cboWorkspace.SelectedIndex = -1;
          else
            cboWorkspace.SelectedIndex = _vm.AvailableWorkspaces.IndexOf(_vm.SelectedWorkspace);
        }
      }
    }

    private async void cboCase_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      string oldCase = null;
      if (_vm != null)
        oldCase = _vm.CurrentCase;

      if (e.NewValue != null && e.NewValue.ToString() != oldCase)
      {
        // The case is read from the combo's SelectedItem rather than from e.NewValue, and no
        // rollback is done if the call fails.
        if (_vm != null) await _vm.OnSelectCase(cboCase.SelectedItem.ToString());
      }
    }

    private async void cboCase_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      string selection = null;
      if (_vm != null)
        selection = _vm.SelectedCase;

      // Only the first added item is used; an empty AddedItems list, as when the selection is
      // cleared, is ignored.
      if (e.AddedItems != null && e.AddedItems.Count > 0 && e.AddedItems[0].ToString() != selection)
      {
        if (_vm != null) await _vm.OnSelectCase(e.AddedItems[0].ToString());
      }
    }
  }
}
