/*
 * Provides a tab page with read-only values and one command that opens another form. Each display
 * property is registered once as a static CxvPropertyDeclaration carrying a data path under
 * @main.Output. Its instance getter passes that declaration to the base class's GetValue and
 * returns what comes back. The command object is built on the first read of cmdInput_Command. When
 * run, it calls DisplayForm with fixed settings.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;
using BelneLia.LanroVex.Localization;
using UnityLocalization = Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    public class MMDataFit_Result_Summar_ViewModel : MMTabPageViewModel
    {
        #region Commands

        /// <summary>
        /// Stays null until the first read of cmdInput_Command, then holds the one command instance
        /// that every later read returns.
        /// </summary>
        private ICommand _cmdInput_Command;
        public ICommand cmdInput_Command
        {
            get
            {
                // The null check makes creation lazy. The first caller builds the
                // CxvDelegateCommand, and every later caller gets that same object back.
                if (_cmdInput_Command == null)
                {
                    _cmdInput_Command =
                        new CxvDelegateCommand<object>(cmdInput_CommandExecute);
                }
                return _cmdInput_Command;
            }
        }

        #endregion

        #region Properties
                  
	        /// <summary>
	        /// The static field is initialised once for the type. The registered name is the same
	        /// string as the instance property below, and the DataPath names the output value it is
	        /// tied to.
	        /// </summary>
	        public static readonly CxvPropertyDeclaration lbtuStat_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuStat_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.STAT_VAL",
                });


            /// <summary>
            /// There is no setter, so this property can only be read. Its value comes from GetValue
            /// with the matching declaration, so changing the DataPath above changes what this
            /// returns.
            /// </summary>
            public object lbtuStat_display
            {
                get { return GetValue(lbtuStat_display_Property); }
            } 
            public static readonly CxvPropertyDeclaration lbtuCrit_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuCrit_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.CRIT_VAL",
                });


            public object lbtuCrit_display
            {
                get { return GetValue(lbtuCrit_display_Property); }
            } 
            public static readonly CxvPropertyDeclaration lbtuFinal_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuFinal_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FINAL_VAL",
                });


            public object lbtuFinal_display
            {
                get { return GetValue(lbtuFinal_display_Property); }
            } 
            /// <summary>
            /// This path ends in INIT_VAL2, so the value read here is the one stored under that
            /// exact key.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuInit_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuInit_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.INIT_VAL2",
                });


            public object lbtuInit_display
            {
                get { return GetValue(lbtuInit_display_Property); }
            } 
            /// <summary>
            /// Follows the same registration pattern, tied to the INT_NO output path.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuNo_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuNo_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.INT_NO",
                });


            public object lbtuNo_display
            {
                get { return GetValue(lbtuNo_display_Property); }
            } 
            public static readonly CxvPropertyDeclaration lbtuNpass_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuNpass_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.NPASSES",
                });


            public object lbtuNpass_display
            {
                get { return GetValue(lbtuNpass_display_Property); }
            } 
            /// <summary>
            /// Tied to FUNC_EVAL, and the one below is tied to GRAD_EVAL. Both are read only
            /// through their getters.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFunc_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuFunc_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.FUNC_EVAL",
                });


            public object lbtuFunc_display
            {
                get { return GetValue(lbtuFunc_display_Property); }
            } 
            public static readonly CxvPropertyDeclaration lbtuGrad_display_Property =
                CxvPropertyDeclaration.Register(
                "lbtuGrad_display",
                typeof(MMDataFit_Result_Summar_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.GRAD_EVAL",
                });


            public object lbtuGrad_display
            {
                get { return GetValue(lbtuGrad_display_Property); }
            } 
        #endregion

        #region Events

        /// <summary>
        /// The parameter supplied by the command is ignored. Each run opens the same form,
        /// identified by FormProgId, with the same help file, help id and prompt setting. ShortName
        /// is taken from the localization resources rather than a literal string.
        /// </summary>
        private void cmdInput_CommandExecute(object parameter)
        {

            DisplayForm(new DisplayFormEventArgs()
            {
                FormProgId = "MMDataFit.MMDataFit_Result_db",
                LegacyFlags = 0,
                HelpFile = "mdanmstr.hlp",
                HelpId = 358,
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_ReconciledInputSummary
            });

        }

        #endregion

    }

}
