/*
 * Menu item view model for one datasheet, exposing a display name and a command that hands the
 * datasheet to a callback supplied by the creator. The name defaults to the datasheet's own name
 * when none is given, and every value is fixed at construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ABE.SafetyPlugin.Views
{
  public sealed class SafetyABERibbonDatasheetMenuItemViewModel : INotifyPropertyChanged
  {
    #region Data

    private readonly string _datasheetName;

    private readonly ICommand _showDatasheetCommand;

    private readonly Datasheet _datasheet;

    #endregion Data

    #region Construction

    public SafetyABERibbonDatasheetMenuItemViewModel(
                                Datasheet datasheet, 
                                Action<Datasheet> onSelected,
                                string datasheetName = null)
    {
      _datasheet = datasheet;
      _datasheetName = datasheetName ?? datasheet.Name;      
      // The command captures the stored datasheet, so each execution calls onSelected with the
      // same instance.
      _showDatasheetCommand = new ActionCommand(() => onSelected(_datasheet));
    }

    #endregion Construction

    #region Properties

    public string DatasheetName
    {
      get { return _datasheetName; }
    }

    #endregion Properties

    #region Commands

    public ICommand ShowDatasheetCommand
    {
      get { return _showDatasheetCommand; }
    }

    #endregion Commands

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    private void _OnPropertyChanged([CallerMemberName]string propertyName = null)
    {
      // The handler list is copied to a local first, so a subscriber removed after the null check
      // cannot cause a null reference.
      var clone = this.PropertyChanged;
      if (clone != null)
      {
        clone(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion
  }
}
