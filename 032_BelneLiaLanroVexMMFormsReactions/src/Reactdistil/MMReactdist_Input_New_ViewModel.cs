/*
 * Drives the form for creating a new reaction entry, either an equilibrium entry numbered under
 * @main.Input.COEF or a salt entry under @main.Input.SALT_COEF. cmdKinetic_Command proposes the
 * smallest unused reaction number in @main.Input.TEXT, and cmdSalt_Command fills the combo with
 * salt ids not yet used; each also switches the PrecipitatingSaltVisible parameter and the combo's
 * visibility. cmdOK_Command validates the choice, adds the child record, opens the matching edit
 * form and closes this one. The static isFirstRunKineticCommand flag is shared by all instances
 * and makes the initial data update run cmdKinetic_Command once; the kinetic command clears the
 * flag, and Close and the successful OK paths set it again.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
  public class MMReactdist_Input_New_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration txtRxnId_var1_Property = CxvPropertyDeclaration.Register("txtRxnId_var1", typeof (MMReactdist_Input_New_ViewModel), new CxvVariableProperty()
    {
      DataPath = "@main.Input.TEXT"
    });
    public CxvManualVariableData cboRxnIdVar
    {
      get
      {
        return this._cboRxnId;
      }
    }

    /// <summary>
    /// Combo state held by the view model: enabled, entered and not read-only.
    /// cmdSalt_CommandExecute shows it and fills its options, cmdKinetic_CommandExecute hides it,
    /// and cmdOK_CommandExecute checks its Value before accepting a salt.
    /// </summary>
    private CxvManualVariableData _cboRxnId = new CxvManualVariableData()
    {
      IsCalculated = false,
      IsEnabled = true,
      IsEntered = new bool?(true),
      IsReadOnly = (object) false
    };
    private ICommand _cmdOK_Command;
    private ICommand _cmdClose_Command;
    /// <summary>
    /// Static, so one value is shared by every instance. It is true from the static constructor,
    /// cleared by cmdKinetic_CommandExecute, and set back to true by Close, by OK when it opens an
    /// edit form, and by OK when neither option is checked.
    /// </summary>
    public static bool isFirstRunKineticCommand;
    private ICommand _cmdKinetic_Command;
    private ICommand _cmdSalt_Command;
    /// <summary>
    /// Both declarations are assigned in the static constructor rather than by initializers.
    /// </summary>
    public static readonly CxvPropertyDeclaration PrecipitatingSalt_Visible_Property;
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;

    public ICommand cmdOK_Command
    {
      get
      {
        // The command is created on first access and cached, so bindings always get the same
        // instance; the other command properties follow the same pattern.
        if (this._cmdOK_Command == null)
          this._cmdOK_Command = (ICommand) new CxvDelegateCommand<object>(new Action<object>(this.cmdOK_CommandExecute));
        return this._cmdOK_Command;
      }
    }

    public ICommand cmdClose_Command
    {
      get
      {
        if (this._cmdClose_Command == null)
          this._cmdClose_Command = (ICommand) new CxvDelegateCommand<object>(new Action<object>(this.cmdClose_CommandExecute));
        return this._cmdClose_Command;
      }
    }

    public object txtRxnId_var1
    {
      get
      {
        return this.GetValue(MMReactdist_Input_New_ViewModel.txtRxnId_var1_Property);
      }
    }

    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      // Runs the kinetic command only on the initial update and only while the shared flag is set.
      // Because the command clears the flag, later updates and other instances skip it until OK or
      // Close sets it again.
      if (!this.IsInitialUpdate || !MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand)
        return;
      this.cmdKinetic_Command.Execute((object) null);
    }

    public ICommand cmdKinetic_Command
    {
      get
      {
        if (this._cmdKinetic_Command == null)
          this._cmdKinetic_Command = (ICommand) new CxvDelegateCommand<object>(new Action<object>(this.cmdKinetic_CommandExecute));
        return this._cmdKinetic_Command;
      }
    }

    private void cmdKinetic_CommandExecute(object parameter)
    {
      MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = false;
      // PrecipitatingSalt_Visible is declared in the static constructor with value true under a
      // test that this parameter equals "1".
      this.ResolveUpdateParameter("PrecipitatingSaltVisible", (object) "1");
      this.cboRxnIdVar.IsVisible = (object) false;
      int nextNumber = 1;
      // Proposes the smallest positive number not yet used as a COEF child id; with null or no ids
      // the proposal stays 1.
      string[] ids = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
      if (ids != null && ids.Length > 0)
      {
        List<int> numbers = new List<int>();
        foreach (string id in ids)
          numbers.Add(Convert.ToInt32(id));
        numbers.Sort();
        int maxNumber = numbers[numbers.Count - 1];
        // Stopping at maxNumber + 1 guarantees a hit, because the largest number is always in the
        // list and the number after it never is. Example: ids 1, 2, 4 sort to [1, 2, 4] with max
        // 4, and the loop finds 3; ids 1, 2 give 3; ids 2, 5 give 1.
        for (int index = 1; index <= maxNumber + 1; ++index)
        {
          if (!numbers.Contains(index))
          {
            nextNumber = index;
            break;
          }
        }
      }
      this.ExpandDataPathAndSet("@main.Input.TEXT", "value", (object) nextNumber);
    }

    public ICommand cmdSalt_Command
    {
      get
      {
        if (this._cmdSalt_Command == null)
          this._cmdSalt_Command = (ICommand) new CxvDelegateCommand<object>(new Action<object>(this.cmdSalt_CommandExecute));
        return this._cmdSalt_Command;
      }
    }

    private void cmdSalt_CommandExecute(object parameter)
    {
      // Sets the parameter to "0", so the "1" test behind PrecipitatingSalt_Visible no longer
      // matches, and makes the salt id combo visible.
      this.ResolveUpdateParameter("PrecipitatingSaltVisible", (object) "0");
      this.cboRxnIdVar.IsVisible = (object) true;
      ReadOnlyCollection<string> options = CxsConverter.ValueToOptionsCollection(this.ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_ids_options"));
      // With no options, the combo's ValueOptions stay as they were, although the visibility
      // changes above still apply.
      if (options == null)
        return;
      ReadOnlyCollection<string> existingIds = CxsConverter.ValueToOptionsCollection(this.ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_ids"));
      ObservableCollection<string> availableIds = new ObservableCollection<string>();
      // Keeps each option that is not already a SALT_COEF child id, using exact string match.
      // Example: options A, B, C with existing B leave A and C; a null existing list keeps every
      // option.
      foreach (string option in options)
      {
        bool exists = false;
        if (existingIds != null)
        {
          foreach (string id in existingIds)
          {
            if (id == option)
            {
              exists = true;
              break;
            }
          }
        }
        if (!exists)
          availableIds.Add(option);
      }
      this.cboRxnIdVar.ValueOptions = (IEnumerable) availableIds;
    }

    private void cmdOK_CommandExecute(object parameter)
    {
      // Does nothing unless the bound view is this form, because the radio buttons and combo are
      // read from the view directly.
      MMReactdist_Input_New mmReactdistInputNew = this.View as MMReactdist_Input_New;
      if (mmReactdistInputNew == null)
        return;
      // A checked Equilibrium option takes the numbered-reaction path; otherwise the salt path is
      // tried.
      bool? isChecked = ((ToggleButton) mmReactdistInputNew.optEquilibrium).IsChecked;
      if (isChecked == true)
      {
        string rxnNo = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.TEXT", "value"));
        // Empty text shows the missing-number message and leaves the form open.
        if (string.IsNullOrEmpty(rxnNo))
        {
          this.ShowMessageBox(new ShowMessageBoxEventArgs()
          {
            Message = Resources.MsgBox_Message42,
            Title = Resources.MsgBox_Title_Specify_Reaction_Number,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Exclamation
          });
        }
        else
        {
          // Non-numeric text fails the next check. Only a number from 1 to 999 inclusive
          // passes the next check.
          int rxnNumber;
          if (!int.TryParse(rxnNo, out rxnNumber) || rxnNumber < 1 || rxnNumber > 999)
          {
            this.ShowMessageBox(new ShowMessageBoxEventArgs()
            {
              Message = Resources.MsgBox_Message43,
              Title = Resources.MsgBox_Title_Specify_Reaction_Number,
              MsgBoxButton = MessageBoxButton.OK
            });
          }
          else
          {
            int childCountInUpdate = 0;
            // Duplicates are found by exact string match of the typed text against the stored COEF
            // ids. The id count also gives the position for the new child.
            string[] ids = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.COEF", "child_ids"));
            bool exists = false;
            if (ids != null)
            {
              childCountInUpdate = ids.Length;
              foreach (string id in ids)
              {
                if (id == rxnNo)
                {
                  exists = true;
                  break;
                }
              }
            }
            if (exists)
            {
              this.ShowMessageBox(new ShowMessageBoxEventArgs()
              {
                Message = string.Format(Resources.MsgBox_Message44, (object) rxnNo),
                Title = Resources.MsgBox_Title_Specify_Reaction_Number,
                MsgBoxButton = MessageBoxButton.OK
              });
            }
            else
            {
              // Appends at the position equal to the current count. With three ids the child is
              // added at 3 and its id is written through @main.Input.COEF.#3; with none it is
              // added at 0.
              this.AddChild("@main.Input.COEF", childCountInUpdate);
              this.ExpandDataPathAndSet("@main.Input.COEF.#" + (object) childCountInUpdate, "id", (object) rxnNo);
              // Opens the reaction edit form for the new number, passing it as RXNNO and listing
              // STOI in CompleteDataPaths.
              DisplayFormEventArgs formEventArgs = new DisplayFormEventArgs();
              formEventArgs.FormProgId = "MMReactdist.MMReactdist_Input_Edit";
              formEventArgs.LegacyFlags = (short) 32;
              formEventArgs.HelpId = new int?(207);
              formEventArgs.HelpFile = "Reaction.hlp";
              formEventArgs.ResizeMode = ResizeMode.CanResize;
              formEventArgs.ShowPrompts = true;
              formEventArgs.ShortName = Resources.ShortName_Edit_Reaction;
              formEventArgs.CompleteDataPaths = new string[1]
              {
                "STOI"
              };
              formEventArgs.Parameters.Add("RXNNO", (object) rxnNo);
              this.DisplayForm(formEventArgs);
              // This form closes after the edit form is requested. The flag is reset so the next
              // new-reaction form proposes a number again on its initial update.
              this.CloseForm();
              MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = true;
            }
          }
        }
      }
      else
      {
        isChecked = ((ToggleButton) mmReactdistInputNew.optSalt).IsChecked;
        // If neither option is checked, only the shared flag is reset and the form stays open.
        if (isChecked != true)
          MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = true;
        else if (this.cboRxnIdVar.Value == null || this.cboRxnIdVar.Value.ToString() == "")
        {
          // A null or empty combo value shows the missing-salt message and leaves the form open.
          this.ShowMessageBox(new ShowMessageBoxEventArgs()
          {
            Message = Resources.MsgBox_Message53,
            Title = Resources.MsgBox_Title_Specify_Salt_ID,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Exclamation
          });
        }
        else
        {
          string saltId = ((AesComboEdit) mmReactdistInputNew.cboRxnId).Value.ToString();
          int childCountInUpdate = 0;
          string[] ids = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_ids"));
          bool exists = false;
          if (ids != null)
          {
            childCountInUpdate = ids.Length;
            foreach (string id in ids)
            {
              if (id == saltId)
              {
                exists = true;
                break;
              }
            }
          }
          // Unlike the equilibrium path, an existing id is not rejected. A new SALT_COEF child is
          // appended at the current count only when the id is missing, and the edit form opens in
          // both cases.
          if (!exists)
          {
            this.AddChild("@main.Input.SALT_COEF", childCountInUpdate);
            this.ExpandDataPathAndSet("@main.Input.SALT_COEF.#" + (object) childCountInUpdate, "id", (object) saltId);
          }
          // saltIndex is the zero-based position of the id within child_ids_options. It stays 0
          // when the id is absent or the options are null. Example: options A, B, C with id C give
          // 2.
          int index = 0;
          int saltIndex = 0;
          ReadOnlyCollection<string> options = CxsConverter.ValueToOptionsCollection(this.ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_ids_options"));
          if (options != null)
          {
            foreach (string option in options)
            {
              if (option == saltId)
              {
                saltIndex = index;
                break;
              }
              ++index;
            }
          }
          DisplayFormEventArgs formEventArgs = new DisplayFormEventArgs();
          formEventArgs.FormProgId = "MMReactdist.MMReactdist_Input_EditSalt";
          formEventArgs.LegacyFlags = (short) 32;
          formEventArgs.HelpId = new int?(257);
          formEventArgs.HelpFile = "Reaction.hlp";
          formEventArgs.ShortName = Resources.ShortName_Edit_Salt;
          formEventArgs.ResizeMode = ResizeMode.CanResize;
          formEventArgs.ShowPrompts = true;
          formEventArgs.CompleteDataPaths = new string[1]
          {
            "SALT1"
          };
          // RXNNO here carries that position rather than the id text, whereas the equilibrium path
          // passes the reaction number string.
          formEventArgs.Parameters.Add("RXNNO", (object) saltIndex);
          this.DisplayForm(formEventArgs);
          this.CloseForm();
          MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = true;
        }
      }
    }

    /// <summary>
    /// Closing without OK also resets the shared flag, so the next form opened runs the kinetic
    /// command on its initial update.
    /// </summary>
    private void cmdClose_CommandExecute(object parameter)
    {
      MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = true;
      this.CloseForm();
    }

    public object PrecipitatingSalt_Visible
    {
      get
      {
        return this.GetValue(MMReactdist_Input_New_ViewModel.PrecipitatingSalt_Visible_Property);
      }
    }

    public object MMOptionGroup1_MultiMap
    {
      get
      {
        return this.GetValue(MMReactdist_Input_New_ViewModel.MMOptionGroup1_MultiMap_Property);
      }
    }

    /// <summary>
    /// Runs once for the type before first use. It sets the shared flag and assigns the two static
    /// readonly declarations, which can only be assigned here or in initializers.
    /// </summary>
    static MMReactdist_Input_New_ViewModel()
    {
      MMReactdist_Input_New_ViewModel.isFirstRunKineticCommand = true;
      CxvLogicalProperty saltVisibleProperty = new CxvLogicalProperty();
      saltVisibleProperty.Value = (object) true;
      CxvLogicalTest saltVisibleTest = new CxvLogicalTest();
      saltVisibleTest.Parameter = "PrecipitatingSaltVisible";
      saltVisibleTest.Value = (object) "1";
      saltVisibleProperty.Tests.Add(saltVisibleTest);
      MMReactdist_Input_New_ViewModel.PrecipitatingSalt_Visible_Property = CxvPropertyDeclaration.Register("PrecipitatingSalt_Visible", typeof (MMReactdist_Input_New_ViewModel), saltVisibleProperty);
      // Maps the option group's two choices, Salt and Equilibrium, each with a display text, a
      // resource key and a value string.
      CxvMultiMapProperty multiMapProperty = new CxvMultiMapProperty();
      CxvMultiMapOption saltOption = new CxvMultiMapOption();
      saltOption.Display = "Salt";
      saltOption.DisplayResourceKey = "MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Salt";
      saltOption.Value = (object) "fraChooseReactionType_MultiMapOption_1";
      multiMapProperty.Options.Add(saltOption);
      CxvMultiMapOption equilibriumOption = new CxvMultiMapOption();
      equilibriumOption.Display = "Equilibrium";
      equilibriumOption.DisplayResourceKey = "MMReactdist_Input_New_ViewModel__CxvMultiMapOption_Display_Equilibrium";
      equilibriumOption.Value = (object) "fraChooseReactionType_MultiMapOption_2";
      multiMapProperty.Options.Add(equilibriumOption);
      MMReactdist_Input_New_ViewModel.MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof (MMReactdist_Input_New_ViewModel), multiMapProperty);
    }
  }
}
