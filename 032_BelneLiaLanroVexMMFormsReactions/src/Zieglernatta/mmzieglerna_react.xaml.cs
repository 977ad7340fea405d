/*
 * Declares the view model for a four-tab reaction form and the form class that loads it. Six
 * variable properties read fixed "@main.CC Nodes" data paths. SURC's path instead ends with
 * "@INDEX", tying it to the INDEX parameter property. The four tab descriptors refer to these
 * properties by their registered names through complete, accessible and entered path lists, and
 * the form sets the view model type before building its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    public class MMZieglerna_React_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Same name and data path as the parameter form's CCZnrat, but registered with this view
        /// model type as owner, so each form holds its own declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration CCZnrat_Property =
            CxvPropertyDeclaration.Register("CCZnrat", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ZNRAT"
        });

        public object CCZnrat
        {
            get { return this.GetValue(CCZnrat_Property); }
        }
        public static readonly CxvPropertyDeclaration CCZNRFR_Property =
            CxvPropertyDeclaration.Register("CCZNRFR", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ZNRFR"
        });

        public object CCZNRFR
        {
            get { return this.GetValue(CCZNRFR_Property); }
        }
        public static readonly CxvPropertyDeclaration CCSpec_Property =
            CxvPropertyDeclaration.Register("CCSpec", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SPEC"
        });

        public object CCSpec
        {
            get { return this.GetValue(CCSpec_Property); }
        }
        public static readonly CxvPropertyDeclaration INDEX_Property =
            CxvPropertyDeclaration.Register("INDEX", typeof(MMZieglerna_React_ViewModel), new CxvParameterProperty()
        {
            Parameter = "INDEX"
        });

        public object INDEX
        {
            get { return this.GetValue(INDEX_Property); }
        }

        public static readonly CxvPropertyDeclaration SURC_Property =
            CxvPropertyDeclaration.Register("SURC", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.REAC1.@INDEX"
        });

        public object SURC
        {
            get { return this.GetValue(SURC_Property); }
        }

        public static readonly CxvPropertyDeclaration CCMap_Property =
            CxvPropertyDeclaration.Register("CCMap", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SEMAP"
        });

        public object CCMap
        {
            get { return this.GetValue(CCMap_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTRXN_Property =
            CxvPropertyDeclaration.Register("ENTRXN", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTRXN"
        });

        public object ENTRXN
        {
            get { return this.GetValue(ENTRXN_Property); }
        }
        public static readonly CxvPropertyDeclaration ENTOPT_Property =
            CxvPropertyDeclaration.Register("ENTOPT", typeof(MMZieglerna_React_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTOPT"
        });

        public object ENTOPT
        {
            get { return this.GetValue(ENTOPT_Property); }
        }
        /// <summary>
        /// The first tab lists two complete paths, CCMap and CCSpec. The later tabs use accessible
        /// and entered lists as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMZieglerna_React_ViewModel),
            new CxvTabItemProperty()
            {

                CompleteDataPaths = { "@CCMap", "@CCSpec" },
            });

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// CCSpec is a complete path for tab0 but only an accessible path here, so the same
        /// property plays a different role on each tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMZieglerna_React_ViewModel),
            new CxvTabItemProperty()
            {

                CompleteDataPaths = { "@CCZnrat" },
                AccessibleDataPaths = { "@CCSpec" }
            });

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// Pairs a complete path, CCZNRFR, with an entered path, ENTRXN. No other tab refers to
        /// ENTRXN.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMZieglerna_React_ViewModel),
            new CxvTabItemProperty()
            {

                CompleteDataPaths = { "@CCZNRFR" },
                EnteredDataPaths = { "@ENTRXN" },
            });

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// The only tab with no CompleteDataPaths; it lists ENTOPT alone as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMZieglerna_React_ViewModel),
            new CxvTabItemProperty()
            {

                EnteredDataPaths = { "@ENTOPT" },
            });

        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }
        public MMZieglerna_React_ViewModel() { }
    }

    /// <summary>
    /// MMZieglerna_React xaml interaction logic
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_React")]
    public partial class MMZieglerna_React : MMTabTemplate
    {
        /// <summary>
        /// Constructor of MMZieglerna_React.xaml class, initiates it`s view model and component
        /// </summary>
        public MMZieglerna_React()
        {
            // Assigned before InitializeComponent, as in the parameter form, so the type is set
            // while the markup loads.
            ViewModelType = typeof(MMZieglerna_React_ViewModel);
            InitializeComponent();
        }
    }
}
