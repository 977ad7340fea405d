/*
 * Shows data-fit result values in a tab page. The view sets its view model type before loading its
 * XAML. The view model declares five read-only properties, each registered against a data path
 * under @main.Output, and exposes a command that closes the form.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Input;


namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    [ProgId("MMDataFit.MMDataFit_Result_db")]
    public partial class MMDataFit_Result_db : MMTabPage
    {

        #region
        public MMDataFit_Result_db()
            : base()
        {
            ViewModelType = typeof(MMDataFit_Result_db_ViewModel);
			InitializeComponent();
        }
        #endregion
    }


    // Implements partial view model definition for MMDataFit_Result_db.xaml

    public class MMDataFit_Result_db_ViewModel : MMTabPageViewModel
    {
        #region Property Declarations

        /// <summary>
        /// Each registration ties a property name and this view model type to a CxvVariableProperty
        /// whose DataPath picks the output value to read. The names do not follow the paths:
        /// lbtuMiss_display reads FIXOUT and lbtuMan_display reads ESTVALUE2.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMiss_display_Property = CxvPropertyDeclaration.Register("lbtuMiss_display", typeof(MMDataFit_Result_db_ViewModel),
             new CxvVariableProperty() { DataPath = "@main.Output.FIXOUT" } );

        public static readonly CxvPropertyDeclaration lbtuMan_display_Property = CxvPropertyDeclaration.Register("lbtuMan_display", typeof(MMDataFit_Result_db_ViewModel),
             new CxvVariableProperty() { DataPath = "@main.Output.ESTVALUE2" } );

        public static readonly CxvPropertyDeclaration lbtuRecin_display_Property = CxvPropertyDeclaration.Register("lbtuRecin_display", typeof(MMDataFit_Result_db_ViewModel),
             new CxvVariableProperty() { DataPath = "@main.Output.RECIN" } );

        public static readonly CxvPropertyDeclaration lbtuFixin_display_Property = CxvPropertyDeclaration.Register("lbtuFixin_display", typeof(MMDataFit_Result_db_ViewModel),
             new CxvVariableProperty() { DataPath = "@main.Output.FIXIN" } );

        public static readonly CxvPropertyDeclaration lbtuRecout_display_Property = CxvPropertyDeclaration.Register("lbtuRecout_display", typeof(MMDataFit_Result_db_ViewModel),
             new CxvVariableProperty() { DataPath = "@main.Output.RECOUT" } );

        #endregion
        #region Properties

        /// <summary>
        /// These wrappers have only getters, so bindings through them can read the registered
        /// values but cannot write them back. Each one returns the value from GetValue untyped, as
        /// object.
        /// </summary>
        public object lbtuMiss_display
        {
            get { return GetValue(lbtuMiss_display_Property); }
        }

        public object lbtuMan_display
        {
            get { return GetValue(lbtuMan_display_Property); }
        }

        public object lbtuRecin_display
        {
            get { return GetValue(lbtuRecin_display_Property); }
        }

        public object lbtuFixin_display
        {
            get { return GetValue(lbtuFixin_display_Property); }
        }

        public object lbtuRecout_display
        {
            get { return GetValue(lbtuRecout_display_Property); }
        }

        #endregion
        #region Commands

        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first access and cached, so every later read returns
                // the same instance.
                _cmdClose_Command = _cmdClose_Command ?? new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                return _cmdClose_Command;
            }
        }
        #endregion
        #region Command Methods
        private void cmdClose_CommandExecute(object parameter)
        {
			// The command parameter is ignored, and closing is left to the CloseForm method of the
			// base view model.
			CloseForm();
        }

		#endregion     

    }
}
