/*
 * Declares the read-only data bindings for the result page: six scalar properties and one grid
 * collection. Each is registered once as a static CxvPropertyDeclaration and read back through
 * GetValue. Every data path starts at @main, climbs two @parent steps and then reads a node under
 * Output. The grid is a vector property whose rows are grdVap1st_GridData_ItemTemplate instances.
 * Its index basis is named x and runs over START_STG, and every row property ends its path in .@x
 * to pick that row's element. None of the properties has a setter.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Windows;
    using System.Windows.Controls;
    
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    
    using M = BelneLia.LanroVex.Localization.Properties.Resources;
    
    /// <summary>
    /// Utility class that provides access to the child data through properties.
    /// </summary>
    public class MMPetrofrac_PumSum_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the MMLBUText2_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.VFLOW3"
            }
        );
        
        /// <summary>
        /// Gets the MMLBUText2_var1 value.
        /// </summary>
        public object MMLBUText2_var1 
        {
            // Returns the whole Output.VFLOW3 value as an untyped object, so callers must not
            // assume a numeric type. The grid column MMTextBox2_var1 reads the same node one
            // element at a time through .@x.
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the MMLBUText1_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.B_MASSFLOW3"
            }
        );
        
        /// <summary>
        /// Gets the MMLBUText1_var1 value.
        /// </summary>
        public object MMLBUText1_var1 
        {
            // Reads Output.B_MASSFLOW3 through its declaration. Per row, the grid's
            // MMTextBox1_var1 binds to the same node with .@x appended, so changing this path
            // without that one splits the scalar label from the grid.
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuLIQ_FLOW3_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW3_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuLIQ_FLOW3_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.PA_LIQ_FLOW"
            }
        );
        
        /// <summary>
        /// Gets the lbtuLIQ_FLOW3_var1 value.
        /// </summary>
        public object lbtuLIQ_FLOW3_var1 
        {
            // Reads Output.PA_LIQ_FLOW. Per row, the grid reads the same node through
            // txtDuty_var1, not through a column named after liquid flow, so match controls by
            // DataPath rather than by name.
            get { return GetValue(lbtuLIQ_FLOW3_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuDUTY4_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDUTY4_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuDUTY4_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.PA_DUTY_OUT"
            }
        );
        
        /// <summary>
        /// Gets the lbtuDUTY4_var1 value.
        /// </summary>
        public object lbtuDUTY4_var1 
        {
            // Reads Output.PA_DUTY_OUT. In the grid, the per-row element of this node is bound by
            // txtB_VFRAC_var1.
            get { return GetValue(lbtuDUTY4_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuB_PRES3_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_PRES3_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuB_PRES3_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.PA_PRES_OUT"
            }
        );
        
        /// <summary>
        /// Gets the lbtuB_PRES3_var1 value.
        /// </summary>
        public object lbtuB_PRES3_var1 
        {
            // Reads Output.PA_PRES_OUT. In the grid, the per-row element of this node is bound by
            // txtB_TEMP3_var1.
            get { return GetValue(lbtuB_PRES3_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuB_TEMP3_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_TEMP3_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuB_TEMP3_var1"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVariableProperty()
            {
                DataPath="@main.@parent.@parent.Output.PA_TEMP_OUT"
            }
        );
        
        /// <summary>
        /// Gets the lbtuB_TEMP3_var1 value.
        /// </summary>
        public object lbtuB_TEMP3_var1 
        {
            // Reads Output.PA_TEMP_OUT. In the grid, the per-row element of this node is bound by
            // txtLIQ_FLOW_var1.
            get { return GetValue(lbtuB_TEMP3_var1_Property); }
        }
        
        
        /// <summary>
        /// Item template for the grdVap1st_GridData collection.
        /// </summary>
        public class grdVap1st_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the txtSOURCE_STAGE_1_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSOURCE_STAGE_1_var1_Property = CxvPropertyDeclaration.Register(
                "txtSOURCE_STAGE_1_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.START_STG.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtSOURCE_STAGE_1_var1 value.
            /// </summary>
            public object txtSOURCE_STAGE_1_var1 
            {
                // Reads the element of START_STG at the row's index x. START_STG is also the node
                // the grid's index basis counts over, so this column lines up with the row set by
                // construction.
                get { return GetValue(txtSOURCE_STAGE_1_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtDEST_STAGE_0_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDEST_STAGE_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtDEST_STAGE_0_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.STOP_STG2.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtDEST_STAGE_0_var1 value.
            /// </summary>
            public object txtDEST_STAGE_0_var1 
            {
                // Reads STOP_STG2 at the same x, even though that index is drawn from START_STG.
                // Each row therefore depends on STOP_STG2 having an element at the matching
                // position.
                get { return GetValue(txtDEST_STAGE_0_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the MMTextBox2_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.VFLOW3.@x"
                }
            );
            
            /// <summary>
            /// Gets the MMTextBox2_var1 value.
            /// </summary>
            public object MMTextBox2_var1 
            {
                // Per-row element of VFLOW3, the indexed counterpart of the scalar MMLBUText2_var1
                // on the outer view model.
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the MMTextBox1_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.B_MASSFLOW3.@x"
                }
            );
            
            /// <summary>
            /// Gets the MMTextBox1_var1 value.
            /// </summary>
            public object MMTextBox1_var1 
            {
                // Per-row element of B_MASSFLOW3, matching the scalar MMLBUText1_var1.
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtLIQ_FLOW_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLIQ_FLOW_var1_Property = CxvPropertyDeclaration.Register(
                "txtLIQ_FLOW_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.PA_TEMP_OUT.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtLIQ_FLOW_var1 value.
            /// </summary>
            public object txtLIQ_FLOW_var1 
            {
                // Per-row element of PA_TEMP_OUT, matching the scalar lbtuB_TEMP3_var1.
                get { return GetValue(txtLIQ_FLOW_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtB_TEMP3_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtB_TEMP3_var1_Property = CxvPropertyDeclaration.Register(
                "txtB_TEMP3_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.PA_PRES_OUT.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtB_TEMP3_var1 value.
            /// </summary>
            public object txtB_TEMP3_var1 
            {
                // Per-row element of PA_PRES_OUT, matching the scalar lbtuB_PRES3_var1.
                get { return GetValue(txtB_TEMP3_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtB_PRES3_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtB_PRES3_var1_Property = CxvPropertyDeclaration.Register(
                "txtB_PRES3_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.B_VFRAC3.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtB_PRES3_var1 value.
            /// </summary>
            public object txtB_PRES3_var1 
            {
                // Per-row element of B_VFRAC3. This is the only grid column whose node has no
                // scalar property on the outer view model.
                get { return GetValue(txtB_PRES3_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtB_VFRAC_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtB_VFRAC_var1_Property = CxvPropertyDeclaration.Register(
                "txtB_VFRAC_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.PA_DUTY_OUT.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtB_VFRAC_var1 value.
            /// </summary>
            public object txtB_VFRAC_var1 
            {
                // Per-row element of PA_DUTY_OUT, matching the scalar lbtuDUTY4_var1.
                get { return GetValue(txtB_VFRAC_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the MMTextBox3_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    ExposeAs=CxvVariableTypeCode.Output,
                    DataPath="@main.@parent.@parent.Output.START_STG.@x",
                    DisplayedCase=CxsDisplayedCase.English
                }
            );
            
            /// <summary>
            /// Gets the MMTextBox3_var1 value.
            /// </summary>
            public object MMTextBox3_var1 
            {
                // Uses the same START_STG.@x path as txtSOURCE_STAGE_1_var1. Its declaration also
                // sets ExposeAs to Output and DisplayedCase to English, so the two can present the
                // same element differently.
                get { return GetValue(MMTextBox3_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtDuty_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDuty_var1_Property = CxvPropertyDeclaration.Register(
                "txtDuty_var1"
                , typeof(MMPetrofrac_PumSum_Result_ViewModel.grdVap1st_GridData_ItemTemplate)
                , new CxvVariableProperty()
                {
                    DataPath="@main.@parent.@parent.Output.PA_LIQ_FLOW.@x"
                }
            );
            
            /// <summary>
            /// Gets the txtDuty_var1 value.
            /// </summary>
            public object txtDuty_var1 
            {
                // Per-row element of PA_LIQ_FLOW, matching the scalar lbtuLIQ_FLOW3_var1.
                get { return GetValue(txtDuty_var1_Property); }
            }
        }
        
        
        /// <summary>
        /// Identifies the grdVap1st_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdVap1st_GridData_Property = CxvPropertyDeclaration.Register(
            "grdVap1st_GridData"
            , typeof(MMPetrofrac_PumSum_Result_ViewModel)
            , new CxvVectorProperty()
            {
                ItemType=typeof(grdVap1st_GridData_ItemTemplate),
                IndexBasis=new CxvChildCountIndexBasis()
                {
                    Name="x",
                    DataPath="@main.@parent.@parent.Output.START_STG",
                    UseChildId=true,
                    ProxyRow=false
                }
            }
        );
        
        /// <summary>
        /// Gets the grdVap1st_GridData collection.
        /// </summary>
        public object grdVap1st_GridData 
        {
            // Returns the grid's row collection as an object. The rows are
            // grdVap1st_GridData_ItemTemplate instances indexed by x over START_STG, with
            // UseChildId set to true and ProxyRow set to false.
            get { return GetValue(grdVap1st_GridData_Property); }
        }
    }
}
