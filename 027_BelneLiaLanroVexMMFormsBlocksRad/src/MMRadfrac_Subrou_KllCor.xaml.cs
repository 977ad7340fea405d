/*
 * Binds a tab page to input data paths and shows one of two parameter grids, picked by which of
 * two counts is larger. The static constructors register each property declaration with its data
 * path or test, and the instance accessors read it back through GetValue. When either spin box
 * reports a change to its Value sub-property, ChangeGridVisiblity reads both counts and writes two
 * resolve parameters. The two logical visibility properties test those parameters against "1", and
 * the method also switches read-only state on cells of the grid it shows. Nested item templates
 * describe the rows of the phase grid and of both parameter grids.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Tab page view model whose declarations are registered once in the static constructor; each
    /// instance reads them through the accessors below and reacts to spin box edits in
    /// OnSubPropertyDataChanged.
    /// </summary>
    public class MMRadfrac_Subrou_KllCor_ViewModel : MMTabPageViewModel
    {
        #region Declaration

        // Value variable declaration block.
        public static readonly CxvPropertyDeclaration grdPhase_GridData_Property;
        public static readonly CxvPropertyDeclaration lbtuSubModel_KLL_Property;
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
        /// <summary>
        /// The two spin box declarations supply the counts compared in ChangeGridVisiblity, and
        /// edits to their Value sub-property trigger it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property;
        /// <summary>
        /// Both parameter grids use grdParamArray_GridData_ItemTemplate, so each row carries both
        /// the VALUE_LIST and the RVALUE_LIST cell even though only one grid is visible at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;

        /*!
        ** Resolve Parameter declaration block.
        ** 
        ** These properties drive the visibility of the parameter grids.
        ** They compare the resolve parameter values with "1".
        */
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

        #endregion

        #region ValueBindingPath Function

        // View databined accessor block.

        public object grdPhase_GridData { get { return this.GetValue(grdPhase_GridData_Property); } }
        public object lbtuSubModel_KLL { get { return this.GetValue(lbtuSubModel_KLL_Property); } }
        public object MMFrame5_state { get { return this.GetValue(MMFrame5_state_Property); } }
        /// <summary>
        /// ChangeGridVisiblity casts these two accessors to CxvVariableData to read their Value, so
        /// they must return variable data for it to work.
        /// </summary>
        public object MMSpinBox1_NINT { get { return this.GetValue(MMSpinBox1_NINT_Property); } }
        public object MMSpinBox2_NREAL { get { return this.GetValue(MMSpinBox2_NREAL_Property); } }
        public object grdParamArray_Int_GridData { get { return this.GetValue(grdParamArray_Int_GridData_Property); } }
        public object grdParamArray_Real_GridData { get { return this.GetValue(grdParamArray_Real_GridData_Property); } }
        /// <summary>
        /// These hold the logical results that follow the ParamArrayIntVisible_KllCor and
        /// ParamArrayRealVisible_KllCor resolve parameters.
        /// </summary>
        public object grdParamArray_Int_Visible { get { return this.GetValue(grdParamArray_Int_Visible_Property); } }
        public object grdParamArray_Real_Visible { get { return this.GetValue(grdParamArray_Real_Visible_Property); } }

        #endregion


        #region Event

        /// <summary>
        /// Recomputes grid visibility only for Value changes of the two spin boxes; every change,
        /// handled or not, still goes on to the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd.Name == "MMSpinBox1_NINT") && (subPropertyName == "Value"))
            {
                ChangeGridVisiblity();
            }
            if ((pd.Name == "MMSpinBox2_NREAL") && (subPropertyName == "Value"))
            {
                ChangeGridVisiblity();
            }
            // Runs after any recompute above, so the base handler is reached with the resolve
            // parameters already updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion

        #region GridData Visible ChangeFunction
        /*
        ** This section updates the resolve parameter values when the values of
        ** MMSpinBox1_NINT or MMSpinBox2_NREAL change. The grid for the larger
        ** count is shown, and the cells of that grid beyond the smaller count
        ** are made read-only.
        */
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields a nullable int; if either count comes back null, the whole
            // update below is skipped and the last visibility and cell states stay as they were.
            int? paramIntLen = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox1_NINT).Value);
            int? paramRealLen = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox2_NREAL).Value);

            // The grids are taken as vector data so rows can be indexed and counted; their Count
            // follows the child count of the data path set in their IndexBasis, not the spin box
            // values.
            CxvVectorPropertyData intGrid = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData realGrid = this.grdParamArray_Real_GridData as CxvVectorPropertyData;
            // Both counts must be known before any parameter is written, so the two visibility
            // flags are always written as a pair.
            if (paramIntLen != null && paramRealLen != null)
            {
                // Only a strictly larger first count picks the first grid. Example: counts 5 and 3
                // show the first grid, hide the second, unlock rows 0 to 2 and lock rows 3 and 4.
                if(paramIntLen > paramRealLen)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible_KllCor", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible_KllCor", "0");
                    // Rows below the smaller count get their txtReal_RVALUE_LIST cell made
                    // editable again and IsCalculated reset to null.
                    for (int i = 0; i < paramRealLen; i++)
                    {
                        // Guards against a count larger than the number of rows the grid has,
                        // which would otherwise index past its end.
                        if (i < intGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate temp =
                                intGrid[i] as grdParamArray_GridData_ItemTemplate;

                            // Rows that are not of the item template type are passed over.
                            if (temp != null)
                            {
                                (temp.txtReal_RVALUE_LIST as CxvVariableData).UnsetReadOnly();
                                (temp.txtReal_RVALUE_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // The cast is sound because both counts were checked for null; rows from the
                    // smaller count up to the larger one are locked with IsCalculated set to
                    // false.
                    for (int i = (int)paramRealLen; i < paramIntLen; i++)
                    {
                        if (i < intGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate temp =
                                intGrid[i] as grdParamArray_GridData_ItemTemplate;

                            if (temp != null)
                            {
                                (temp.txtReal_RVALUE_LIST as CxvVariableData).IsReadOnly = true;
                                (temp.txtReal_RVALUE_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Equal counts also land here. Example: counts 4 and 4 show the second grid,
                    // unlock rows 0 to 3 of its snpInteger_VALUE_LIST cells, and the locking loop
                    // runs zero times.
                    ResolveUpdateParameter("ParamArrayIntVisible_KllCor", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible_KllCor", "1");

                    // Mirrors the other branch on the second grid, unlocking the
                    // snpInteger_VALUE_LIST cell of each row below the first count.
                    for (int i = 0; i < paramIntLen; i++)
                    {
                        if (i < realGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate temp =
                                realGrid[i] as grdParamArray_GridData_ItemTemplate;

                            if (temp != null)
                            {
                                (temp.snpInteger_VALUE_LIST as CxvVariableData).UnsetReadOnly();
                                (temp.snpInteger_VALUE_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from the first count up to the second are locked, with IsCalculated set
                    // to false.
                    for (int i = (int)paramIntLen; i < paramRealLen; i++)
                    {
                        if (i < realGrid.Count)
                        {
                            grdParamArray_GridData_ItemTemplate temp =
                                realGrid[i] as grdParamArray_GridData_ItemTemplate;

                            if (temp != null)
                            {
                                (temp.snpInteger_VALUE_LIST as CxvVariableData).IsReadOnly = true;
                                (temp.snpInteger_VALUE_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion


        // Constructor block.
        public MMRadfrac_Subrou_KllCor_ViewModel()
        {
        }

        #region Static Constructor

        // Static constructor block.
        static MMRadfrac_Subrou_KllCor_ViewModel()
        {
            // Value variable definition block.
            grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis {DataPath="@main.Input.KLL_STAGE2", UseChildId = true, Name = "y" }, ItemType = typeof(grdPhase_GridData_ItemTemplate)});
            // The label is bound to the KLL input and shown through the Which displayed case.
            lbtuSubModel_KLL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_KLL", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVariableProperty { DataPath="@main.Input.KLL", DisplayedCase=CxsDisplayedCase.Which});

            // MMFrame5_state
            MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GESUBKLLPAR" } });
            // The two counts bind directly to the NINT and NREAL input variables that
            // ChangeGridVisiblity reads.
            MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVariableProperty { DataPath="@main.Input.NINT"});
            MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVariableProperty { DataPath="@main.Input.NREAL"});
            // The first grid has one row per child of VALUE_LIST; the IndexBasis name "Row" fills
            // the @Row segment of the item template paths and the Row parameter that the row
            // number cell shows.
            grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVectorProperty {ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {DataPath="@main.Input.VALUE_LIST", UseChildId = true, Name = "Row", ProxyRow=false }});
            // Same shape as the first grid but counted over the children of RVALUE_LIST, so the
            // two grids can have different row counts.
            grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.RVALUE_LIST", UseChildId = true, Name = "Row", ProxyRow = false } });

            /*!
            ** Resolve Parameter Declaration
            */
            // grdParamArray_Int_Visible_Property
            grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvLogicalProperty
            {
                Value = true,
                Tests = 
                {
                    new CxvLogicalTest
                    {
                        // Visible only while ChangeGridVisiblity has set this resolve parameter to
                        // "1".
                        Parameter = "ParamArrayIntVisible_KllCor",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    }
                }
            });

            // grdParamArray_Real_Visible_Property
            grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_Subrou_KllCor_ViewModel), new CxvLogicalProperty
            {
                Value = true,
                Tests =
                {
                    new CxvLogicalTest
                    {
                        // The matching test for the second grid; ChangeGridVisiblity always sets
                        // it opposite to the first one.
                        Parameter = "ParamArrayRealVisible_KllCor",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1",
                    }
                }
            });
        }

        #endregion
        public class grdPhase_GridData_ItemTemplate : MMViewModel
        {
            #region Declaration

            // Value variable declaration block.
            public static readonly CxvPropertyDeclaration spnTRAY1_var1_Property;
            public static readonly CxvPropertyDeclaration spnTRAY2_var1_Property;

            #endregion

            #region Properties

            // View databined accessor block.
            public object spnTRAY1_var1 { get { return this.GetValue(spnTRAY1_var1_Property); } }
            public object spnTRAY2_var1 { get { return this.GetValue(spnTRAY2_var1_Property); } }

            #endregion

            // Constructor block.
            public grdPhase_GridData_ItemTemplate()
            {
            }

            #region Static Constructor

            // Static constructor block.
            static grdPhase_GridData_ItemTemplate()
            {
                // Value variable definition block.
                spnTRAY1_var1_Property = CxvPropertyDeclaration.Register("spnTRAY1_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.KLL_STAGE1.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GESUBKLLPAR" } });
                // Both cells take the same enabling test as the group box, so they follow the same
                // GESUBKLLPAR node.
                spnTRAY2_var1_Property = CxvPropertyDeclaration.Register("spnTRAY2_var1", typeof(grdPhase_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.KLL_STAGE2.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GESUBKLLPAR" } });
            }
            #endregion
        }

        // Child view template ViewModel for "grdParamArray" grid.
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            #region Declaration

            // Value variable declaration block.
            public static readonly CxvPropertyDeclaration snpInteger_VALUE_LIST_Property;
            /// <summary>
            /// snpInteger_VALUE_LIST and txtReal_RVALUE_LIST are the cells whose read-only state
            /// ChangeGridVisiblity switches, depending on which grid is shown.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_RVALUE_LIST_Property;
            /// <summary>
            /// txtRowNo_RowNo shows the row's index parameter rather than input data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;

            #endregion

            #region Properties

            // View databined accessor block.
            public object snpInteger_VALUE_LIST { get { return this.GetValue(snpInteger_VALUE_LIST_Property); } }
            public object txtReal_RVALUE_LIST { get { return this.GetValue(txtReal_RVALUE_LIST_Property); } }
            #endregion

            // Constructor block.
            public grdParamArray_GridData_ItemTemplate()
            {
                // Every parameter grid row is built with NotifyUpdates turned off.
                NotifyUpdates = false;
            }
            public object txtRowNo_RowNo { get { return this.GetValue(txtRowNo_RowNo_Property); } }

            #region Static Constructor

            // Static constructor block.
            static grdParamArray_GridData_ItemTemplate()
            {
                // Value variable definition block.
                snpInteger_VALUE_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_VALUE_LIST", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.VALUE_LIST.@Row", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GESUBKLLPAR" } });
                txtReal_RVALUE_LIST_Property = CxvPropertyDeclaration.Register("txtReal_RVALUE_LIST", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath="@main.Input.RVALUE_LIST.@Row", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GESUBKLLPAR" } });
                // Reads the Row parameter set by the grid's IndexBasis and turns it into a row
                // number with CxvIndexToRowConverter; the cell stays read-only.
                txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "Row", Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter), IsReadOnly = true});
            }
            #endregion
        }
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_Subrou_KllCor.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Subrou_KllCor")]
    public partial class MMRadfrac_Subrou_KllCor : MMTabPage
    {
        /// <summary>
        /// Tab page hosting the view model above, registered for COM through its ProgId.
        /// </summary>
        public MMRadfrac_Subrou_KllCor()
        {
            // The view model type is assigned first, before InitializeComponent runs.
            this.ViewModelType = typeof(MMRadfrac_Subrou_KllCor_ViewModel);
            InitializeComponent();
        }
    }
}
