/*
 * Holds two WPF code-behinds and one view model for the XSLBas options. MMEOConv_XSLBas is a tab
 * template, and MMEOConv_XSLBas_Basic is a tab page that uses MMEOConv_XSLBas_Basic_ViewModel.
 * That view model binds spin boxes and text fields to the .@mode sub-path of several @main.Input
 * variables, and binds an advanced combo to MAXITER_X, with its selection taken from a "mode"
 * parameter property. A reset command writes null through ResolveUpdateViewPropertyPath to six of
 * the bound values and leaves the combo's two properties untouched.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Interaction logic for MMEOConv_XSLBas.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_XSLBas")]
    public partial class MMEOConv_XSLBas : MMTabTemplate
    {
        /// <summary>
        /// The template assigns MMEOConv_XSLBas_ViewModel as its view model type, which is a
        /// different type from the Basic view model defined below; it does this before
        /// InitializeComponent.
        /// </summary>
        public MMEOConv_XSLBas()
        {
            ViewModelType = typeof(MMEOConv_XSLBas_ViewModel);
            this.InitializeComponent();
        }


    }
    public class MMEOConv_XSLBas_Basic_ViewModel : MMTabPageViewModel
    {
        #region Command Properties

        /// <summary>
        /// Backing field for the reset command; it stays null until CmdReset_Command is first read.
        /// </summary>
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            // The command is created once on the first read and cached. Executing it runs
            // CmdReset_CommandExecute, which ignores the parameter it receives.
            get { return _CmdReset_Command != null ? _CmdReset_Command : _CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute); }

        }

        #endregion //Command Properties

        #region Dependency Properties
        /// <summary>
        /// Six declarations here bind to a ".@mode" sub-path, and the reset command clears each of
        /// them by name. A new one added here is not reset unless it is also listed in that
        /// handler.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.RELMIPITER.@mode" });
        public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.MAXMIPITER.@mode" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.OBJCNVGTOL.@mode" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.RESCNVGTOL.@mode" });
        /// <summary>
        /// This is a parameter property named "mode" rather than a data path. MMAdvCombo1_var1
        /// reads its Value as the combo's selected item.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvParameterProperty(){ Parameter = "mode" });
        /// <summary>
        /// The combo draws its items from MAXITER_X, takes its selection from
        /// MMAdvCombo1_var2.Value, and lists ENTXSLP1 as its entered path and XSLPBAS as its
        /// complete path. MMSpinBox3_var1 binds to the .@mode sub-path of this same MAXITER_X
        /// variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvAdvCollectionProperty(){ DataPath = "@main.Input.MAXITER_X", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTXSLP1" }, CompletePaths = { "XSLPBAS" } });
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.MINITER_X.@mode" });
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMEOConv_XSLBas_Basic_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.MAXITER_X.@mode" });

        public object MMSpinBox2_var1
        {
            get
            {
                return GetValue(MMSpinBox2_var1_Property);
            }
        }
        public object MMSpinBox4_var1
        {
            get
            {
                return GetValue(MMSpinBox4_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        public object MMAdvCombo1_var2
        {
            get
            {
                return GetValue(MMAdvCombo1_var2_Property);
            }
        }
        public object MMAdvCombo1_var1
        {
            get
            {
                return GetValue(MMAdvCombo1_var1_Property);
            }
        }
        public object MMSpinBox1_var1
        {
            get
            {
                return GetValue(MMSpinBox1_var1_Property);
            }
        }
        public object MMSpinBox3_var1
        {
            get
            {
                return GetValue(MMSpinBox3_var1_Property);
            }
        }

        #endregion //Dependency Properties
        #region Private Functions

        /// <summary>
        /// Writes null to each property's ".Value" path in turn. Each path string is a registered
        /// name plus ".Value", so renaming a property means editing its string here too.
        /// MMAdvCombo1_var1 and MMAdvCombo1_var2 are not in the list, so the combo's selection is
        /// not cleared by a reset.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
        }

        #endregion //Private Functions



    }

    /// <summary>
    /// Interaction logic for MMEOConv_XSLBas_Basic.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_XSLBas_Basic")]
    public partial class MMEOConv_XSLBas_Basic : MMTabPage
    {
        public MMEOConv_XSLBas_Basic()
        {
            // This page uses MMEOConv_XSLBas_Basic_ViewModel, the view model defined above, and
            // assigns it before InitializeComponent runs.
            ViewModelType = typeof(MMEOConv_XSLBas_Basic_ViewModel);
            this.InitializeComponent();
        }


    }
}
