/*
 * Backs the stream pressure versus vapor fraction curve page. It binds a pressure unit, lower and
 * upper bounds, a point count and a read-only stream name to @main.Input, and exposes run, save
 * and close commands. Run closes any open curve results form, reads LOWER, UPPER and NPOINT from
 * the data nodes, and checks them in a fixed order. It then calls SimPvcurAnalysis and, only on
 * success, opens the results form and the plot. Save keeps a per-page _saved flag that changes
 * what the next save shows, and OnViewClosing closes the results form with the page.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_Pvcur_ViewModel : MMTabPageViewModel
    {

        #region Dependency Property Declarations
        public static readonly CxvPropertyDeclaration MMComboBox1_punitlabel_Property
        = CxvPropertyDeclaration.Register(
            "MMComboBox1_punitlabel", typeof(MMAnalysis_Stm_Pvcur_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Units,
                DataPath = "@main.Input.PUNITLABEL"
            }
        );
        /// <summary>
        /// LOWER, UPPER and NPOINT have no range rules in their declarations; their limits are
        /// checked only when the run command executes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTlow_lower_Property
        = CxvPropertyDeclaration.Register(
            "MMLBUTlow_lower", typeof(MMAnalysis_Stm_Pvcur_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LOWER"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUTupp_upper_Property
        = CxvPropertyDeclaration.Register(
            "MMLBUTupp_upper", typeof(MMAnalysis_Stm_Pvcur_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.UPPER"
            }
        );
        public static readonly CxvPropertyDeclaration MMSpinpoint_npoint_Property
        = CxvPropertyDeclaration.Register(
            "MMSpinpoint_npoint", typeof(MMAnalysis_Stm_Pvcur_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.NPOINT"
            }
        );
        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property
        = CxvPropertyDeclaration.Register(
            "MMLBUText1_streamname", typeof(MMAnalysis_Stm_Pvcur_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.STREAMNAME",
                DisplayedCase = CxsDisplayedCase.UpperCase,
                IsReadOnly = true
            }
        );
        #endregion
        #region Command Objects
        private ICommand _CmdRunAnalysis_Command;
        public ICommand CmdRunAnalysis_Command
        {
            get
            {
                if (_CmdRunAnalysis_Command == null)
                    _CmdRunAnalysis_Command = new CxvDelegateCommand<object>(CmdRunAnalysis_CommandExecute);
                return _CmdRunAnalysis_Command;
            }
        }
        private ICommand _CmdSaveAnalysis_Command;
        public ICommand CmdSaveAnalysis_Command
        {
            get
            {
                if (_CmdSaveAnalysis_Command == null)
                    _CmdSaveAnalysis_Command = new CxvDelegateCommand<object>(CmdSaveAnalysis_CommandExecute);
                return _CmdSaveAnalysis_Command;
            }
        }
        private ICommand _CmdClose_Command;
        public ICommand CmdClose_Command
        {
            get
            {
                if (_CmdClose_Command == null)
                    _CmdClose_Command = new CxvDelegateCommand<object>(CmdClose_CommandExecute);
                return _CmdClose_Command;
            }
        }
        #endregion
        #region Properties
        public object MMComboBox1_punitlabel
        {
            get { return this.GetValue(MMComboBox1_punitlabel_Property); }
        }
        public object MMLBUTlow_lower
        {
            get { return this.GetValue(MMLBUTlow_lower_Property); }
        }
        public object MMLBUTupp_upper
        {
            get { return this.GetValue(MMLBUTupp_upper_Property); }
        }
        public object MMSpinpoint_npoint
        {
            get { return this.GetValue(MMSpinpoint_npoint_Property); }
        }
        public object MMLBUText1_streamname
        {
            get { return this.GetValue(MMLBUText1_streamname_Property); }
        }
        #endregion
        #region Command Executions
        /// <summary>
        /// Starts false for each page instance and is set only by a confirmed save. This class
        /// never sets it back to false, so after one confirmed save every later save shows the
        /// already-saved warning.
        /// </summary>
        private bool _saved = false;

        private void CmdRunAnalysis_CommandExecute(object parameter)
        {
            // Any results form from a previous run is closed before validation, so rejected input
            // leaves no stale curve on screen.
            this.CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPvcur", null, null, null);
            // Values are read from the data nodes and converted to nullable numbers; a result
            // without a value is handled by the checks below.
            Double? Lower = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.LOWER", "value"));
            Double? Upper = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.UPPER", "value"));
            Int32? Npoint = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NPOINT", "value"));

            // The checks run in this order, and the first failure stops the run. Out-of-order
            // bounds come first, and only when both are present: Lower = 5, Upper = 2 gives
            // Message23. Equal bounds pass.
            if (Lower.HasValue && Upper.HasValue && (Lower.Value > Upper.Value))
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Title = this.GetProductI18nName(),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Stop,
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message23
                });
                return;
            }
            // A point count below one is rejected; for example, NPOINT = 0 gives Message24. A
            // missing count passes this check.
            if (Npoint.HasValue && Npoint.Value < 1)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Title = this.GetProductI18nName(),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Stop,
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message24
                });
                return;
            }
            // Missing bounds are caught last, so a missing Lower with NPOINT = 0 reports the point
            // count rather than the missing bound.
            if (!Lower.HasValue || !Upper.HasValue)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Title = this.GetProductI18nName(),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Stop,
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message26
                });
                return;
            }

            // The results form and the plot open only when SimPvcurAnalysis returns true; a false
            // return ends the command with no message from this method.
            if (this.SimPvcurAnalysis())
            {
                // Uses the same ProgId that CloseSpecifiedForm closes at the start of a run and in
                // OnViewClosing, so all three must change together.
                DisplayFormEventArgs e = new DisplayFormEventArgs
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResPvcur", LegacyFlags = 21, HelpId = 0, ShowPrompts = false,
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Stream_Pressure_VS_Vapor_Fraction_Curve_Results,
                    DisplayMode = DisplayFormMode.MultipleInstanceOverlay | DisplayFormMode.AutoClose
                };
                // The results form gets the expanded @main node under the key main, the same data
                // the analysis used.
                e.Parameters.Add("main", this.ExpandDataPath("@main"));
                this.DisplayForm(e);
                // The plot is shown after the results form and only on a successful run.
                this.DisplayPlotAnalysis();
            }
        }

        private void CmdSaveAnalysis_CommandExecute(object parameter)
        {
            // The id of the @main node is formatted into either message, so the user sees which
            // analysis is meant.
            String Id = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
            // Once a save has been confirmed, later saves show only a warning and do not prompt
            // again.
            if (_saved == true)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message15, Id),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Warning,
                    Title = this.GetProductI18nName()
                });
            }
            else
            {
                // The prompt sets only the message, leaving title, buttons and icon unset here.
                ShowMessageBoxEventArgs e = new ShowMessageBoxEventArgs
                {
                    Message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message14, Id)
                };
                this.ShowMessageBox(e);
                // The answer is read from the same args object after ShowMessageBox returns. Only
                // OK marks the analysis as saved; any other answer leaves _saved false, so the
                // next save prompts again.
                if (e.DialogResult == MessageBoxResult.OK)
                    _saved = true;
            }
        }

        /// <summary>
        /// Applies the bound-order and point-count checks, choosing the message title by product
        /// code. It then calls SimPvcurAnalysis and, on success, opens the results form without
        /// parameters, display mode or plot.
        /// </summary>
        private void CmdGo_CommandExecute(object parameter)
        {
            this.CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPvcur", null, null, null);
            Double? Lower = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.LOWER", "value"));
            Double? Upper = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.UPPER", "value"));
            Int32? Npoint = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NPOINT", "value"));

            if (Lower.HasValue && Upper.HasValue && (Lower.Value > Upper.Value))
            {
                // Only the message box title depends on the product code here.
                if (this.GetProductCode() == (int)ProductCode.Properties)
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_CalvoVan,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message23
                    });
                }
                else
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_LanroVex,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message24
                    });
                }
                return;
            } 
            if (Npoint.HasValue && Npoint.Value < 1)
            {
                if (this.GetProductCode() == (int)ProductCode.Properties)
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_CalvoVan,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message24
                    });
                }
                else
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_LanroVex,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message24
                    });
                }
                return;
            }

            if (this.SimPvcurAnalysis())
            {
                // Unlike the run command, no Parameters, DisplayMode or plot are set for this
                // results form.
                this.DisplayForm(new DisplayFormEventArgs
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResPvcur", LegacyFlags = 21, HelpId = 0, ShowPrompts = false,
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Stream_PV_Curve_Analysis_Results
                });
            }
        }

        private void CmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        #endregion

        #region Provides a chance to close instantiated forms and show warning message.
        public override bool OnViewClosing()
        {
            // Closes the curve results form with this page before the base class decides whether
            // closing may go on.
            this.CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPvcur", null, null, null);

            return base.OnViewClosing();
        }
        #endregion
    }
}
