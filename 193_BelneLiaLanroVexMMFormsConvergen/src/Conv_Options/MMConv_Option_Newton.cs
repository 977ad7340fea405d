/*
 * Defines the view model and COM-registered tab page for a form of settings bound to the
 * @main.Input paths OPT_N_JAC, RED_FACTOR, REINIT, NEW_WAIT, NEW_MAXIT, NEW_MAXPASS and NEW_XTOL.
 * Settings are static CxvPropertyDeclaration registrations on the view model type, exposed through
 * getter-only wrappers that call GetValue. A two-option group sets OPT_N_JAC, and the RED_FACTOR
 * and REINIT fields each carry an enable test on its own data path. The one command fills a
 * DisplayFormEventArgs naming the page registered as MMConv_Options.MMConv_Option_NAdvan and
 * passes it to DisplayForm, which is how this page leads to that one.
 */
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xaml;
using Microsoft.Win32;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    //class exposed to localization process
    public class MMConv_Option_Newton_ViewModel : MMTabPageViewModel
    {
        #region Define MMConv_Option_Newton_ViewModel properties
        /// <summary>
        /// Stays null until the first read of cmdAdvanced_Command; from then on every read returns
        /// this same instance.
        /// </summary>
        private ICommand _cmdAdvanced_Command;
        public ICommand cmdAdvanced_Command
        {
            get
            {
                if (_cmdAdvanced_Command == null)
                    _cmdAdvanced_Command = new CxvDelegateCommand<object>(cmdAdvanced_CommandExecute);
                return _cmdAdvanced_Command;
            }
        }
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
              CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvMultiMapProperty
                                    {
                                        Variables =
                                            {
                                                new CxvMultiMapVariable
                                                {
                                                    // Both options name this variable through their
                                                    // Variable field, so renaming it means changing
                                                    // those two entries as well.
                                                    Name = "MMOptionGroup1_var1",
                                                    DataPath = "@main.Input.OPT_N_JAC"
                                                }
                                            },
                                        Options =
                                            {
                                                new CxvMultiMapOption
                                                {
                                                    // Display is the English text and DisplayResourceKey
                                                    // the key of its localized resource entry.
                                                    Display = "Reduction factor",
                                                    DisplayResourceKey = "MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Reduction_factor",
                                                    Value = "MMOptionGroup1_MultiMapOption_1",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue 
                                                        { Variable = "MMOptionGroup1_var1" , Value = "RED-FACTOR" }
                                                    }
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Iterations to reuse Jacobian",
                                                    DisplayResourceKey = "MMConv_Option_Newton_ViewModel__CxvMultiMapOption_Display_Iterations_to_reuse_Jacobian",
                                                    Value = "MMOptionGroup1_MultiMapOption_2",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue 
                                                        { Variable = "MMOptionGroup1_var1" , Value = "REUSE-ITNS" }
                                                    }
                                                }
                                            }
                                });
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuXtol_display_Property =
              CxvPropertyDeclaration.Register("lbtuXtol_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty
                                { DataPath = "@main.Input.RED_FACTOR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NJAC1" }});
        public object lbtuXtol_display
        {
            get { return GetValue(lbtuXtol_display_Property); }
        }
        public static readonly CxvPropertyDeclaration spnReinit_display_Property =
              CxvPropertyDeclaration.Register("spnReinit_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty
                                { DataPath = "@main.Input.REINIT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NJAC2" }});
        public object spnReinit_display
        {
            get { return GetValue(spnReinit_display_Property); }
        }
        /// <summary>
        /// NEW_WAIT, NEW_MAXIT, NEW_MAXPASS and NEW_XTOL are declared with only a DataPath, so none
        /// of them has an enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWait_display_Property =
              CxvPropertyDeclaration.Register("spnWait_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.NEW_WAIT" });
        public object spnWait_display
        {
            get { return GetValue(spnWait_display_Property); }
        }
        public static readonly CxvPropertyDeclaration spnNewMaxit_display_Property =
              CxvPropertyDeclaration.Register("spnNewMaxit_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.NEW_MAXIT" });
        public object spnNewMaxit_display
        {
            get { return GetValue(spnNewMaxit_display_Property); }
        }
        public static readonly CxvPropertyDeclaration spnMaxpass_display_Property =
              CxvPropertyDeclaration.Register("spnMaxpass_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.NEW_MAXPASS" });
        public object spnMaxpass_display
        {
            get { return GetValue(spnMaxpass_display_Property); }
        }
        /// <summary>
        /// A new setting would follow the same two parts: a static declaration registered with this
        /// type and a getter-only wrapper passing it to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNewXtol_display_Property =
              CxvPropertyDeclaration.Register("lbtuNewXtol_display",
                                typeof(MMConv_Option_Newton_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.NEW_XTOL" });
        public object lbtuNewXtol_display
        {
            get { return GetValue(lbtuNewXtol_display_Property); }
        }
        #endregion

        #region Define existing commands
        /// <summary>
        /// Ignores its parameter, builds the request and opens the other form by its ProgId string
        /// rather than by its type.
        /// </summary>
        private void cmdAdvanced_CommandExecute(object parameter)
        {
            var displayFormEventArgs = new DisplayFormEventArgs();
            // The request names the page in MMConv_Option_NAdvan.cs only while this string equals
            // the ProgId attribute on that class.
            displayFormEventArgs.FormProgId = "MMConv_Options.MMConv_Option_NAdvan";
            displayFormEventArgs.LegacyFlags = 0;
            displayFormEventArgs.HelpId = 49;
            displayFormEventArgs.HelpFile = "converge.hlp";
            displayFormEventArgs.ShowPrompts = true;
            // A fresh three-entry array, NTTE, NTRA and NQMIN, is built on each execution and sent
            // with the request.
            displayFormEventArgs.CompleteDataPaths = new string[] { "NTTE", "NTRA", "NQMIN" };
            // ShortName is looked up from the localization resources, while FormProgId and
            // HelpFile above are literals.
            displayFormEventArgs.ShortName = Resources.MMConv_Option_Newton_ViewModel__AdvancedParametersForm_ShortName;
            // Every field is set before this call, so DisplayForm receives the fully filled
            // argument object.
            DisplayForm(displayFormEventArgs);
        }
        #endregion
    }

    //class exposed in the COM registry
    [ProgId( "MMConv_Options.MMConv_Option_Newton" )]
    public partial class MMConv_Option_Newton : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// Besides setting the view model type, the constructor only builds the components, and all
        /// settings logic lives in the view model above.
        /// </summary>
        public MMConv_Option_Newton()
        {
            // As in the advanced page, ViewModelType is assigned ahead of InitializeComponent so
            // the type is in place when initialization runs.
            ViewModelType = typeof (MMConv_Option_Newton_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
