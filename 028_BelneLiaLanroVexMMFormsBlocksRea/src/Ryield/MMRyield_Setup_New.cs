/*
 * Dialog that picks a reaction id and a lump or de-lump mode, then opens the
 * MMRyield.MMRyield_Setup_Lump form for that id. On the first data update it runs the Lump
 * command, which fills cboRxnIdCollection with the ids under @main.Input.FRAC whose child_count is
 * 0. The DeLump command fills the list the same way. OK checks that an id was chosen and adds a
 * FRAC entry for it if none exists. It then writes LUMP or DE-LUMP to @main.Input.TYPE.<id>, opens
 * the Lump form with RXNNO set to that id, and closes this dialog. The view model reads the view's
 * optLump, optDelump and cboRxnId controls directly.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  // ViewModel
  public class MMRyield_Setup_New_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Built lazily on first read of cmdOK_Command and then reused.
    /// </summary>
    private System.Windows.Input.ICommand _cmdOK_Command;

    private System.Windows.Input.ICommand _cmdClose_Command;

    /// <summary>
    /// Prism DelegateCommand; its can-execute handler always returns true.
    /// </summary>
    private DelegateCommand<object> _cmdLump_Command;

    private DelegateCommand<object> _cmdDeLump_Command;

    /// <summary>
    /// Replaced by the Lump and DeLump commands. It stays null when no id has a child count of 0.
    /// </summary>
    private ObservableCollection<string> _cboRxnIdCollection;

    /// <summary>
    /// cmdLump_CommandExecute writes this field directly, so no PropertyChanged is raised there.
    /// </summary>
    private bool _optLumpSelected;

    public System.Windows.Input.ICommand cmdOK_Command
    {
      get
      {
        if (_cmdOK_Command == null)
        {
          _cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
        }
        return _cmdOK_Command;
      }
    }

    public System.Windows.Input.ICommand cmdClose_Command
    {
      get
      {
        if (_cmdClose_Command == null)
        {
          _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
        }
        return _cmdClose_Command;
      }
    }

    /// <summary>
    /// Does nothing unless View is an MMRyield_Setup_New. If neither option button is checked, it
    /// also does nothing.
    /// </summary>
    private void cmdOK_CommandExecute(object parameter)
    {
      var view = View as MMRyield_Setup_New;
      if (view != null)
      {
        int productCode = GetProductCode();
        string helpFile = "REACTION.HLP";
        // IsChecked is a bool?, so comparing with true treats an unset state as not checked.
        if (view.optLump.IsChecked == true)
        {
          // A null or empty id shows a message and returns before any data is written.
          if (view.cboRxnId.Value == null || view.cboRxnId.Value.ToString().Length == 0)
          {
            ShowMessageBox(new ShowMessageBoxEventArgs { Message = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__SetupNew_Message, Title = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__SetupNew_Title });
            return;
          }

          // The id is matched with string ==, which is an ordinal comparison. A Value that is not
          // a string becomes null through the as cast and never matches.
          ReadOnlyCollection<string> rxnIdOptionsCollection = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.FRAC", "child_ids_options"));
          bool found = false;
          if (rxnIdOptionsCollection != null)
          {
            for (int i = 0; i < rxnIdOptionsCollection.Count; i++)
            {
              if (rxnIdOptionsCollection[i] == view.cboRxnId.Value as string)
              {
                found = true;
                break;
              }
            }
          }

          if (!found)
          {
            // Writing the id attribute under FRAC.<id> is how a missing reaction entry gets added,
            // as the following comment relies on.
            ExpandDataPathAndSet("@main.Input.FRAC." + view.cboRxnId.Value, "id", "");
          }

          // The list is read again after any creation, so a newly created id is present in it.
          rxnIdOptionsCollection = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.FRAC", "child_ids_options"));
          // Position of the id in that list. It stays 0 when the id was not in that list.
          int idx = 0;
          if (rxnIdOptionsCollection != null)
          {
            for (int i = 0; i < rxnIdOptionsCollection.Count; i++)
            {
              if (rxnIdOptionsCollection[i] == view.cboRxnId.Value as string)
              {
                idx = i;
                break;
              }
            }
          }

          // Marks the chosen reaction as lumped; the de-lump branch writes DE-LUMP to the same
          // path.
          ExpandDataPathAndSet("@main.Input.TYPE." + view.cboRxnId.Value, "value", "LUMP");

          if (productCode == 2)
          {
            helpFile = "APR-REACTION.CHM";
          }

          // For example, if the options list reads R1, R2, R3 and the chosen id is R2, idx is 1
          // and RXNNO is passed as R2. The Lump form then reads that value through its RXNNO-bound
          // properties.
          var displayFormArgs = new DisplayFormEventArgs();
          displayFormArgs.FormProgId = "MMRyield.MMRyield_Setup_Lump";
          displayFormArgs.LegacyFlags = (short)32;
          displayFormArgs.HelpId = 840039;
          displayFormArgs.HelpFile = "TORMEDOR.CHM";
          displayFormArgs.ShowPrompts = true;
          displayFormArgs.CompleteDataPaths = new string[] { "LUMP1", "S1" };
          displayFormArgs.ShortName = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping;
          displayFormArgs.Parameters.Add("RXNNO", rxnIdOptionsCollection[idx]);

          DisplayForm(displayFormArgs);

          // This dialog closes right after it asks for the Lump form to open.
          CloseForm();
        }
        else if (view.optDelump.IsChecked == true)
        {
          // Same empty-id check as the lump branch, with the de-lump message and title.
          if (view.cboRxnId.Value == null || view.cboRxnId.Value.ToString().Length == 0)
          {
            ShowMessageBox(new ShowMessageBoxEventArgs { Message = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__SetupNew_Message_Delump, Title = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__SetupNew_Title_Delump });
            return;
          }

          ReadOnlyCollection<string> rxnIdOptionsCollection = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.FRAC", "child_ids_options"));
          bool found = false;
          if (rxnIdOptionsCollection != null)
          {
            for (int i = 0; i < rxnIdOptionsCollection.Count; i++)
            {
              if (rxnIdOptionsCollection[i] == view.cboRxnId.Value as string)
              {
                found = true;
                break;
              }
            }
          }

          if (!found)
          {
            ExpandDataPathAndSet("@main.Input.FRAC." + view.cboRxnId.Value, "id", "");
          }

          // Index search as in the lump branch, run over rxnIdOptionsCollection as read above.
          int idx = 0;
          if (rxnIdOptionsCollection != null)
          {
            for (int i = 0; i < rxnIdOptionsCollection.Count; i++)
            {
              if (rxnIdOptionsCollection[i] == view.cboRxnId.Value as string)
              {
                idx = i;
                break;
              }
            }
          }

          ExpandDataPathAndSet("@main.Input.TYPE." + view.cboRxnId.Value, "value", "DE-LUMP");

          if (productCode == 2)
          {
            helpFile = "APR-REACTION.CHM";
          }

          var displayFormArgs = new DisplayFormEventArgs();
          displayFormArgs.FormProgId = "MMRyield.MMRyield_Setup_Lump";
          displayFormArgs.LegacyFlags = (short)32;
          displayFormArgs.HelpId = 278;
          // helpFile is REACTION.HLP, or APR-REACTION.CHM when the product code is 2.
          displayFormArgs.HelpFile = helpFile;
          displayFormArgs.ShowPrompts = true;
          displayFormArgs.CompleteDataPaths = new string[] { "LUMP1", "S1" };
          displayFormArgs.ShortName = Localization.Properties.Resources.MMRyield_Setup_New_ViewModel__ShortName_Component_Reaction_Mapping_Delump;
          displayFormArgs.Parameters.Add("RXNNO", rxnIdOptionsCollection[idx]);

          DisplayForm(displayFormArgs);

          CloseForm();
        }
      }
    }

    private void cmdClose_CommandExecute(object parameter)
    {
      CloseForm();
    }
    
    public DelegateCommand<object> cmdLump_Command
    {
      get
      {
        if (_cmdLump_Command == null)
        {
          _cmdLump_Command = new DelegateCommand<object>(cmdLump_CommandExecute, cmdLump_CommandCanExecute);
        }
        return _cmdLump_Command;
      }
    }

    /// <summary>
    /// Marks the lump option as selected, then rebuilds the id list from scratch. Each FRAC child
    /// id is kept only when its child_count converts to exactly 0. A count that does not convert
    /// gives null and is skipped. For example, R1 with 0 children, R2 with 3 and R3 with no
    /// readable count give a list holding only R1. If no id qualifies, the collection stays null
    /// rather than empty.
    /// </summary>
    private void cmdLump_CommandExecute(object parameter)
    {
      _optLumpSelected = true;
      cboRxnIdCollection = null;
      foreach (string str in CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.FRAC", "child_ids_options")))
      {
        int? num = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FRAC." + str, "child_count"));
        if (num.HasValue && num.Value == 0)
        {
          if (cboRxnIdCollection == null)
          {
            cboRxnIdCollection = new ObservableCollection<string>();
          }
          this.cboRxnIdCollection.Add(str);
        }
      }
    }

    private bool cmdLump_CommandCanExecute(object parameter)
    {
      return true;
    }
    
    public DelegateCommand<object> cmdDeLump_Command
    {
      get
      {
        if (_cmdDeLump_Command == null)
        {
          _cmdDeLump_Command = new DelegateCommand<object>(cmdDeLump_CommandExecute, cmdDeLump_CommandCanExecute);
        }
        return _cmdDeLump_Command;
      }
    }

    /// <summary>
    /// Uses the same zero-child filter as cmdLump_CommandExecute but leaves _optLumpSelected
    /// unchanged.
    /// </summary>
    private void cmdDeLump_CommandExecute(object parameter)
    {
      cboRxnIdCollection = null;
      foreach (string str in CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Input.FRAC", "child_ids_options")))
      {
        int? num = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FRAC." + str, "child_count"));
        if (num.HasValue && num.Value == 0)
        {
          if (cboRxnIdCollection == null)
          {
            cboRxnIdCollection = new ObservableCollection<string>();
          }
          this.cboRxnIdCollection.Add(str);
        }
      }
    }

    private bool cmdDeLump_CommandCanExecute(object parameter)
    {
      return true;
    }

    /// <summary>
    /// Only when IsInitialUpdate is set, the Lump list is loaded, so the combo box has choices when
    /// the dialog first opens.
    /// </summary>
    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      if (IsInitialUpdate)
      {
        cmdLump_Command.Execute(null);
      }
    }

    /// <summary>
    /// The setter raises no change notification.
    /// </summary>
    public ObservableCollection<string> cboRxnIdCollection
    {
      get { return _cboRxnIdCollection; }
      set { _cboRxnIdCollection = value; }
    }

    /// <summary>
    /// The setter raises PropertyChanged so that bindings on OptLumpSelected refresh.
    /// </summary>
    public bool OptLumpSelected
    {
      get { return _optLumpSelected; }
      set
      {
        _optLumpSelected = value;
        OnPropertyChanged("OptLumpSelected");
      }
    }
  }

  // View
  [ProgId("MMRYield.MMRyield_Setup_New")]
  public partial class MMRyield_Setup_New : MMTabPage
  {
    public MMRyield_Setup_New()
    {
      // The ProgId above is the name used to open this dialog as a form.
      ViewModelType = typeof(MMRyield_Setup_New_ViewModel);
      InitializeComponent();
    }
  }
}
