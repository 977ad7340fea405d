/*
 * Backs a diagnostics tab page. Its view model exposes four read-only values bound to TERM_LEVEL,
 * CONV_LEVEL, TVAR_LEVEL and VAR_LEVEL under "@main.Input", paired as the top and bottom values of
 * two sliders, plus a command that closes the form. The page class links to the view model only by
 * assigning its type in the constructor, before its components are initialized.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Diagno_ViewModel : MMTabPageViewModel
    {
        #region MMDblSlider1_top
        /// <summary>
        /// Registration binds the name "MMDblSlider1_top" to its data path. The getter below reads
        /// the value through GetValue and there is no setter, so nothing in this class writes the
        /// value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMDblSlider1_top_Property = CxvPropertyDeclaration.Register("MMDblSlider1_top", typeof(MMSqp_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TERM_LEVEL" });

        public object MMDblSlider1_top
        {
            get { return this.GetValue(MMDblSlider1_top_Property); }
        }
        #endregion

        #region MMDblSlider1_btm
        /// <summary>
        /// The other three slider properties follow the same pattern, differing only in the
        /// registered name and the data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMDblSlider1_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider1_btm", typeof(MMSqp_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CONV_LEVEL" });

        public object MMDblSlider1_btm
        {
            get { return this.GetValue(MMDblSlider1_btm_Property); }
        }
        #endregion

        #region MMDblSlider2_top
        public static readonly CxvPropertyDeclaration MMDblSlider2_top_Property = CxvPropertyDeclaration.Register("MMDblSlider2_top", typeof(MMSqp_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TVAR_LEVEL" });

        public object MMDblSlider2_top
        {
            get { return this.GetValue(MMDblSlider2_top_Property); }
        }
        #endregion

        #region MMDblSlider2_btm
        public static readonly CxvPropertyDeclaration MMDblSlider2_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider2_btm", typeof(MMSqp_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VAR_LEVEL" });

        public object MMDblSlider2_btm
        {
            get { return this.GetValue(MMDblSlider2_btm_Property); }
        }
        #endregion

        #region command_properties
        private ICommand _cmdClose_Command;
        /// <summary>
        /// The command is created lazily on the first get and cached in the field, so every later
        /// get returns the same instance.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        #endregion

        #region command_handlers
        /// <summary>
        /// The command parameter is ignored, and executing the command always closes the form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        #endregion
    }

    [ProgId("MMSqp.MMSqp_Diagno")]
    public partial class MMSqp_Diagno : MMTabPage
    {
        public MMSqp_Diagno()
        {
            this.ViewModelType = typeof(MMSqp_Diagno_ViewModel);
            InitializeComponent();
        }
    }
}
