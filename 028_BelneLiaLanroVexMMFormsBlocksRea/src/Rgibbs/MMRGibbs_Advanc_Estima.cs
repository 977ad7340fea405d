/*
 * Declares the view model and tab page for an estimates form: each property registers a
 * declaration tying a name to a data path under @main, with optional enable or visible conditions
 * taken from CC Nodes paths. The tab page only names the view model type and builds its component.
 * Its grid is a vector property whose rows are indexed from the children of FLOWEST, and each
 * row's item template reads its values through a path that includes @rowid. The flow estimate text
 * box and the grid both use the FLOWEST path, so they refer to the same input node.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.WpfControls.Engineering;

    /// <summary>
    /// Every property here is read-only and comes from GetValue with its static declaration; the
    /// string passed to Register matches the property name in each case.
    /// </summary>
    public class MMRGibbs_Advanc_Estima_ViewModel : MMTabPageViewModel
    {

        #region fraProdEst_state

        /// <summary>
        /// Backing store for the Groupbox
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProdEst_state_Property = CxvPropertyDeclaration.Register(
            "fraProdEst_state",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEM2" }
                });

        /// <summary>
        /// FlowrateEst State
        /// </summary>
        public object fraProdEst_state
        {
            // Returns the group box state, whose enabled condition is the CHEM2 node, so the flow
            // estimates inside it depend on that node.
            get { return GetValue(fraProdEst_state_Property); }
        }

        #endregion /fraProdEst_state

        #region lbtuFlowEst_flowunit

        /// <summary>
        /// Backing store for the Text Box
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFlowEst_flowunit_Property = CxvPropertyDeclaration.Register(
            "lbtuFlowEst_flowunit",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.Input.FLOWEST"
                });

        /// <summary>
        /// Text Box for Flowunit
        /// </summary>
        public object lbtuFlowEst_flowunit
        {
            // Bound to the FLOWEST node itself, the same node whose children give the grid's rows.
            get { return GetValue(lbtuFlowEst_flowunit_Property); }
        }


        #endregion /lbtuFlowEst_flowunit

        #region grdFlowEst_GridData

        /// <summary>
        /// Backing store for the Grid
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFlowEst_GridData_Property = CxvPropertyDeclaration.Register(
            "grdFlowEst_GridData",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvVectorProperty
                {
                    ItemType = typeof (grdFlowEst_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis
                        {
                            DataPath = "@main.Input.FLOWEST", 
                            Name = "rowid",
                            UseChildId = true
                        }
                });


        /// <summary>
        /// FlowrateEst
        /// </summary>
        public object grdFlowEst_GridData
        {
            // The vector declaration gives each row the item template type and names its index
            // rowid with UseChildId set, so a row's index is the child's id and not a running
            // count; the template paths refer to that index as @rowid.
            get { return GetValue(grdFlowEst_GridData_Property); }
        }

        #endregion /grdFlowEst_GridData

        #region fraTempEst_state

        /// <summary>
        /// Backing store for the GroupBox
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTempEst_state_Property = CxvPropertyDeclaration.Register(
            "fraTempEst_state",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvGroupBoxProperty { DisabledPrompt = Resources.MMRGibbs_Advanc_Estima_ViewModel__fraTempEst_state_DisabledPrompt });

        /// <summary>
        /// fraTempEst_state
        /// </summary>
        public object fraTempEst_state
        {
            // This group box declares only a disabled prompt and no enable or visible condition of
            // its own, unlike the flow estimate group box.
            get { return GetValue(fraTempEst_state_Property); }
        }

        #endregion /fraTempEst_state

        #region _MMLBUText1_tapp_est

        /// <summary>
        /// Backing store for the Text Box
        /// </summary>
        public static readonly CxvPropertyDeclaration _MMLBUText1_tapp_est_Property = CxvPropertyDeclaration.Register(
            "_MMLBUText1_tapp_est",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvVariableProperty 
                { 
                    DataPath = "@main.Input.TAPP_EST", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TAPPEST" } 
                });

        /// <summary>
        /// Textbox for TappEst
        /// </summary>
        public object _MMLBUText1_tapp_est
        {
            // Enabled by the TAPPEST node, which is a different node from the QSPEC1 node that
            // enables the temperature estimate beside it.
            get { return GetValue(_MMLBUText1_tapp_est_Property); }
        }

        #endregion /_MMLBUText1_tapp_est
        
        #region lbtuTempEst_test

        /// <summary>
        /// Backing store for the Text Box
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempEst_test_Property = CxvPropertyDeclaration.Register(
            "lbtuTempEst_test",
            typeof(MMRGibbs_Advanc_Estima_ViewModel),
            new CxvVariableProperty 
                { 
                    DataPath = "@main.Input.TEST", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.QSPEC1" } 
                });


        /// <summary>
        /// Textbox for TempEST
        /// </summary>
        public object lbtuTempEst_test
        {
            // Reads TEST, enabled by the QSPEC1 node, so this box and the approach estimate box
            // can be enabled separately.
            get { return GetValue(lbtuTempEst_test_Property); }
        }

        #endregion /lbtuTempEst_test

        #region Template Items

        /// <summary>
        /// Row view model for the flow estimate grid; both of its properties use FLOWEST.@rowid, so
        /// within one row they point at the same child entry. For example, the row with rowid equal
        /// to a child id reads the flow and the alias of that one child.
        /// </summary>
        public class grdFlowEst_GridData_ItemTemplate : MMViewModel
        {
            #region txtFlow_flowest

            /// <summary>
            /// Backing store for the Text box
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFlow_flowest_Property = CxvPropertyDeclaration.Register(
                "txtFlow_flowest",
                typeof(grdFlowEst_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FLOWEST.@rowid"
                    });

            /// <summary>
            /// Text box for txtFlow
            /// </summary>
            public object txtFlow_flowest
            {
                // Returns the row's flow value from the child picked by @rowid.
                get { return GetValue(txtFlow_flowest_Property); }
            }


            #endregion /txtFlow_flowest

            #region cboCompID_compid

            /// <summary>
            /// Backing store for the Combo box
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompID_compid_Property = CxvPropertyDeclaration.Register(
                "cboCompID_compid",
                typeof(grdFlowEst_GridData_ItemTemplate),
                new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Alias,
                        DataPath = "@main.Input.FLOWEST.@rowid"
                    });

            /// <summary>
            /// cboCompID_compid
            /// </summary>
            public object cboCompID_compid
            {
                // Same path as the flow value, but declared with ExposeAs Alias, so this property
                // presents the child's alias for the combo box instead of its value.
                get { return this.GetValue(cboCompID_compid_Property); }
            }

            #endregion /cboCompID_compid
        }

        #endregion
    }

    /// <summary>
    /// Provides setting for the RGibbs Advanced Estimation Reactor.
    /// </summary>
   [System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_Advanc_Estima")]
    public partial class MMRGibbs_Advanc_Estima : MMTabPage
   {
       #region Constructors

       /// <summary>
       /// Initializes a new instance of the RGibbs Estimation Advanced control.
       /// </summary>
       public MMRGibbs_Advanc_Estima()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the component is built.
            this.ViewModelType = typeof(MMRGibbs_Advanc_Estima_ViewModel);

            // Builds the component for this tab page, whose properties come from the view model
            // type set just above.
            this.InitializeComponent();
        }
        #endregion
   }
}
