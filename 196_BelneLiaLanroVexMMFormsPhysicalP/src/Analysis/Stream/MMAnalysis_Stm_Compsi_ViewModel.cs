/*
 * Backs an input page for a stream composition analysis. Four YES/NO flags and a read-only stream
 * name are bound to entries under @main.Input, and two commands drive the page. The go command
 * closes any open results form and reads the four flags back from the data. If every flag is NO,
 * it stops with a message. Otherwise it runs the analysis and, on success, opens the results form.
 * The results form is also closed when this page closes.
 */
#region Using directives


using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;

using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;

#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_Compsi_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Created on the first read of CmdGo_Command and reused after that, so every binding gets
        /// the same command instance.
        /// </summary>
        private ICommand _CmdGo_Command;
        public ICommand CmdGo_Command
        {
            get
            {
                if (_CmdGo_Command == null)
                {
                    _CmdGo_Command = new CxvDelegateCommand<object>(CmdGo_CommandExecute);
                }
                return _CmdGo_Command;
            }
        }

        private ICommand _CmdClose_Command;
        public ICommand CmdClose_Command
        {
            get
            {
                if (_CmdClose_Command == null)
                {
                    _CmdClose_Command = new CxvDelegateCommand<object>(CmdClose_CommandExecute);
                }
                return _CmdClose_Command;
            }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxparpres_parpres_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxparpres_parpres",
                typeof(MMAnalysis_Stm_Compsi_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.PARPRES", TrueValue = "YES", FalseValue = "NO" });


        /// <summary>
        /// Getter only. The value comes from GetValue on the registered declaration, not from a
        /// backing field.
        /// </summary>
        public object MMCheckBoxparpres_parpres
        {
            get { return GetValue(MMCheckBoxparpres_parpres_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxstandard_standard_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxstandard_standard",
                typeof(MMAnalysis_Stm_Compsi_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.STANDARD", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxstandard_standard
        {
            get { return GetValue(MMCheckBoxstandard_standard_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxmass_mass_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxmass_mass",
                typeof(MMAnalysis_Stm_Compsi_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.MASS", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxmass_mass
        {
            get { return GetValue(MMCheckBoxmass_mass_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxmole_mole_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxmole_mole",
                typeof(MMAnalysis_Stm_Compsi_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.MOLE", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxmole_mole
        {
            get { return GetValue(MMCheckBoxmole_mole_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_streamname",
                typeof(MMAnalysis_Stm_Compsi_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.STREAMNAME", DisplayedCase = CxsDisplayedCase.Lower, IsReadOnly = true });


        public object MMLBUText1_streamname
        {
            get { return GetValue(MMLBUText1_streamname_Property); }
        }

        private void CmdGo_CommandExecute(object parameter)
        {
            // Closing any earlier results form happens before validation, so a run that stops on
            // the message below still leaves no old results on screen. This ProgId must stay
            // identical to the one in DisplayFormEventArgs and in OnViewClosing.
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResCompsi",null,null,null);

            // Each flag is read from the value of its data entry and converted to text, giving the
            // YES or NO strings written by the checkbox properties.
            string molePath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MOLE", "value"));
            string massPath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MASS", "value"));
            string stdPath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.STANDARD", "value"));
            string parpresPath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PARPRES", "value"));


            // Only the exact text NO counts as unset. With MOLE=NO, MASS=NO, STANDARD=YES and
            // PARPRES=NO, the test is false and the run goes ahead. Only all four being NO blocks
            // it.
            if (molePath == "NO" && massPath == "NO" && stdPath == "NO" && parpresPath == "NO" )
            {
                // Product code 2 changes only the title resource. The message, OK button and Hand
                // icon are the same in both branches.
                if (GetProductCode() == 2)
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs()
                    {
                        Title = Resources.MsgBox_Title_CalvoVan,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Hand,
                        Message = Resources.MsgBox_Message25
                    });
                }
                else
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs()
                    {
                        Title = Resources.MsgBox_Title_LanroVex,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Hand,
                        Message = Resources.MsgBox_Message25
                    });
                }
                // Leaves without running the analysis or opening any form.
                return;
            }

            // Runs the analysis through SimExtensions with this view model. A false result ends
            // the command with no results form opened.
            if (SimExtensions.SimCompsiAnalysis(this))
            {
                DisplayFormEventArgs arg = new DisplayFormEventArgs()
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResCompsi",
                    ShortName = Resources.ShortName_Stream_Composition_Analysis_Results,
                    DisplayMode = DisplayFormMode.UserInterface | DisplayFormMode.Stream
                };

                // The results form receives this form's expanded @main path under the key main.
                // Its display mode combines the UserInterface and Stream flags.
                arg.Parameters.Add("main", ExpandDataPath("@main"));
                DisplayForm(arg);
            }
        }

        private void CmdClose_CommandExecute(object parameter)
        {
            CloseForm();

        }

        /// <summary>
        /// Closes the results form this page may have opened, then returns whatever the base class
        /// decides about letting the view close.
        /// </summary>
        public override bool OnViewClosing()
        {
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResCompsi",null,null,null);
            return base.OnViewClosing();
        }

    }
}
