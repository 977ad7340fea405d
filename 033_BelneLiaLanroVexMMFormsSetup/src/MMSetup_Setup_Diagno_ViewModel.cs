/*
 * View model for a diagnostics tab that exposes five pairs of read-only values and two commands.
 * Each property reads its value through GetValue from a declaration registered once, statically,
 * with a data path under @main.Diagnostics.Input. Each command opens a further form through
 * DisplayForm from the base view model. It identifies the form by its ProgId string and supplies a
 * help topic and a localized short name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Setup
{
    #region MMSetup_Setup_Diagno_ViewModel
    /// <summary>
    /// MMSetup_Setup_Diagno_ViewModel
    /// </summary>
    public class MMSetup_Setup_Diagno_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MMSetup_Setup_Diagno_ViewModel()
        {
        }
        #endregion

        #region VariableDeclarations

        /// <summary>
        /// Diagnostics
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldConverg_var1_Property = CxvPropertyDeclaration.Register("dsldConverg_var1", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.T_CONV_LEVEL" });
        /// <summary>
        /// Each of the five pairs has a var1 bound to a path starting with T_ and a var2 bound to a
        /// related path. The path names do not always match the property names: dsldStream uses
        /// T_STRM_LEVEL with STREAM_LEVEL, dsldPhysical uses PROP_LEVEL, and dsldInputTrans uses
        /// SYS_LEVEL.
        /// </summary>
        public object dsldConverg_var1 { get { return GetValue(dsldConverg_var1_Property); } }

        /// <summary>
        /// @main.Diagnostics.Input.CONV_LEVEL
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldConverg_var2_Property = CxvPropertyDeclaration.Register("dsldConverg_var2", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.CONV_LEVEL" });
        /// <summary>
        /// There is no setter, so the view can only read this value through the property. The
        /// stored value lives behind the registered declaration.
        /// </summary>
        public object dsldConverg_var2 { get { return GetValue(dsldConverg_var2_Property); } }

        /// <summary>
        /// Diagnostics
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldStream_var1_Property = CxvPropertyDeclaration.Register("dsldStream_var1", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.T_STRM_LEVEL" });
        public object dsldStream_var1 { get { return GetValue(dsldStream_var1_Property); } }

        /// <summary>
        /// @main.Diagnostics.Input.STREAM_LEVEL
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldStream_var2_Property = CxvPropertyDeclaration.Register("dsldStream_var2", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.STREAM_LEVEL" });
        public object dsldStream_var2 { get { return GetValue(dsldStream_var2_Property); } }

        /// <summary>
        /// Diagnostics
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldPhysical_var1_Property = CxvPropertyDeclaration.Register("dsldPhysical_var1", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.T_PROP_LEVEL" });
        /// <summary>
        /// The physical pair reads the PROP_LEVEL paths, not paths named after "Physical".
        /// </summary>
        public object dsldPhysical_var1 { get { return GetValue(dsldPhysical_var1_Property); } }

        /// <summary>
        /// @main.Diagnostics.Input.PROP_LEVEL
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldPhysical_var2_Property = CxvPropertyDeclaration.Register("dsldPhysical_var2", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.PROP_LEVEL" });
        public object dsldPhysical_var2 { get { return GetValue(dsldPhysical_var2_Property); } }

        /// <summary>
        /// Diagnostics
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldSimulation_var1_Property = CxvPropertyDeclaration.Register("dsldSimulation_var1", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.T_SIM_LEVEL" });
        public object dsldSimulation_var1 { get { return GetValue(dsldSimulation_var1_Property); } }

        /// <summary>
        /// @main.Diagnostics.Input.SIM_LEVEL
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldSimulation_var2_Property = CxvPropertyDeclaration.Register("dsldSimulation_var2", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.SIM_LEVEL" });
        public object dsldSimulation_var2 { get { return GetValue(dsldSimulation_var2_Property); } }

        /// <summary>
        /// Diagnostics
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldInputTrans_var1_Property = CxvPropertyDeclaration.Register("dsldInputTrans_var1", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.T_SYS_LEVEL" });
        /// <summary>
        /// The input-translation pair reads the SYS_LEVEL paths.
        /// </summary>
        public object dsldInputTrans_var1 { get { return GetValue(dsldInputTrans_var1_Property); } }

        /// <summary>
        /// @main.Diagnostics.Input.SYS_LEVEL
        /// </summary>
        public static readonly CxvPropertyDeclaration dsldInputTrans_var2_Property = CxvPropertyDeclaration.Register("dsldInputTrans_var2", typeof(MMSetup_Setup_Diagno_ViewModel), new CxvVariableProperty { DataPath = "@main.Diagnostics.Input.SYS_LEVEL" });
        public object dsldInputTrans_var2 { get { return GetValue(dsldInputTrans_var2_Property); } }


        #endregion
        #region CommandDeclarations

        /// <summary>		
        /// Command cmdDialogOptions
        /// </summary>
        private ICommand _cmdDialogOptions_Command;
        /// <summary>
        /// The command is built on the first read and cached in the backing field. Every later read
        /// returns that same instance, so repeated binding lookups do not create new commands.
        /// </summary>
        public ICommand cmdDialogOptions_Command { get { if (_cmdDialogOptions_Command == null) _cmdDialogOptions_Command = new CxvDelegateCommand<object>(cmdDialogOptions_CommandExecute); return _cmdDialogOptions_Command; } }

        /// <summary>		
        /// Command cmdHistoryOptions
        /// </summary>
        private ICommand _cmdHistoryOptions_Command;
        /// <summary>
        /// Lazy creation and caching follow the same pattern as cmdDialogOptions_Command.
        /// </summary>
        public ICommand cmdHistoryOptions_Command { get { if (_cmdHistoryOptions_Command == null) _cmdHistoryOptions_Command = new CxvDelegateCommand<object>(cmdHistoryOptions_CommandExecute); return _cmdHistoryOptions_Command; } }
        #endregion

        #region CommandHandlers

        /// <summary>
        /// Command cmdDialogOptions Execute Handler
        /// </summary>
        /// <param name="parameter">command parameter </param>
        private void cmdDialogOptions_CommandExecute(object parameter)
        {
            // The command parameter is ignored. "MMSetup.MMSetup_Setup_Dialog" matches the ProgId
            // declared on the MMSetup_Setup_Dialog page, so this opens that page. Its view model
            // shows further diagnostic level pairs and a close command. The help topic is 290 in
            // setup.hlp, and the short name comes from the localized resource
            // MMSetup_Setup_Diagno_Display1.
            this.DisplayForm(new DisplayFormEventArgs
            {
                FormProgId = @"MMSetup.MMSetup_Setup_Dialog",
                LegacyFlags = 0,
                HelpId = 290,
                HelpFile = @"setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Setup_Diagno_Display1,
            });
        }


        /// <summary>
        /// Command cmdHistoryOptions Execute Handler
        /// </summary>
        /// <param name="parameter">command parameter </param>
        private void cmdHistoryOptions_CommandExecute(object parameter)
        {
            // The command parameter is ignored. The form is located only through the ProgId string
            // "MMSetup.MMSetup_Setup_Histor". It uses help topic 5048 in the same setup.hlp file
            // and the localized short name MMSetup_Setup_Diagno_Display2.
            this.DisplayForm(new DisplayFormEventArgs
            {
                FormProgId = @"MMSetup.MMSetup_Setup_Histor",
                LegacyFlags = 0,
                HelpId = 5048,
                HelpFile = @"setup.hlp",
                ShowPrompts = true,
                ShortName = WpfFormsResources.MMSetup_Setup_Diagno_Display2,
            });
        }
        #endregion
    }
    #endregion
}
