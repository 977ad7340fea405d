/*
 * Backs the Histor tab page with two Boolean settings and a close command. Each setting is
 * registered once as a static CxvPropertyDeclaration that links a data path to a YES/NO mapping,
 * and its instance property only reads that declaration back through GetValue. The command is
 * built on first read and its handler closes the form.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;


namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// ViewModel class of the accompanying View (MMSetup_Setup_Histor).
    /// </summary>
    public class MMSetup_Setup_Histor_ViewModel : MMTabPageViewModel
    {
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built on the first read and cached, so every later read returns
                // the same instance.
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return this._cmdClose_Command;
            }
        }

        private ICommand _cmdClose_Command;
    
	
        /// <summary>
        /// The stored text "YES" maps to true and "NO" to false, with true as the declared default.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkEchoInsert_var1_Property =
            CxvPropertyDeclaration.Register(
            "chkEchoInsert_var1",
            typeof(MMSetup_Setup_Histor_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Diagnostics.Input.INSERT",

                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
        
        /// <summary>
        /// There is no setter, so this property only reads the registered value through GetValue.
        /// </summary>
        public object chkEchoInsert_var1
        {
            get
            {
                return this.GetValue(chkEchoInsert_var1_Property);
            }
        }

        /// <summary>
        /// This uses the same YES/NO mapping and default as chkEchoInsert_var1, but a different
        /// data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
            CxvPropertyDeclaration.Register(
            "MMCheckBox1_var1",
            typeof(MMSetup_Setup_Histor_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Diagnostics.Input.SORTED",

                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = true
            });
        
        public object MMCheckBox1_var1
        {
            get
            {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }

        /// <summary>
        /// The parameter is ignored, and every invocation just calls CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
			CloseForm();
        }

}
}
