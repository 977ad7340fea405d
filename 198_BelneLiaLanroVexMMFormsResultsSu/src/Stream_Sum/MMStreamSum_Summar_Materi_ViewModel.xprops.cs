/*
 * Registers the data declarations the Stream-Sum view model reads and binds each one to a data
 * path under the Stream-Sum table. It also defines the nested view models the grid uses for
 * columns, rows and cells. The static constructors run before any declaration field is read, so
 * the getters in the other part of the class find these fields filled. The grid is a row vector
 * over the children of the table, and each row holds a column vector over the children of the
 * table's first child. Each cell then reads the value at that row and column, and column headers
 * use the same first child to look up units.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Composite.Presentation.Commands;


namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
    public partial class MMStreamSum_Summar_Materi_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Every registration follows the same steps: build a property description, register it
        /// under a name for this type, and store the returned declaration in its static field.
        /// </summary>
        static MMStreamSum_Summar_Materi_ViewModel()
        {
            string PropertyName;
            CxvPropertyDeclaration pd;

            PropertyName = "cbtStreamTable_CommandCanExecute";
            var CS_PropertyName_0 = new CxvLogicalProperty()
            {
                Tests =
                {     new CxvLogicalTest() {
                                // The test passes when the table's first child has more than one
                                // child. A child_count of 3 passes and a child_count of 1 fails.
                                // The result feeds the stream-table command's can-execute value.
                                DataPath = "@main.Stream-Sum.Stream-Sum.Table.#0"
                    ,                       DataAttribute = "child_count"
                    ,                       Operator = CxvLogicalOperator.GreaterThan          
                    ,                       Value = 1      
                }                                                                      ,
                },
            };
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(MMStreamSum_Summar_Materi_ViewModel), CS_PropertyName_0);
            cbtStreamTable_CommandCanExecuteProperty = pd;
            // The column, row and cell paths below begin with "@outp", the same name registered
            // here for the table path.
            pd = CxvPropertyDeclaration.Register("outp", typeof(MMStreamSum_Summar_Materi_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Stream-Sum.Stream-Sum.Table"
            });
            outp_Property = pd;
            PropertyName = "cboDisplay_MultiMap";
            // Each option links one combo entry to a value for cboDisplay_var1, and that variable
            // is bound to the Display path. For example, "Hierarchy streams"
            // (cboDisplay_MultiMapOption_2) pairs with ALLHIERSTREAMS.
            var CS_PropertyName_1 = new CxvMultiMapProperty()
            {
                Variables =
                {     new CxvMultiMapVariable() {
                                Name = "cboDisplay_var1"
                    ,                       DataPath = @"@main.Stream-Sum.Stream-Sum.Display"
                }                                                                      ,
                },
                Options =
                {     new CxvMultiMapOption() {
                                Display = "All streams"
        ,                   DisplayResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams"       
        ,                   Value = "cboDisplay_MultiMapOption_1"
        ,                   Prompt = "Display all streams"
        ,                   PromptResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams"
                        ,                   Values =
                        {                 new CxvMultiMapValue() {
                                Variable = "cboDisplay_var1"
                    ,                       Value = "ALLSTREAMS"
                }                                                                      ,
                        }
                }                                                                      ,     new CxvMultiMapOption() {
                                Display = "Hierarchy streams"
        ,                   DisplayResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams"       
        ,                   Value = "cboDisplay_MultiMapOption_2"
        ,                   Prompt = "Display this and child hierarchy streams"
        ,                   PromptResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea"
                        ,                   Values =
                        {                 new CxvMultiMapValue() {
                                Variable = "cboDisplay_var1"
                    ,                       Value = "ALLHIERSTREAMS"
                }                                                                      ,
                        }
                }                                                                      ,     new CxvMultiMapOption() {
                                Display = "Streams"
        ,                   DisplayResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams"       
        ,                   Value = "cboDisplay_MultiMapOption_3"
        ,                   Prompt = "Enter desired streams"
        ,                   PromptResourceKey = "MMStreamSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams"
                        ,                   Values =
                        {                 new CxvMultiMapValue() {
                                Variable = "cboDisplay_var1"
                    ,                       Value = "STREAMS"
                }                                                                      ,
                        }
                },
                },
            };
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(MMStreamSum_Summar_Materi_ViewModel), CS_PropertyName_1);
            cboDisplay_MultiMap_Property = pd;
            PropertyName = "cboFormat_var1";
            // The TFF File value is exposed as a dictionary, with Sorted set to true.
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(MMStreamSum_Summar_Materi_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Stream-Sum.Stream-Sum.TFF File"
            ,   ExposeAs = CxvVariableTypeCode.Dictionary 
            ,   Sorted = true
            });
            cboFormat_var1_Property = pd;
            PropertyName = "GridData_Column";
            // Creates one column item for each child of the table's first child, indexed by "z".
            // UseChildId is false here, unlike in the cell vector of each row.
            var CS_PropertyName_2 = new CxvVectorProperty
            {
                 IndexBasis = new CxvChildCountIndexBasis()
                { 
                    Name = "z" 
        ,   DataPath = @"@outp.#0"
        ,   UseChildId = false
                }
            ,    ItemType = typeof(GridData_Column_ViewModel)
        };
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(MMStreamSum_Summar_Materi_ViewModel), CS_PropertyName_2);
            GridData_Column_Property = pd;
            PropertyName = "grdStreams_GridData";
            // Creates one row item for each child of the table, indexed by "row"; each item is a
            // grdStreams_GridData_ItemTemplate.
            var CS_PropertyName_3 = new CxvVectorProperty
            {
                 IndexBasis = new CxvChildCountIndexBasis()
                { 
                    Name = "row" 
        ,   DataPath = @"@outp"
        ,   UseChildId = false
                }
            ,    ItemType = typeof(grdStreams_GridData_ItemTemplate)
        };
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(MMStreamSum_Summar_Materi_ViewModel), CS_PropertyName_3);
            grdStreams_GridData_Property = pd;
        }

        #region grdStreams_GridData_ItemTemplate ViewModel

        public partial class grdStreams_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property;
            public static readonly CxvPropertyDeclaration txtTableLab_var1_Property;

            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

            public object txtTableLab_var1
            {
                get
                {
                    return GetValue(txtTableLab_var1_Property);
                }
            }
            static grdStreams_GridData_ItemTemplate()
            {
                string PropertyName;
                CxvPropertyDeclaration pd;
                PropertyName = "inner";
                // Each row takes its columns from the table's first child, the same source
                // GridData_Column uses. Because the path does not depend on the row, every row
                // gets as many cells as there are header entries. UseChildId is true here.
                var CS_PropertyName_0 = new CxvVectorProperty
                {
                     IndexBasis = new CxvChildCountIndexBasis()
                    { 
                        Name = "col" 
        ,   DataPath = @"@outp.#0"
        ,   UseChildId = true
                    }
                ,    ItemType = typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate)
                };
                pd = CxvPropertyDeclaration.Register(PropertyName, typeof(grdStreams_GridData_ItemTemplate), CS_PropertyName_0);
                inner_Property = pd;
                // Reads the current row's entry of the table through the "row" index and is marked
                // IsCalculated.
                pd = CxvPropertyDeclaration.Register("txtTableLab_var1", typeof(grdStreams_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@outp.@row"
                ,   ExposeAs = CxvVariableTypeCode.Any 
                ,    IsCalculated = true
                });
                txtTableLab_var1_Property = pd;
            }

        }

        #endregion // grdStreams_GridData_ItemTemplate ViewModel
    }

    // All nested ViewModels

    public partial class MMStreamSum_Summar_Materi_ViewModel
    {

        #region GridData_Column_ViewModel          

        public partial class GridData_Column_ViewModel : MMViewModel
        {
            /// <summary>
            /// Not readonly, unlike the row template's declarations; the static constructor below
            /// assigns it.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property;

            public object Uom
            {
                get
                {
                    return GetValue(Uom_Property);
                }
            }
            static GridData_Column_ViewModel()
        {

            string PropertyName;
            CxvPropertyDeclaration pd;
            PropertyName = "Uom";
            // Uom is a custom tooltip over the z-th child of the table's first child, exposed as
            // Units. It follows the same "z" index that GridData_Column uses for its items.
            pd = CxvPropertyDeclaration.Register(PropertyName, typeof(GridData_Column_ViewModel), new CxvCustomTooltipProperty()
            {
                 DataPath = @"@outp.#0.@z"
    ,        ExposeAs = CxvVariableTypeCode.Units
            });
                Uom_Property = pd;
        }
        }
        #endregion


        public partial class grdStreams_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// cboStreams_var1 reads the "col" index parameter itself, while txtTable_var1 reads
            /// the cell at the current row and column. These field initializers run in order before
            /// any getter can read them.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboStreams_var1_Property = CxvPropertyDeclaration.Register("cboStreams_var1", typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "col" });
            public static readonly CxvPropertyDeclaration txtTable_var1_Property = CxvPropertyDeclaration.Register("txtTable_var1", typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = @"@outp.@row.@col" });
            public object cboStreams_var1
            {
                get
                {
                    return GetValue(cboStreams_var1_Property);
                }
            }
            public object txtTable_var1
            {
                get
                {
                    return GetValue(txtTable_var1_Property);
                }
            }
        }

    }
}
