/*
 * Defines the view model and COM-registered tab page for a form of settings bound to the
 * @main.Input paths N_TMAXIT, N_QMAX, N_QMIN, N_TTOL, N_TRATIO and OPT_N_TTOL. Each setting is
 * declared once as a static CxvPropertyDeclaration registered against the view model type. It is
 * read back through a getter-only wrapper that calls GetValue with that declaration. A three-way
 * option group maps its choice onto the single OPT_N_TTOL variable, and two value fields carry
 * enable tests read from other data paths.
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

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    //class exposed to localization process
    public class MMConv_Option_NAdvan_ViewModel : MMTabPageViewModel
    {
        #region Define MMConv_Option_NAdvan_ViewModel properties
        /// <summary>
        /// Backing field for the close command; it stays null until the getter first runs, then
        /// holds the one instance handed out on every later read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // Lazy creation: the first read builds a CxvDelegateCommand wrapping
                // cmdClose_CommandExecute, so repeated reads return the same command object rather
                // than a new one each time.
                if (_cmdClose_Command == null)
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                return _cmdClose_Command;
            }
        }
        public static readonly CxvPropertyDeclaration spnNTmaxit_var1_Property =
              CxvPropertyDeclaration.Register("spnNTmaxit_var1",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.N_TMAXIT" });
        /// <summary>
        /// No setter is declared, so this view model only reads the value through GetValue on the
        /// registered declaration.
        /// </summary>
        public object spnNTmaxit_var1
        {
            get { return GetValue(spnNTmaxit_var1_Property); }
        }
        /// <summary>
        /// N_QMAX here and N_QMIN below follow the same plain pattern with no enable condition,
        /// unlike the tolerance and ratio fields further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNQmax_display_Property =
              CxvPropertyDeclaration.Register("lbtuNQmax_display",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.N_QMAX" });
        public object lbtuNQmax_display
        {
            get { return GetValue(lbtuNQmax_display_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuNQmin_display_Property =
              CxvPropertyDeclaration.Register("lbtuNQmin_display",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvVariableProperty { DataPath = "@main.Input.N_QMIN" });
        public object lbtuNQmin_display
        {
            get { return GetValue(lbtuNQmin_display_Property); }
        }
        public static readonly CxvPropertyDeclaration opgOptNttol_MultiMap_Property =
              CxvPropertyDeclaration.Register("opgOptNttol_MultiMap",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvMultiMapProperty
                                    {
                                        Variables =
                                            {
                                                new CxvMultiMapVariable
                                                {
                                                    // The options' CxvMultiMapValue entries refer to
                                                    // this Name through their Variable field, so the two
                                                    // spellings must agree in all three entries.
                                                    Name = "opgOptNttol_var1",
                                                    DataPath = "@main.Input.OPT_N_TTOL"
                                                }
                                            },
                                        Options =
                                            {
                                                new CxvMultiMapOption
                                                {
                                                    // Display holds the English text and
                                                    // DisplayResourceKey names its localized resource
                                                    // entry; this first option assigns NO to
                                                    // opgOptNttol_var1.
                                                    Display = "Do not initialize by converging tears first",
                                                    DisplayResourceKey = "MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_firs",
                                                    Value = "opgOptNttol_MultiMapOption_1",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue 
                                                        { Variable = "opgOptNttol_var1" , Value = "NO" }
                                                    }
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Initialize by converging tears to specified tolerance",
                                                    DisplayResourceKey = "MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifie",
                                                    Value = "opgOptNttol_MultiMapOption_2",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue 
                                                        { Variable = "opgOptNttol_var1" , Value = "TEAR-TOL" }
                                                    }
                                                },
                                                new CxvMultiMapOption
                                                {
                                                    Display = "Initialize by converging tears to tolerance relative to tear tolerance",
                                                    DisplayResourceKey = "MMConv_Option_NAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleranc",
                                                    Value = "opgOptNttol_MultiMapOption_3",
                                                    Values = 
                                                    {
                                                        new CxvMultiMapValue 
                                                        { Variable = "opgOptNttol_var1" , Value = "TOL-RATIO" }
                                                    }
                                                }
                                            }
                                });
        public object opgOptNttol_MultiMap
        {
            get { return GetValue(opgOptNttol_MultiMap_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuNTratio_display_Property =
              CxvPropertyDeclaration.Register("lbtuNTratio_display",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvVariableProperty
                                { DataPath = "@main.Input.N_TRATIO" , IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NTT2" }});
        public object lbtuNTratio_display
        {
            get { return GetValue(lbtuNTratio_display_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuNTtol_display_Property =
              CxvPropertyDeclaration.Register("lbtuNTtol_display",
                                typeof(MMConv_Option_NAdvan_ViewModel),
                                new CxvVariableProperty
                                { DataPath = "@main.Input.N_TTOL", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NTT1" } });
        public object lbtuNTtol_display
        {
            get { return GetValue(lbtuNTtol_display_Property); }
        }
        #endregion

        #region Define existing commands
        /// <summary>
        /// Reached through cmdClose_Command; the parameter is ignored and closing goes through the
        /// base class's CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion
    }

    //class exposed in the COM registry
    [ProgId( "MMConv_Options.MMConv_Option_NAdvan" )]
    public partial class MMConv_Option_NAdvan : MMTabPage
    {
        #region Constructor
        /// <summary>
        /// The ProgId on this class is the same string the Newton page's advanced command passes as
        /// FormProgId to request this page.
        /// </summary>
        public MMConv_Option_NAdvan()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // generated component initialization runs.
            ViewModelType = typeof (MMConv_Option_NAdvan_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
