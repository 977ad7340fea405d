/*
 * Declares how the inerts tab binds to simulation data: a variable at @main.Input.FLOW, plus a
 * grid whose rows follow the items counted under that same path. The static constructor registers
 * both page-level declarations. Each grid row is a grdInert_GridData_ItemTemplate whose three
 * properties substitute the row's rowid into their data paths. The instance getters only read
 * values through these declarations.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// ViewModel class for Property Page MMRGIBBS_SETUP_INERTS
    /// </summary>
    public class MMRGibbs_Setup_Inerts_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Initialize static class members
        /// </summary>
        static MMRGibbs_Setup_Inerts_ViewModel()
        {
            // Initialize control properties
            lbtuFlow_flowunit_Property = CxvPropertyDeclaration.Register("lbtuFlow_flowunit", typeof(MMRGibbs_Setup_Inerts_ViewModel), new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.FLOW",
                    });
            // Row vector over @main.Input.FLOW, with each row's index published as rowid for the
            // item template's @rowid paths. UseChildId is true here, while the assignment page's
            // KEY_CID vectors set it to false.
            grdInert_GridData_Property = CxvPropertyDeclaration.Register("grdInert_GridData", typeof(MMRGibbs_Setup_Inerts_ViewModel), new CxvVectorProperty()
                    {
                        ItemType = typeof(grdInert_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis()
                                {
                                    Name = "rowid",
                                    DataPath = "@main.Input.FLOW",
                                    UseChildId = true,
                                },
                    });
        }
        
        // property declarations
        public static readonly CxvPropertyDeclaration lbtuFlow_flowunit_Property;
        public static readonly CxvPropertyDeclaration grdInert_GridData_Property;
        public MMRGibbs_Setup_Inerts_ViewModel()
        {
        }
        
        // XAML name property access

        public object lbtuFlow_flowunit
        {
            get
            {
                // Returns the FLOW variable itself. The grid rows bind to FLOW.@rowid, so the
                // page-level value and the rows share one data source.
                return GetValue(lbtuFlow_flowunit_Property);
            }
        }
        
        public object grdInert_GridData
        {
            get
            {
                return GetValue(grdInert_GridData_Property);
            }
        }
        /// <summary>
        /// One grid row, with rowid supplied by the vector above. FRAC is indexed by the same
        /// rowid, so each fraction lines up with the FLOW entry in the same position, even though
        /// the row count comes from FLOW alone.
        /// </summary>
        public class grdInert_GridData_ItemTemplate : MMControls.MMViewModel
        {
            // property declarations
            public static readonly CxvPropertyDeclaration txtFrac_frac_Property = CxvPropertyDeclaration.Register("txtFrac_frac", typeof(grdInert_GridData_ItemTemplate), new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.FRAC.@rowid",
                    });
            /// <summary>
            /// The FLOW entry for this row's rowid, so each grid row corresponds to one FLOW item.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFlow_flow_Property = CxvPropertyDeclaration.Register("txtFlow_flow", typeof(grdInert_GridData_ItemTemplate), new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.FLOW.@rowid",
                    });
            /// <summary>
            /// Binds the same FLOW.@rowid path as txtFlow_flow but exposes it as an enumerated
            /// list. One row therefore presents that entry in two forms, and editing either changes
            /// the same data.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompID_compid_Property = CxvPropertyDeclaration.Register("cboCompID_compid", typeof(grdInert_GridData_ItemTemplate), new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.EnumGenericList,
                        DataPath = "@main.Input.FLOW.@rowid",
                    });

            public grdInert_GridData_ItemTemplate()
            {
            }
            public object txtFrac_frac
            {
                get
                {
                    return GetValue(txtFrac_frac_Property);
                }
            }
            public object txtFlow_flow
            {
                get
                {
                    return GetValue(txtFlow_flow_Property);
                }
            }
            public object cboCompID_compid
            {
                get
                {
                    return GetValue(cboCompID_compid_Property);
                }
            }
        }
    }
}
