/*
 * Provides the Advanced tab of the Broyden input form as a tab page plus its view model. The view
 * model registers static declarations that bind each value to a path under @main.Input. Each
 * instance property only reads its declaration through GetValue, so the data path, enablement test
 * or option mapping lives solely in the static Register call. The close command is built on first
 * read and then reused, and running it calls CloseForm. The page's constructor assigns
 * ViewModelType before InitializeComponent runs.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMBroyden.MMBroyden_Input_Advanc")]
    public partial class MMBroyden_Input_Advanc : MMTabPage
    {
        /// <summary>
        /// Assigns the view model type first, so it is already in place when InitializeComponent
        /// loads the page's markup.
        /// </summary>
        public MMBroyden_Input_Advanc()
        {
            this.ViewModelType = typeof(MMBroyden_Input_Advanc_ViewModel);
            this.InitializeComponent();
        }
    }
    
    public class MMBroyden_Input_Advanc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        /// <summary>
        /// Registered under the same name as the lbtuQmax_display property that reads it, and QMIN
        /// and TEAR_MAXIT below follow the same one-path pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuQmax_display_Property = CxvPropertyDeclaration.Register("lbtuQmax_display", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Input.QMAX"
            });
        public static readonly CxvPropertyDeclaration lbtuQmin_display_Property = CxvPropertyDeclaration.Register("lbtuQmin_display", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Input.QMIN"
            });
        public static readonly CxvPropertyDeclaration spnTmaxit_display_Property = CxvPropertyDeclaration.Register("spnTmaxit_display", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Input.TEAR_MAXIT"
            });
        /// <summary>
        /// Maps a three-way option group onto the single OPT_TTOL variable through
        /// opgOptNttol_var1, where each option pairs that variable with one value. Option 1 pairs
        /// it with NO, option 2 with TEAR-TOL and option 3 with TOL-RATIO.
        /// </summary>
        public static readonly CxvPropertyDeclaration opgOptNttol_MultiMap_Property = CxvPropertyDeclaration.Register("opgOptNttol_MultiMap", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "opgOptNttol_var1", DataPath = "@main.Input.OPT_TTOL" },
                },
                Options =
                {
                    new CxvMultiMapOption { Display = "Do not initialize by converging tears first", DisplayResourceKey = "MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_fi", Value = "opgOptNttol_MultiMapOption_1" , Values = {new CxvMultiMapValue { Variable = "opgOptNttol_var1", Value = "NO" } } },
                    new CxvMultiMapOption { Display = "Initialize by converging tears to specified tolerance", DisplayResourceKey = "MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specif", Value = "opgOptNttol_MultiMapOption_2" , Values = {new CxvMultiMapValue { Variable = "opgOptNttol_var1", Value = "TEAR-TOL" } } },
                    new CxvMultiMapOption { Display = "Initialize by converging tears to tolerance relative to tear tolerance", DisplayResourceKey = "MMBroyden_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_tolera", Value = "opgOptNttol_MultiMapOption_3" , Values = {new CxvMultiMapValue { Variable = "opgOptNttol_var1", Value = "TOL-RATIO" } } },
                },
            });
        /// <summary>
        /// Unlike the plain values above, TEAR_RATIO carries an IsEnabledCondition. That condition
        /// is a logical test on the TT2 entry under CC Nodes, not a test on OPT_TTOL itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTratio_display_Property = CxvPropertyDeclaration.Register("lbtuTratio_display", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Input.TEAR_RATIO",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TT2"
                },
            });
        /// <summary>
        /// Same pattern as TEAR_RATIO but tested against TT1, so each of the two tolerance values
        /// has its own condition path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTTol_display_Property = CxvPropertyDeclaration.Register("lbtuTTol_display", typeof(MMBroyden_Input_Advanc_ViewModel)
            , new CxvVariableProperty
            {
                DataPath = "@main.Input.TEAR_TOL",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TT1"
                },
            });

        public ICommand cmdClose_Command
        {
            get
            {
                // Creates the command on first read and caches it in the field. Every later read
                // returns that same instance, which is bound to cmdClose_CommandExecute.
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        /// <summary>
        /// Each getter from here on returns whatever GetValue yields for its declaration, typed as
        /// object, and none of them keeps a value of its own.
        /// </summary>
        public object lbtuQmax_display
        {
            get
            {
                return this.GetValue(lbtuQmax_display_Property);
            }
        }
        public object lbtuQmin_display
        {
            get
            {
                return this.GetValue(lbtuQmin_display_Property);
            }
        }
        public object spnTmaxit_display
        {
            get
            {
                return this.GetValue(spnTmaxit_display_Property);
            }
        }
        public object opgOptNttol_MultiMap
        {
            get
            {
                return this.GetValue(opgOptNttol_MultiMap_Property);
            }
        }
        public object lbtuTratio_display
        {
            get
            {
                return this.GetValue(lbtuTratio_display_Property);
            }
        }
        public object lbtuTTol_display
        {
            get
            {
                return this.GetValue(lbtuTTol_display_Property);
            }
        }

        /// <summary>
        /// The command parameter is ignored, and executing the command only calls CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
    }
}
