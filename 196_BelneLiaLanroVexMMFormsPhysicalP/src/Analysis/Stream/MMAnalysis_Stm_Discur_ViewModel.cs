/*
 * Backs an input page for a stream distillation curve analysis, which shows a read-only stream
 * name and offers go and close commands. The go command has no input check: it closes any open
 * results form, runs SimDiscurAnalysis, and opens the results form only when that call returns
 * true. Closing the page also closes the results form.
 */
#region Using directives


using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;

using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;

#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_Discur_ViewModel : MMTabPageViewModel
    {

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

        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_streamname",
                typeof(MMAnalysis_Stm_Discur_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.STREAMNAME", DisplayedCase = CxsDisplayedCase.Lower, IsReadOnly = true });


        public object MMLBUText1_streamname
        {
            get { return GetValue(MMLBUText1_streamname_Property); }
        }

        private void CmdGo_CommandExecute(object parameter)
        {
            // The earlier results form is closed before the new run. This ProgId must match the
            // one passed in DisplayFormEventArgs and in OnViewClosing.
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResDiscur",null,null,null);

            if (SimExtensions.SimDiscurAnalysis(this))
            {
                DisplayFormEventArgs arg = new DisplayFormEventArgs()
                {
                    FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResDiscur",
                    ShortName = Resources.ShortName_Stream_Distillation_Curve_Results,
                    DisplayMode = DisplayFormMode.UserInterface | DisplayFormMode.Stream
                };

                // Hands the results form this form's expanded @main path under the key main.
                arg.Parameters.Add("main", ExpandDataPath("@main"));
                DisplayForm(arg);
            }
        }

        private void CmdClose_CommandExecute(object parameter)
        {
            CloseForm();

        }

        /// <summary>
        /// Removes this page's results form first, then defers to the base class for the closing
        /// decision.
        /// </summary>
        public override bool OnViewClosing()
        {
            CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResDiscur",null,null,null);
            return base.OnViewClosing();
        }

    }
}
