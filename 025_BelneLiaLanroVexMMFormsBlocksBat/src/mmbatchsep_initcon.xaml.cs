/*
 * Drives a flowsheet-template form with four tabs whose state comes from eight values under the
 * block's CC Nodes data. Eight variable properties each read one node. Four tab-item properties
 * then name those properties to describe each tab: every tab takes an entered flag, the first also
 * a completion flag, and the other three an accessibility flag. Properties are registered
 * statically with their data paths and read back by plain getters through GetValue. The page
 * constructor links the view model type to the page before its markup loads.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.CodeDom.Compiler;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no fields besides the static property declarations, and every value it exposes is
    /// read through GetValue.
    /// </summary>
    public class MMBatchSep_InitCon_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// ENTINI1 to ENTINI4 pair one to one with tab1 to tab4 through the EnteredDataPaths
        /// entries below.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTINI1_Property = CxvPropertyDeclaration.Register("ENTINI1", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTINI1"});

        public static readonly CxvPropertyDeclaration ENTINI2_Property = CxvPropertyDeclaration.Register("ENTINI2", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTINI2"});

        public static readonly CxvPropertyDeclaration ENTINI3_Property = CxvPropertyDeclaration.Register("ENTINI3", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTINI3"});

        public static readonly CxvPropertyDeclaration ENTINI4_Property = CxvPropertyDeclaration.Register("ENTINI4", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.ENTINI4"});

        /// <summary>
        /// NOSDREV, CONFG17 and RECYCLE are the accessibility sources for tab3, tab2 and tab4, and
        /// INIMAIN is tab1's completion source.
        /// </summary>
        public static readonly CxvPropertyDeclaration NOSDREV_Property = CxvPropertyDeclaration.Register("NOSDREV", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.NOSDREV"});

        public static readonly CxvPropertyDeclaration INIMAIN_Property = CxvPropertyDeclaration.Register("INIMAIN", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.INIMAIN"});

        public static readonly CxvPropertyDeclaration CONFG17_Property = CxvPropertyDeclaration.Register("CONFG17", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.CONFG17"});

        public static readonly CxvPropertyDeclaration RECYCLE_Property = CxvPropertyDeclaration.Register("RECYCLE", typeof(MMBatchSep_InitCon_ViewModel), new CxvVariableProperty{DataPath = "@main.CC Nodes.RECYCLE"});

        /// <summary>
        /// The @ names here match the registration names above rather than raw data paths, so
        /// renaming ENTINI1 or INIMAIN must be mirrored in these lists. Tab1 has no
        /// AccessibleDataPaths entry, unlike the other three tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_InitCon_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {"@INIMAIN"}, EnteredDataPaths = {"@ENTINI1"}});

        /// <summary>
        /// Unlike tab1, this tab and tabs 2 and 3 carry no CompleteDataPaths entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBatchSep_InitCon_ViewModel), new CxvTabItemProperty {EnteredDataPaths = {"@ENTINI4"}, AccessibleDataPaths = {"@RECYCLE"}});

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchSep_InitCon_ViewModel), new CxvTabItemProperty {EnteredDataPaths = {"@ENTINI2"}, AccessibleDataPaths = {"@CONFG17"}});

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBatchSep_InitCon_ViewModel), new CxvTabItemProperty {EnteredDataPaths = {"@ENTINI3"}, AccessibleDataPaths = {"@NOSDREV"}});
        /// <summary>
        /// Gets the value of ENTINI1
        /// </summary>
        public object ENTINI1
        {
            // Each getter returns the object from GetValue as it is; the getters do no conversion
            // or typing of their own.
            get
            {
                return GetValue(ENTINI1_Property);
            }
        }

        /// <summary>
        /// Gets the value of ENTINI2
        /// </summary>
        public object ENTINI2
        {
            get
            {
                return GetValue(ENTINI2_Property);
            }
        }

        /// <summary>
        /// Gets the value of ENTINI3
        /// </summary>
        public object ENTINI3
        {
            get
            {
                return GetValue(ENTINI3_Property);
            }
        }

        /// <summary>
        /// Gets the value of ENTINI4
        /// </summary>
        public object ENTINI4
        {
            get
            {
                return GetValue(ENTINI4_Property);
            }
        }

        /// <summary>
        /// Gets the value of NOSDREV
        /// </summary>
        public object NOSDREV
        {
            get
            {
                return GetValue(NOSDREV_Property);
            }
        }

        /// <summary>
        /// Gets the value of INIMAIN
        /// </summary>
        public object INIMAIN
        {
            get
            {
                return GetValue(INIMAIN_Property);
            }
        }

        /// <summary>
        /// Gets the value of CONFG17
        /// </summary>
        public object CONFG17
        {
            get
            {
                return GetValue(CONFG17_Property);
            }
        }

        /// <summary>
        /// Gets the value of RECYCLE
        /// </summary>
        public object RECYCLE
        {
            get
            {
                return GetValue(RECYCLE_Property);
            }
        }

        /// <summary>
        /// Gets the value of tab1
        /// </summary>
        public object tab1_var
        {
            // The tab properties are read the same way, but their values come from the tab-item
            // declarations rather than from a node of their own.
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Gets the value of tab4
        /// </summary>
        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        /// <summary>
        /// Gets the value of tab2
        /// </summary>
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Gets the value of tab3
        /// </summary>
        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }
    }

    [ProgId("MMBatchSep.MMBatchSep_InitCon")]
    public partial class MMBatchSep_InitCon : BatchSepFlowsheetTemplate
    {
        /// <summary>
        /// Derives from BatchSepFlowsheetTemplate rather than from MMInputTabPage, unlike the two
        /// heat-transfer pages.
        /// </summary>
        public MMBatchSep_InitCon()
        {
            // Set before InitializeComponent, as on the other pages, so the type is in place while
            // the markup loads.
            this.ViewModelType = typeof(MMBatchSep_InitCon_ViewModel);
            this.InitializeComponent();
        }
    }
}
