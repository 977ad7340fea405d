#region Namespace 
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using Infragistics.Windows.OutlookBar;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite;
#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream {
  /// Analysis_Stm_Tvcur's results form
  [ProgId("MMAnalysis_Stm.MMAnalysis_Stm_ResTvcur")]
  public partial class MMAnalysis_Stm_ResTvcur : MMTabPage {
    /// <summary>
    /// Initializes a new instance of <see cref="MMAnalysis_Stm_ResTvcur"/>.
    /// </summary>
    public MMAnalysis_Stm_ResTvcur() {
	  this.ViewModelType = typeof(MMAnalysis_Stm_ResTvcur_ViewModel);
        InitializeComponent();
    }
  }

  /// <summary>
  /// Analysis_Stm_Tvcur's input form handler
  /// </summary>
  public class MMAnalysis_Stm_Tvcur_ViewModel : MMTabPageViewModel {
    #region Command Declarations
    /// <summary>
    /// Backing command of the run button in results section
    /// </summary>
    private ICommand _CmdRunAnalysis_Command;
    /// <summary>
    /// Backing command of the run button in results section
    /// </summary>
    public ICommand CmdRunAnalysis_Command {
      get {
        if (_CmdRunAnalysis_Command == null) _CmdRunAnalysis_Command = new CxvDelegateCommand<object>(CmdRunAnalysis_CommandExecute);
        return this._CmdRunAnalysis_Command;
      }
    }
    /// <summary>
    /// Backing command of the save button in the results section
    /// </summary>
    private ICommand _CmdSaveAnalysis_Command;
    /// <summary>
    /// Backing command of the save button in the results section
    /// </summary>
    public ICommand CmdSaveAnalysis_Command {
      get {
        if (_CmdSaveAnalysis_Command == null) _CmdSaveAnalysis_Command = new CxvDelegateCommand<object>(CmdSaveAnalysis_CommandExecute);
        return this._CmdSaveAnalysis_Command;
      }
    }
    /// <summary>
    /// Backing command of the close button
    /// </summary>
    private ICommand _CmdClose_Command;
    /// <summary>
    /// Backing command of the close button
    /// </summary>
    public ICommand CmdClose_Command {
      get {
        if (_CmdClose_Command == null) _CmdClose_Command = new CxvDelegateCommand<object>(CmdClose_CommandExecute);
        return this._CmdClose_Command;
      }
    }

    /// <summary>
    /// Whether the analysis has been saved
    /// </summary>
    private bool _saved;
    #endregion
    #region Property Declaration
    #region MMComboBox2_tunitlabel
    /// <summary>
    /// Data-binding property declaration of variable MMComboBox2_tunitlabel
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_tunitlabel_Property = CxvPropertyDeclaration.
      Register("MMComboBox2_tunitlabel", typeof(MMAnalysis_Stm_Tvcur_ViewModel),
      new CxvVariableProperty {
        ExposeAs = CxvVariableTypeCode.Select,
        DataPath = "@main.Input.TUNITLABEL",
      });
    /// <summary>
    /// Data-binding property declaration of variable MMComboBox2_tunitlabel
    /// </summary>
    public object MMComboBox2_tunitlabel {
      get {
        return GetValue(MMComboBox2_tunitlabel_Property);
      }
    }
    #endregion
    #region MMSpinBox1_npoint
    /// <summary>
    /// Data-binding property declaration of variable MMSpinBox1_npoint
    /// </summary>
    public static readonly CxvPropertyDeclaration MMSpinBox1_npoint_Property = CxvPropertyDeclaration.
      Register("MMSpinBox1_npoint", typeof(MMAnalysis_Stm_Tvcur_ViewModel), new CxvVariableProperty {
        DataPath = "@main.Input.NPOINT",
      });
    /// <summary>
    /// Data-binding property declaration of variable MMSpinBox1_npoint
    /// </summary>
    public object MMSpinBox1_npoint {
      get {
        return GetValue(MMSpinBox1_npoint_Property);
      }
    }
    #endregion
    #region MMLBUTlow_lower
    /// <summary>
    /// Data-binding property declaration of variable MMLBUTlow_lower
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUTlow_lower_Property = CxvPropertyDeclaration.
      Register("MMLBUTlow_lower", typeof(MMAnalysis_Stm_Tvcur_ViewModel), new CxvVariableProperty {
        DataPath = "@main.Input.LOWER",
      });
    /// <summary>
    /// Data-binding property declaration of variable MMLBUTlow_lower
    /// </summary>
    public object MMLBUTlow_lower {
      get {
        return GetValue(MMLBUTlow_lower_Property);
      }
    }
    #endregion
    #region MMLBUTupp_upper
    /// <summary>
    /// Data-binding property declaration of variable MMLBUTupp_upper
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUTupp_upper_Property = CxvPropertyDeclaration.
      Register("MMLBUTupp_upper", typeof(MMAnalysis_Stm_Tvcur_ViewModel), new CxvVariableProperty {
        DataPath = "@main.Input.UPPER",
      });
    /// <summary>
    /// Data-binding property declaration of variable MMLBUTupp_upper
    /// </summary>
    public object MMLBUTupp_upper {
      get {
        return GetValue(MMLBUTupp_upper_Property);
      }
    }
    #endregion
    #endregion

    /// <summary>
    /// Backing Execute function of the run button in results section
    /// </summary>
    /// <param name="parameter">Command Parameter</param>
    private void CmdRunAnalysis_CommandExecute(object parameter) {
      CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResTvcur", null, null, null);

      double? lower = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.LOWER", "value"));
      double? upper = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.UPPER", "value"));
      int? npoint = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.NPOINT", "value"));
      if (lower != null && upper != null && lower.Value > upper.Value) {
        ShowMessageBox(new ShowMessageBoxEventArgs() {
          Title = GetProductI18nName(),
          MsgBoxButton = MessageBoxButton.OK,
          MsgBoxImage = MessageBoxImage.Hand,
          Message = Resources.MsgBox_Message16
        });
        return;
      }
      if (npoint != null && npoint.Value < 1) {
        ShowMessageBox(new ShowMessageBoxEventArgs() {
          Title = GetProductI18nName(),
          MsgBoxButton = MessageBoxButton.OK,
          MsgBoxImage = MessageBoxImage.Hand,
          Message = Resources.MsgBox_Message24
        });
        return;
      }

      if (lower == null || upper == null) {
        ShowMessageBox(new ShowMessageBoxEventArgs() {
          Title = GetProductI18nName(),
          MsgBoxButton = MessageBoxButton.OK,
          MsgBoxImage = MessageBoxImage.Hand,
          Message = Resources.MsgBox_Message17
        });
        return;
      }

      /// Call simulation engine function to run the simulation
      if (this.SimTvcurAnalysis()) {
        this.DisplayForm(new DisplayFormEventArgs() {
          FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResTvcur",
          LegacyFlags = 21,
          HelpId = 0,
          ShowPrompts = false,
          ShortName = Resources.ShortName_Stream_Temperature_VS_Vapor_Fraction_Curve_Results,
          DisplayMode = DisplayFormMode.AllowDuplicate | DisplayFormMode.Replace,
          Parameters = { 
                      { "main", this.ExpandDataPath("@main") },
                    }
        });

        DisplayPlotAnalysis();
      }
    }

    /// <summary>
    /// Backing Execute function of the save button in results section
    /// </summary>
    /// <param name="parameter">Command Parameter</param>
    private void CmdSaveAnalysis_CommandExecute(object parameter) {
      string id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
      if (_saved) {
        ShowMessageBox(new ShowMessageBoxEventArgs() {
          Message = string.Format(Resources.MsgBox_Message15, id),
          MsgBoxButton = MessageBoxButton.OK,
          MsgBoxImage = MessageBoxImage.Exclamation,
          Title = GetProductI18nName()
        });
      } else {
        ShowMessageBoxEventArgs msgBoxArgs = new ShowMessageBoxEventArgs() {
          Message = string.Format(Resources.MsgBox_Message14, id),
        };
        ShowMessageBox(msgBoxArgs);
        if (msgBoxArgs.DialogResult == MessageBoxResult.OK) _saved = true;
      }
    }

    private void CmdGo_CommandExecute(object parameter) {
      double? lower = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.LOWER", "value"));
      double? upper = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.UPPER", "value"));
      int? npoint = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.NPOINT", "value"));
      if (lower != null && upper != null && lower.Value > upper.Value) {
        if (GetProductCode() == 2) {
          ShowMessageBox(new ShowMessageBoxEventArgs() {
            Title = Resources.MsgBox_Title_CalvoVan,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Hand,
            Message = Resources.MsgBox_Message16
          });
        } else {
          ShowMessageBox(new ShowMessageBoxEventArgs() {
            Title = Resources.MsgBox_Title_LanroVex,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Hand,
            Message = Resources.MsgBox_Message16
          });
        }
        return;
      }
      if (npoint != null && npoint.Value < 1) {
        if (GetProductCode() == 2) {
          ShowMessageBox(new ShowMessageBoxEventArgs() {
            Title = Resources.MsgBox_Title_CalvoVan,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Hand,
            Message = Resources.MsgBox_Message24
          });
        } else {
          ShowMessageBox(new ShowMessageBoxEventArgs() {
            Title = Resources.MsgBox_Title_LanroVex,
            MsgBoxButton = MessageBoxButton.OK,
            MsgBoxImage = MessageBoxImage.Hand,
            Message = Resources.MsgBox_Message24
          });
        }
        return;
      }

      /// Call simulation engine function to run the simulation
      if (this.SimTvcurAnalysis()) {
        DisplayForm(new DisplayFormEventArgs() {
          FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResTvcur",
          LegacyFlags = 21,
          HelpId = 0,
          ShowPrompts = false,
          ShortName = "",
        });
      }
    }

    private void CmdClose_CommandExecute(object parameter) {
      CloseForm();
    }

    /// <summary>
    /// Function to handle closing of form
    /// </summary>
    /// <returns>True upon successful completion</returns>
    public override bool OnViewClosing() {
      CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResTvcur", null, null, null);

      return base.OnViewClosing();
    }

    #region MMLBUText1_streamname
    /// <summary>
    /// Data-binding property declaration of variable MMLBUText1_streamname
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.
      Register("MMLBUText1_streamname", typeof(MMAnalysis_Stm_Tvcur_ViewModel), new CxvVariableProperty {
        DataPath = "@main.Input.STREAMNAME",
        DisplayedCase = CxsDisplayedCase.Uppercase,
        IsReadOnly = true,
      });
    /// <summary>
    /// Data-binding property declaration of variable MMLBUText1_streamname
    /// </summary>
    public object MMLBUText1_streamname {
      get {
        return GetValue(MMLBUText1_streamname_Property);
      }
    }
    #endregion
  }
}
