/*
 * Backs the stream point analysis page. It binds five YES/NO checkboxes and a read-only stream
 * name to nodes under @main.Input, and runs the analysis on Go. Go first closes any open point
 * results form, then reads the MOLE, MASS and VOLUME flags. If all three are NO, it shows a stop
 * message and ends. Otherwise it calls SimPointAnalysis and opens the results form only when that
 * returns true. OnViewClosing closes the same results form when the page closes.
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
    public class MMAnalysis_Stm_Point_ViewModel : MMTabPageViewModel
    {

        #region Dependency Property Declarations
        /// <summary>
        /// Each checkbox property maps its checked state to the text YES or NO at its data path.
        /// CmdGo_CommandExecute compares against exactly these strings, so changing TrueValue or
        /// FalseValue here would break that check.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBoxtrans_trans_Property
        = CxvPropertyDeclaration.Register(
            "MMCheckBoxtrans_trans", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.TRANS",
                TrueValue = "YES",
                FalseValue = "NO"
            }
        );
        public static readonly CxvPropertyDeclaration MMCheckBoxthermody_thermody_Property
        = CxvPropertyDeclaration.Register(
            "MMCheckBoxthermody_thermody", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.THERMODY",
                TrueValue = "YES",
                FalseValue = "NO"
            }
        );
        public static readonly CxvPropertyDeclaration MMCheckBoxvolume_volume_Property
        = CxvPropertyDeclaration.Register(
            "MMCheckBoxvolume_volume", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.VOLUME",
                TrueValue = "YES",
                FalseValue = "NO"
            }
        );
        public static readonly CxvPropertyDeclaration MMCheckBoxmass_mass_Property
        = CxvPropertyDeclaration.Register(
            "MMCheckBoxmass_mass", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.MASS",
                TrueValue = "YES",
                FalseValue = "NO"
            }
        );
        public static readonly CxvPropertyDeclaration MMCheckBoxmole_mole_Property
        = CxvPropertyDeclaration.Register(
            "MMCheckBoxmole_mole", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.MOLE",
                TrueValue = "YES",
                FalseValue = "NO"
            }
        );
        /// <summary>
        /// Read-only and shown in upper case, so the page displays the stream name but cannot edit
        /// it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property
        = CxvPropertyDeclaration.Register(
            "MMLBUText1_streamname", typeof(MMAnalysis_Stm_Point_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.STREAMNAME",
                DisplayedCase = CxsDisplayedCase.UpperCase,
                IsReadOnly = true
            }
        );
        #endregion
        #region Command Objects
        private ICommand _CmdGo_Command;
        public ICommand CmdGo_Command
        {
            get
            {
                // Built on the first get and cached in the field, so every later read returns the
                // same command instance.
                if (_CmdGo_Command == null)
                    _CmdGo_Command = new CxvDelegateCommand<object>(CmdGo_CommandExecute);
                return _CmdGo_Command;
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
        /// <summary>
        /// Read-only wrappers for binding; each returns the value held for its registered
        /// declaration.
        /// </summary>
        public object MMCheckBoxtrans_trans
        {
            get { return this.GetValue(MMCheckBoxtrans_trans_Property); }
        }
        public object MMCheckBoxthermody_thermody
        {
            get { return this.GetValue(MMCheckBoxthermody_thermody_Property); }
        }
        public object MMCheckBoxvolume_volume
        {
            get { return this.GetValue(MMCheckBoxvolume_volume_Property); }
        }
        public object MMCheckBoxmass_mass
        {
            get { return this.GetValue(MMCheckBoxmass_mass_Property); }
        }
        public object MMCheckBoxmole_mole
        {
            get { return this.GetValue(MMCheckBoxmole_mole_Property); }
        }
        public object MMLBUText1_streamname
        {
            get { return this.GetValue(MMLBUText1_streamname_Property); }
        }
        #endregion
        #region Command Executions

        private void CmdGo_CommandExecute(object parameter)
        {
            // Closes any results form from an earlier run first, so a failed check or failed
            // analysis below leaves no old results on screen beside changed inputs.
            this.CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPoint", null, null, null);
            // The flags are read straight from the data nodes, not through the bound properties;
            // each holds the YES or NO text from the checkbox mapping.
            String MOLE = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.MOLE", "value"));
            String MASS = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.MASS", "value"));
            String VOLUME = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.VOLUME", "value"));

            // At least one of mole, mass or volume must be selected, and only an exact NO counts
            // as unselected. For example, MOLE = YES, MASS = NO, VOLUME = NO passes on to the
            // analysis. TRANS and THERMODY play no part in this check.
            if (MOLE == "NO" && MASS == "NO" && VOLUME == "NO")
            {
                // Only the title depends on the product code; both branches show the same stop
                // message.
                if (this.GetProductCode() == (int)ProductCode.Properties)
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_CalvoVan,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message25
                    });
                }
                else
                {
                    this.ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_LanroVex,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Stop,
                        Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message25
                    });
                }
                return;
            }

            // The results form opens only when SimPointAnalysis returns true; a false return ends
            // the command with no further message from this method.
            if (this.SimPointAnalysis())
            {
                DisplayFormEventArgs e = new DisplayFormEventArgs
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResPoint",
                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Stream_Point_Analysis_Results,
                    DisplayMode = DisplayFormMode.MultipleInstanceOverlay | DisplayFormMode.AutoClose
                };
                // Passes the expanded @main node under the key main, so the results form reads the
                // same data the analysis used.
                e.Parameters.Add("main", this.ExpandDataPath("@main"));
                this.DisplayForm(e);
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
            // Mirrors the close at the start of Go: the point results form is closed with this
            // page before the base class decides whether closing may go on.
            this.CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPoint", null, null, null);

            return base.OnViewClosing();
        }
        #endregion
    }
}
