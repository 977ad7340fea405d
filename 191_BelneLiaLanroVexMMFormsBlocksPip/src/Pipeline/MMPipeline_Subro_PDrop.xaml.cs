/*
 * Declares a tab page and its view model. Each view-model property is registered with a data path
 * into the "@main" tree, or with a logical test, and its getter just reads the registered value
 * through GetValue. Frames are enabled by tests on "CC Nodes" entries, four spinners hold counts,
 * and two grids show the integer and real value lists through one shared row template. A change to
 * the Value of either count spinner reaches OnSubPropertyDataChanged, which calls
 * ChangeGridVisiblity. That method sets the two parameters the grid visibility properties test,
 * and marks cells in the shown grid editable or read-only.
 */
using System;
using System.Linq;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// MMControl class declarations for MMPipeline_Subro_PDrop
    /// </summary>
    public class MMPipeline_Subro_PDrop_ViewModel : MMTabPageViewModel
    {
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath = "@main.CC Nodes.PDNAME"}});
        public object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }
        
        /// <summary>
        /// Shares its enable condition with MMFrame2 and MMFrame4, so all three frames switch
        /// together.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame5_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath = "@main.CC Nodes.PDSUBR"}});
        public object MMFrame5_state
        {
            get
            {
                return GetValue(MMFrame5_state_Property);
            }
        }
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNreal_NREAL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.NREALP"});
        public object spnNreal_NREAL
        {
            get
            {
                return GetValue(spnNreal_NREAL_Property);
            }
        }
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNint_NINT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.NINTP"});
        public object spnNint_NINT
        {
            get
            {
                return GetValue(spnNint_NINT_Property);
            }
        }
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath = "@main.CC Nodes.PDSUBR"}});
        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }
        
        /// <summary>
        /// Bound to NIWORKP. Neither this spinner nor spnNWork_NWORK takes part in the grid update.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNiWork_NIWORK_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.NIWORKP"});
        public object spnNiWork_NIWORK
        {
            get
            {
                return GetValue(spnNiWork_NIWORK_Property);
            }
        }
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNWork_NWORK_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.NRWORKP"});
        public object spnNWork_NWORK
        {
            get
            {
                return GetValue(spnNWork_NWORK_Property);
            }
        }
        
        /// <summary>
        /// List box bound to PRES_DROP, with DisplayedCase set to Narrow.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.PRES_DROP", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Narrow});
        public object lbtuSubModel_USRMODEL
        {
            get
            {
                return GetValue(lbtuSubModel_USRMODEL_Property);
            }
        }
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame4_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty{IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{DataPath = "@main.CC Nodes.PDSUBR"}});
        public object MMFrame4_state
        {
            get
            {
                return GetValue(MMFrame4_state_Property);
            }
        }
        
        /// <summary>
        /// The row count follows the number of children under PIVALUE_LIST. The index basis is
        /// named "Row", which is the parameter txtRowNo_RowNo reads in each row.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty{ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis{DataPath = "@main.Input.PIVALUE_LIST", UseChildId = true, ProxyRow = false, Name="Row"}});
        public object grdParamArray_Int_GridData
        {
            get
            {
                return GetValue(grdParamArray_Int_GridData_Property);
            }
        }
        
        /// <summary>
        /// Uses the same row template, with rows counted from PRVALUE_LIST. A row in either grid
        /// therefore carries both an integer cell and a real cell for the same row.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty{ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis{DataPath = "@main.Input.PRVALUE_LIST", UseChildId = true, ProxyRow = false, Name="Row"}});
        public object grdParamArray_Real_GridData
        {
            get
            {
                return GetValue(grdParamArray_Real_GridData_Property);
            }
        }
        
        /// <summary>
        /// True only while the parameter ParamArrayIntVisible equals the string "1".
        /// ChangeGridVisiblity always writes "1" to one visibility parameter and "0" to the other.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty{Value = true, Tests = {new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{Parameter = "ParamArrayIntVisible", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value = "1"}}});
        
        public object grdParamArray_Int_Visible
        {
            get
            {
                return GetValue(grdParamArray_Int_Visible_Property);
            }
        }
        
        /// <summary>
        /// Same test on ParamArrayRealVisible, so this property is true exactly when the integer
        /// grid's property is not, once both counts have been read.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMPipeline_Subro_PDrop_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty{Value = true, Tests = {new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{Parameter = "ParamArrayRealVisible", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value = "1"}}});
        
        public object grdParamArray_Real_Visible
        {
            get
            {
                return GetValue(grdParamArray_Real_Visible_Property);
            }
        }
        
        
        /// <summary>
        /// "MMPipeline_Subro_PDrop_ViewModel" implementation
        /// </summary>
        protected override void OnSubPropertyDataChanged(BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only the two count spinners matter here. Other properties, and other sub-properties
            // of these two, go straight to the base.
            if ((pd.Name == "spnNint_NINT"|| pd.Name == "spnNreal_NREAL"))
            {
                // Filters on the "Value" sub-property, so flag changes made inside
                // ChangeGridVisiblity do not trigger another grid update.
                if (subPropertyName == "Value")
                {                    
                    ChangeGridVisiblity();
                }                
            }
            // The base handler runs on every call, after any grid update.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        public MMPipeline_Subro_PDrop_ViewModel()
        {
        }

        /// <summary>
        /// Shows the grid for the larger count and, within it, lets the other list's cell be edited
        /// only for rows below the smaller count. Example: n1=5, n2=3 shows the integer grid, with
        /// real cells editable in rows 0–2 and read-only in rows 3–4.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are nullable. If either cannot be converted, nothing changes, and the
            // parameters and row flags keep their last state.
            Int32? n1 = CxsConverter.ValueToInt32((spnNint_NINT as CxvVariableData).Value);
            Int32? n2 = CxsConverter.ValueToInt32((spnNreal_NREAL as CxvVariableData).Value);
            // Rows are looked up by index in these vectors, and each row is cast to the shared
            // template type.
            var gridPropertyInt = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var gridPropertyReal = grdParamArray_Real_GridData as CxvVectorPropertyData;
            if (n1.HasValue && n2.HasValue && n1.HasValue && n2.HasValue)
            {
                // A tie goes to the integer grid. For n1=n2=4, all four real cells become editable
                // and the read-only loop runs zero times.
                if(n1.Value >= n2.Value )
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Clears read-only on the real cell and sets IsCalculated to null for each row
                    // that has a matching real value.
                    for (int j = 0; j < n2.Value; j++)
                    {
                        // Counts can exceed the rows the grid actually holds. Indexes at or beyond
                        // Count are skipped rather than read.
                        if (j < gridPropertyInt.Count)
                        {
                            var itemTemplate = gridPropertyInt[j] as grdParamArray_GridData_ItemTemplate;
                            if (itemTemplate != null)
                            {
                                (itemTemplate.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (itemTemplate.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from the real count up to the integer count have no matching real
                    // value. Their real cell is made read-only, with IsCalculated set to false.
                    for (int i = n2.Value; i < n1.Value; i++)
                    {
                        if (i < gridPropertyInt.Count)
                        {
                            var itemTemplate = gridPropertyInt[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemTemplate != null)
                            {
                                (itemTemplate.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (itemTemplate.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when the real count is strictly larger. For example, n1=2 and
                    // n2=6 shows the real grid.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    // Makes the integer cell editable, with IsCalculated set to null, for rows
                    // below the integer count.
                    for (int i = 0; i < n1.Value; i++)
                    {
                        if (i < gridPropertyReal.Count)
                        {
                            var itemTemplate = gridPropertyReal[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemTemplate != null)
                            {
                                (itemTemplate.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (itemTemplate.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // For n1=2 and n2=6, rows 2–5 of the real grid get a read-only integer cell
                    // with IsCalculated set to false.
                    for (int i = n1.Value; i < n2.Value; i++)
                    {
                        if (i < gridPropertyReal.Count)
                        {
                            var itemTemplate = gridPropertyReal[i] as grdParamArray_GridData_ItemTemplate;
                            if (itemTemplate != null)
                            {
                                (itemTemplate.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (itemTemplate.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }  
            }            
        }
        /// <summary>
        /// ItemTemplate class definition
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {	
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration snpInteger_valuelist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.PIVALUE_LIST.@row", IsCalculated = false});
            public object  snpInteger_valuelist
            {
                get
                {
                    return GetValue(snpInteger_valuelist_Property);
                }
            }
            
            /// <summary>
            /// Real-value cell for the same row in PRVALUE_LIST. Only this cell's flags change
            /// while the integer grid is shown.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtReal_rvaluelist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = "@main.Input.PRVALUE_LIST.@row", IsCalculated = false});
            public object  txtReal_rvaluelist
            {
                get
                {
                    return GetValue(txtReal_rvaluelist_Property);
                }
            }
            
            /// <summary>
            /// Read-only row number taken from the "Row" parameter the grids' index basis supplies,
            /// and turned into a displayed row by CxvIndexToRowConverter.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtRowNo_RowNo_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "Row", IsReadOnly = true, Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)});
            public object  txtRowNo_RowNo
            {
                get
                {
                    return GetValue(txtRowNo_RowNo_Property);
                }
            }
            
            /// <summary>
            /// "grdParamArray_GridData_ItemTemplate" implementation
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                // Every row instance starts with NotifyUpdates switched off.
                this.NotifyUpdates = false;
            }
        }
    }
    
    /// <summary>
    /// User interface for MMPipeline_Subro_PDrop
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPipeline.MMPipeline_Subro_PDrop")]
    public partial class MMPipeline_Subro_PDrop : MMTabPage
    {
        /// <summary>
        /// "MMPipeline_Subro_PDrop" implementation
        /// </summary>
        public MMPipeline_Subro_PDrop()
        {
            // Pairs the page with the view model above. The type is assigned before
            // InitializeComponent, so it is already set when component initialization runs.
            this.ViewModelType = typeof(MMPipeline_Subro_PDrop_ViewModel);
            InitializeComponent();
        }
    }
}
