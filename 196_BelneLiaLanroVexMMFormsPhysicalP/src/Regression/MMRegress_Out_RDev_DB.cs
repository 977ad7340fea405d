/*
 * A tab page shows six regression deviation results without letting them be edited, and it closes
 * when its command runs. The view model registers six properties, each with a DataPath that starts
 * at "@main.Output" and names one output. The getters read values through GetValue, and no setters
 * are declared. The page class sets ViewModelType before InitializeComponent. The close command is
 * built on its first read and calls CloseForm.
 */
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

using MMControls = BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Out_RDev_DB_ViewModel : MMControls.MMTabPageViewModel
    {
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built only on the first read and then cached, so every later read
                // returns the same instance.
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        /// <summary>
        /// The DataPath ties this property to the AARD output entry. The five declarations below
        /// use the same path form with another output name: RMSREL, MAX_DEV, AAD, RMS_DEV and
        /// AVG_DEV.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox6_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox6_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.AARD.@idx.#0" });
        public object MMTextBox6_VAR1
        {
            // The value is looked up from the registered declaration rather than a backing field,
            // and no setter exists, so a binding can only read it.
            get { return GetValue(MMTextBox6_VAR1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox5_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox5_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.RMSREL.@idx.#0" });
        public object MMTextBox5_VAR1
        {
            get { return GetValue(MMTextBox5_VAR1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox4_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox4_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.MAX_DEV.@idx.#0" });
        public object MMTextBox4_VAR1
        {
            get { return GetValue(MMTextBox4_VAR1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox3_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox3_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.AAD.@idx.#0" });
        public object MMTextBox3_VAR1
        {
            get { return GetValue(MMTextBox3_VAR1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox2_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox2_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.RMS_DEV.@idx.#0" });
        public object MMTextBox2_VAR1
        {
            get { return GetValue(MMTextBox2_VAR1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox1_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox1_VAR1", typeof(MMRegress_Out_RDev_DB_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.AVG_DEV.@idx.#0" });
        public object MMTextBox1_VAR1
        {
            get { return GetValue(MMTextBox1_VAR1_Property); }
        }

        #region OnClick Handlers


        void cmdClose_CommandExecute(object parameter)
        {
            // The command parameter is ignored, so closing works the same whatever the view
            // passes.
            this.CloseForm();
        }



        #endregion
    }

    [ProgId("MMRegress.MMRegress_Out_RDev_DB")]
    public partial class MMRegress_Out_RDev_DB : MMTabPage
    {
        #region Constructor & Destructor
        public MMRegress_Out_RDev_DB()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // while the markup loads.
            this.ViewModelType = typeof(MMRegress_Out_RDev_DB_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
}
