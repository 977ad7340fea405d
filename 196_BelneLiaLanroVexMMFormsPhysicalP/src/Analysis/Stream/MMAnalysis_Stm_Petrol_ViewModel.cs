/*
 * Backs an input page for a stream petroleum analysis. Five YES/NO flags and a read-only stream
 * name are bound to entries under @main.Input. The go command closes any open results form and
 * checks that at least one of MOLE, MASS and VOLUME is not NO, showing a message and stopping
 * otherwise. It then runs SimPetrolAnalysis and, if that returns true, opens the results form. The
 * results form is also closed when the page closes.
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
    public class MMAnalysis_Stm_Petrol_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Built on the first read and cached, so repeated bindings share one command object.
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

        public static readonly CxvPropertyDeclaration MMCheckBoxtrans_trans_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxtrans_trans",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.TRANS", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxtrans_trans
        {
            get { return GetValue(MMCheckBoxtrans_trans_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxthermody_thermody_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxthermody_thermody",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.THERMODY", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxthermody_thermody
        {
            get { return GetValue(MMCheckBoxthermody_thermody_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxvolume_volume_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxvolume_volume",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.VOLUME", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxvolume_volume
        {
            get { return GetValue(MMCheckBoxvolume_volume_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxmass_mass_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxmass_mass",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.MASS", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxmass_mass
        {
            get { return GetValue(MMCheckBoxmass_mass_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBoxmole_mole_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBoxmole_mole",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvBooleanProperty() { DataPath = "@main.Input.MOLE", TrueValue = "YES", FalseValue = "NO" });


        public object MMCheckBoxmole_mole
        {
            get { return GetValue(MMCheckBoxmole_mole_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_streamname",
                typeof(MMAnalysis_Stm_Petrol_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.STREAMNAME", DisplayedCase = CxsDisplayedCase.Lower, IsReadOnly = true });


        public object MMLBUText1_streamname
        {
            get { return GetValue(MMLBUText1_streamname_Property); }
        }

        private void CmdGo_CommandExecute(object parameter)
        {
            // Runs before validation, so old results disappear even when the run is refused. The
            // same ProgId must appear in DisplayFormEventArgs and in OnViewClosing.
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPetrol",null,null,null);

            // Each value is read from its data entry and converted to text for comparison with NO.
            string molePath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MOLE", "value"));
            string massPath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.MASS", "value"));
            string volPath = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VOLUME", "value"));


            // Only three flags are tested. With TRANS=YES, THERMODY=YES and MOLE, MASS and VOLUME
            // all NO, the message is still shown and the analysis does not run. Any text other
            // than exactly NO counts as selected.
            if (molePath == "NO" && massPath == "NO" && volPath == "NO" )
            {
                // Product code 2 selects a different title resource only. The message, button and
                // icon are the same.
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
                // Stops without running the analysis.
                return;
            }

            // A false return from SimPetrolAnalysis skips opening the results form without any
            // further message.
            if (SimExtensions.SimPetrolAnalysis(this))
            {
                DisplayFormEventArgs arg = new DisplayFormEventArgs()
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResPetrol",
                    ShortName = Resources.ShortName_Stream_Petroleum_Analysis_Results,
                    DisplayMode = DisplayFormMode.UserInterface | DisplayFormMode.Stream
                };

                // The results form gets this form's expanded @main path under the key main.
                arg.Parameters.Add("main", ExpandDataPath("@main"));
                DisplayForm(arg);
            }
        }

        /// <summary>
        /// Closes only this page. An open results form is handled by OnViewClosing if the close
        /// goes through it.
        /// </summary>
        private void CmdClose_CommandExecute(object parameter)
        {
            CloseForm();

        }

        /// <summary>
        /// Closes the results form first, then returns the base class's decision on whether the
        /// view may close.
        /// </summary>
        public override bool OnViewClosing()
        {
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResPetrol",null,null,null);
            return base.OnViewClosing();
        }

    }
}
