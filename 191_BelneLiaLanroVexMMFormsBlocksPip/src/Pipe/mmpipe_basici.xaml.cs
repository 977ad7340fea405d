/*
 * Declares a tab-page view model and the user control that uses it. Fifteen read-only properties
 * each return the value registered against a path under "@main.CC Nodes". Six tab properties then
 * group those registrations, by "@" references, into complete, entered and accessible path lists,
 * one list set per tab. The control sets its view-model type before loading its markup, so the
 * view model above is the one the tab template is handed. Every getter only reads through
 * GetValue, and this file never writes any of these values.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{/// <INDEX>
 /// mmpipe_basici
 /// </INDEX>

    /// <summary>
    /// ViewModel for pipe_basici
    /// </summary>
    public class MMPipe_BasicI_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration pipa_Property = CxvPropertyDeclaration.Register("pipa", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.PIPA" });


        /// <summary>
        /// Typed as object, so consumers receive whatever value the registration yields and must
        /// cast it themselves. The property has no setter, so this view model exposes nothing for
        /// writing it.
        /// </summary>
        public object pipa
        {
            // Reads through the shared static declaration, so each instance resolves the value
            // against its own state rather than holding a copy.
            get { return GetValue(pipa_Property); }
        }


        public static readonly CxvPropertyDeclaration trm_Property = CxvPropertyDeclaration.Register("trm", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.TRM" });


        public object trm
        {
            get { return GetValue(trm_Property); }
        }


        public static readonly CxvPropertyDeclaration conv1_Property = CxvPropertyDeclaration.Register("conv1", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CONV1" });


        public object conv1
        {
            get { return GetValue(conv1_Property); }
        }


        public static readonly CxvPropertyDeclaration conv2_Property = CxvPropertyDeclaration.Register("conv2", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.CONV2" });


        public object conv2
        {
            get { return GetValue(conv2_Property); }
        }


        /// <summary>
        /// The name CONVE does not follow the node it reads: it is bound to GENSOL, not to a node
        /// called CONVE. A search by node name will therefore miss this property.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONVE_Property = CxvPropertyDeclaration.Register("CONVE", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.GENSOL" });


        public object CONVE
        {
            get { return GetValue(CONVE_Property); }
        }


        public static readonly CxvPropertyDeclaration methe_Property = CxvPropertyDeclaration.Register("methe", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.METHE" });


        public object methe
        {
            get { return GetValue(methe_Property); }
        }


        public static readonly CxvPropertyDeclaration flashe_Property = CxvPropertyDeclaration.Register("flashe", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FLASHE" });


        public object flashe
        {
            get { return GetValue(flashe_Property); }
        }


        public static readonly CxvPropertyDeclaration fg1_Property = CxvPropertyDeclaration.Register("fg1", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FG1" });


        public object fg1
        {
            get { return GetValue(fg1_Property); }
        }


        public static readonly CxvPropertyDeclaration fls_Property = CxvPropertyDeclaration.Register("fls", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FLS" });


        public object fls
        {
            get { return GetValue(fls_Property); }
        }


        /// <summary>
        /// The entfit and entfit2 variables are referenced later only in EnteredDataPaths lists, of
        /// tab2_var and tab3_var respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration entfit_Property = CxvPropertyDeclaration.Register("entfit", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTFIT" });


        public object entfit
        {
            get { return GetValue(entfit_Property); }
        }


        public static readonly CxvPropertyDeclaration flse_Property = CxvPropertyDeclaration.Register("flse", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FLSE" });


        public object flse
        {
            get { return GetValue(flse_Property); }
        }


        public static readonly CxvPropertyDeclaration trme_Property = CxvPropertyDeclaration.Register("trme", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.TRME" });


        public object trme
        {
            get { return GetValue(trme_Property); }
        }


        public static readonly CxvPropertyDeclaration fg2_Property = CxvPropertyDeclaration.Register("fg2", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.FG2" });


        public object fg2
        {
            get { return GetValue(fg2_Property); }
        }


        public static readonly CxvPropertyDeclaration entfit2_Property = CxvPropertyDeclaration.Register("entfit2", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTFIT2" });


        public object entfit2
        {
            get { return GetValue(entfit2_Property); }
        }


        /// <summary>
        /// PBEDN is referenced as an accessible path by both tab2_var and tab3_var, so changing its
        /// node path affects two tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration PBEDN_Property = CxvPropertyDeclaration.Register("PBEDN", typeof(MMPipe_BasicI_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.PBEDN" });


        public object PBEDN
        {
            get { return GetValue(PBEDN_Property); }
        }


        /// <summary>
        /// The first tab lists only the pipa variable, as a complete path. It has no entered or
        /// accessible lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@pipa", } });


        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }


        /// <summary>
        /// Groups three variables for one tab by role: trm as complete, trme as entered and methe
        /// as accessible. Each "@" reference names a property registered above.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@trm", }, 
            EnteredDataPaths = { "@trme", } ,
            AccessibleDataPaths = { "@methe", } });


        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }


        /// <summary>
        /// The initializer order here is complete, accessible, entered. It differs from tab1_var
        /// but, as named object-initializer assignments, the order does not change which list each
        /// path lands in.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@fg1", }, 
            AccessibleDataPaths = { "@PBEDN", } ,
            EnteredDataPaths = { "@entfit", } });


        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }


        /// <summary>
        /// Repeats fg1 from tab2_var and adds fg2 as a second complete path. It also reuses PBEDN
        /// as accessible but swaps entfit for entfit2 as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@fg1", "@fg2", }, 
            AccessibleDataPaths = { "@PBEDN", } ,
            EnteredDataPaths = { "@entfit2", } });


        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }


        /// <summary>
        /// Pairs fls as complete with flse as entered, following the same base and "e"-suffix
        /// pairing as trm/trme in tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@fls", }, 
            EnteredDataPaths = { "@flse", } ,
            AccessibleDataPaths = { "@FLASHE", } });


        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }


        /// <summary>
        /// The only tab with two complete paths and no entered list: conv1 and conv2 are complete,
        /// plus one accessible reference.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPipe_BasicI_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = { "@conv1", "@conv2", }, 
            AccessibleDataPaths = { "@conve", } });


        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }





    }

    /// <summary>
    /// Interaction logic for mmpipe_basici.xaml for user controls
    /// to use multiple tabs
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_BasicI")]
    public partial class MMPipe_BasicI : MMTabTemplate
    {
        /// <summary>
        /// The constructor takes no arguments, which a COM ProgId or markup-based creation
        /// requires.
        /// </summary>
        public MMPipe_BasicI()
        {
            // Must run before InitializeComponent, so the type is already set when the markup is
            // loaded.
            ViewModelType = typeof(MMPipe_BasicI_ViewModel);
            // Loads the control's markup.
            InitializeComponent();
        }

    }
}
