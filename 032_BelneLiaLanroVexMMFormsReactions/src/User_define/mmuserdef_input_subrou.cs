/*
 * Builds the view model and tab page for entering a user subroutine's settings: the argument-list
 * origin, how many integer and real parameters there are, the work-array sizes, the subroutine
 * name, and the integer and real value lists. A static constructor registers each bound property
 * with a data path under @main.Input, and makes the combo box and the three group boxes depend on
 * a logical test of @main.CC Nodes.SUBR. Two grids share one row template that binds both
 * VALUE_LIST and RVALUE_LIST at the same row, but one grid counts its rows from VALUE_LIST and the
 * other from RVALUE_LIST. When the NINT or NREAL spinner value changes, ChangeGridVisiblity sets
 * two parameters that the visibility properties test, and it locks the cells that lie past the
 * shorter list. The form class only names this view model type for its base.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;

using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define
{
	/// <summary>
	/// ViewModel for the CxvForm
	/// Implements the ViewModel logic for the user interface.
	/// </summary>
	public class MMUserdef_Input_Subrou_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// Property declarations that the static constructor assigns, each once; every public
        /// getter below reads its value through GetValue with the matching declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboArgList_MultiMap_Property;
        public static readonly CxvPropertyDeclaration fraNumPar_state_Property;
        public static readonly CxvPropertyDeclaration spnNumParReal_NREAL_Property;
        public static readonly CxvPropertyDeclaration spnNumParInteg_NINT_Property;
        public static readonly CxvPropertyDeclaration fraWorkArr_state_Property;
        public static readonly CxvPropertyDeclaration spnWorkArrInteg_NIWORK_Property;
        public static readonly CxvPropertyDeclaration spnWorkArrReal_NWORK_Property;
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
        public static readonly CxvPropertyDeclaration fraValPar_state_Property;
        public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property;
        public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
        /// <summary>
        /// Visibility flags for the two grids, each evaluated from a parameter that
        /// ChangeGridVisiblity writes.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

        public object cboArgList_MultiMap
        {
            get { return GetValue(cboArgList_MultiMap_Property); }
        }

        public object fraNumPar_state
        {
            get { return GetValue(fraNumPar_state_Property); }
        }

        /// <summary>
        /// Returned as object; ChangeGridVisiblity casts it to CxvVariableData to read the NREAL
        /// count.
        /// </summary>
        public object spnNumParReal_NREAL
        {
            get { return GetValue(spnNumParReal_NREAL_Property); }
        }

        /// <summary>
        /// Returned as object; ChangeGridVisiblity casts it to CxvVariableData to read the NINT
        /// count.
        /// </summary>
        public object spnNumParInteg_NINT
        {
            get { return GetValue(spnNumParInteg_NINT_Property); }
        }

        public object fraWorkArr_state
        {
            get { return GetValue(fraWorkArr_state_Property); }
        }

        public object spnWorkArrInteg_NIWORK
        {
            get { return GetValue(spnWorkArrInteg_NIWORK_Property); }
        }

        public object spnWorkArrReal_NWORK
        {
            get { return GetValue(spnWorkArrReal_NWORK_Property); }
        }

        public object lbtuSubModel_USRMODEL
        {
            get { return GetValue(lbtuSubModel_USRMODEL_Property); }
        }

        public object fraValPar_state
        {
            get { return GetValue(fraValPar_state_Property); }
        }

        public object txtInteger_valuelist
        {
            get { return GetValue(txtInteger_valuelist_Property); }
        }

        public object txtReal_rvaluelist
        {
            get { return GetValue(txtReal_rvaluelist_Property); }
        }

        /// <summary>
        /// Rows of the integer grid, counted from the children of VALUE_LIST; ChangeGridVisiblity
        /// casts it to CxvVectorPropertyData to index the rows.
        /// </summary>
        public object grdParamArray_Int_GridData
        {
            get { return GetValue(grdParamArray_Int_GridData_Property); }
        }

        /// <summary>
        /// Rows of the real grid, counted from the children of RVALUE_LIST; ChangeGridVisiblity
        /// indexes it the same way as the integer grid.
        /// </summary>
        public object grdParamArray_Real_GridData
        {
            get { return GetValue(grdParamArray_Real_GridData_Property); }
        }

        /// <summary>
        /// Derived from the ParamArrayIntVisible parameter through the logical test registered in
        /// the static constructor.
        /// </summary>
        public object grdParamArray_Int_Visible
        {
            get { return GetValue(grdParamArray_Int_Visible_Property); }
        }

        public object grdParamArray_Real_Visible
        {
            get { return GetValue(grdParamArray_Real_Visible_Property); }
        }

        /// <summary>
        /// Only a change to the Value sub-property of the NINT or NREAL spinner triggers the grid
        /// update, and other changes pass straight through. The base handler is called in every
        /// case, after the grid update.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "spnNumParInteg_NINT" || pd.Name == "spnNumParReal_NREAL")
            {
                if(subPropertyName =="Value")
                {
                    ChangeGridVisiblity();
                }            
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        void ChangeGridVisiblity()
        { 
            // A value that does not convert gives null, and the whole update is then skipped, so
            // both visibility parameters and all cell states stay as they were.
            int? I = CxsConverter.ValueToInt32((spnNumParInteg_NINT as CxvVariableData).Value);
            int? R = CxsConverter.ValueToInt32((spnNumParReal_NREAL as CxvVariableData).Value);
            // Both grids hold grdParamArray_GridData_ItemTemplate rows, each carrying an integer
            // cell and a real cell for the same row index.
            CxvVectorPropertyData p1 = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData p2 = grdParamArray_Real_GridData as CxvVectorPropertyData;
            if (I.HasValue && R.HasValue && I.HasValue && R.HasValue)
            {
                // Ties go to the integer grid. With I = R = 4 the integer grid is shown and all
                // four real cells are made editable, because the second loop runs from 4 to 4 and
                // does nothing.
                if (I.Value >= R.Value)//I >= R --> 显示整数grid
                {
                    // The two visibility properties test these parameters against "1", so setting
                    // one to "1" and the other to "0" shows one grid at a time.
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Rows below R have a real value to edit. UnsetReadOnly and IsCalculated =
                    // null clear any lock that an earlier pass with a smaller R had set.
                    for (int i = 0; i < R.Value ; i++)//实数值可以编辑
                    {
                        // An index at or past the grid's current row count gives null and is
                        // skipped instead of indexed.
                        var itemInt = p1.Count > i ? p1[i] as grdParamArray_GridData_ItemTemplate : null;
                        if(itemInt!= null)
                        {
                            (itemInt.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();                        
                            (itemInt.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                    // Example: with I = 5 and R = 3, the real cells of rows 3 and 4 are locked,
                    // because the real parameter count does not reach them.
                    for(int i = R.Value; i < I.Value; i++)//实数值不可以编辑
                    {
                        var itemInt = p1.Count > i ? p1[i] as grdParamArray_GridData_ItemTemplate : null;
                        if (itemInt != null)
                        {
                            (itemInt.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                            (itemInt.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                        }                      
                    }
                     
                }
                else//I < R --> 显示实数grid
                {
                    // The real grid counts its rows from RVALUE_LIST, which is the longer list in
                    // this branch.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int i = 0; i < I.Value; i++)//整数值可以编辑
                    {
                        // Rows missing from the real grid are skipped, the same way as in the
                        // integer branch.
                        var itemReal = p2.Count > i ? p2[i] as grdParamArray_GridData_ItemTemplate : null;
                        if (itemReal != null)
                        {
                            (itemReal.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                            (itemReal.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                    // Example: with I = 2 and R = 6, the integer cells of rows 2 to 5 are locked
                    // and rows 0 and 1 stay editable.
                    for (int i = I.Value; i < R.Value; i++)//整数值不可以编辑
                    {
                        var itemReal = p2.Count > i ? p2[i] as grdParamArray_GridData_ItemTemplate : null;
                        if(itemReal != null)
                        {
                            (itemReal.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                            (itemReal.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                        }                                     
                    }

                }           
            }
        }

        /// <summary>
        /// Registers every declaration with its data path. The names registered here must match the
        /// pd.Name strings that OnSubPropertyDataChanged compares against.
        /// </summary>
        static MMUserdef_Input_Subrou_ViewModel()
        {
            // Each option writes one value into the variable mapped to @main.Input.ORIGIN: General
            // gives SYSTEM, and the other three options give RPLUG, RBATCH and RCSTR.
            cboArgList_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboArgList_MultiMap", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvMultiMapProperty()
                    {
                        Variables =
                        {
                            new CxvMultiMapVariable() { Name = "_cboArgList_arg_list", DataPath = "@main.Input.ORIGIN" }
                        },
                        Options =
                        {
                            new CxvMultiMapOption()
                            {
                                Display = "General",
                                DisplayResourceKey = "MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_General",
                                Value = "cboArgList_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue() { Variable = "_cboArgList_arg_list", Value = "SYSTEM" }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "RPlug-Only",
                                DisplayResourceKey = "MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RPlug_Only",
                                Value = "cboArgList_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue() { Variable = "_cboArgList_arg_list", Value = "RPLUG" }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "RBatch-Only",
                                DisplayResourceKey = "MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RBatch_Only",
                                Value = "cboArgList_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue() { Variable = "_cboArgList_arg_list", Value = "RBATCH" }
                                }
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "RCSTR-Only",
                                DisplayResourceKey = "MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RCSTR_Only",
                                Value = "cboArgList_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue() { Variable = "_cboArgList_arg_list", Value = "RCSTR" }
                                }
                            }
                        },
                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SUBR" }
                    });

            // The combo box and the three group boxes share the same enabling test on @main.CC
            // Nodes.SUBR, so they are enabled or disabled together.
            fraNumPar_state_Property =
                CxvPropertyDeclaration.Register("fraNumPar_state", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SUBR" }
                    });

            // This name must stay "spnNumParReal_NREAL", because OnSubPropertyDataChanged checks
            // that string before it updates the grids.
            spnNumParReal_NREAL_Property =
                CxvPropertyDeclaration.Register("spnNumParReal_NREAL", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.NREAL"
                    });

            // Changes to this spinner's Value also trigger ChangeGridVisiblity, through the name
            // check in OnSubPropertyDataChanged.
            spnNumParInteg_NINT_Property =
                CxvPropertyDeclaration.Register("spnNumParInteg_NINT", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.NINT"
                    });

            fraWorkArr_state_Property =
                CxvPropertyDeclaration.Register("fraWorkArr_state", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SUBR" }
                    });

            spnWorkArrInteg_NIWORK_Property =
                CxvPropertyDeclaration.Register("spnWorkArrInteg_NIWORK", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.NIWORK"
                    });

            spnWorkArrReal_NWORK_Property =
                CxvPropertyDeclaration.Register("spnWorkArrReal_NWORK", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.NWORK"
                    });

            // The subroutine name is displayed in upper case.
            lbtuSubModel_USRMODEL_Property =
                CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.SUBROUTINE",
                        DisplayedCase = CxsDisplayedCase.Upper
                    });

            fraValPar_state_Property =
                CxvPropertyDeclaration.Register("fraValPar_state", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SUBR" }
                    });

            // Bound to one element of VALUE_LIST through the @row placeholder, the same path that
            // the row template's integer cell uses.
            txtInteger_valuelist_Property =
                CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.VALUE_LIST.@row"
                    });

            txtReal_rvaluelist_Property =
                CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.RVALUE_LIST.@row"
                    });

            // The row count follows the number of children of VALUE_LIST. The index basis name Row
            // is the parameter that the row template reads for its row number.
            grdParamArray_Int_GridData_Property =
                CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVectorProperty()
                    {
                        IndexBasis = new CxvChildCountIndexBasis() { Name = "Row", UseChildId = true, ProxyRow = false, DataPath = "@main.Input.VALUE_LIST" },
                        ItemType = typeof(grdParamArray_GridData_ItemTemplate)
                    });

            // Same setup as the integer grid, but the rows are counted from RVALUE_LIST, so the
            // two grids can differ in length.
            grdParamArray_Real_GridData_Property =
                CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvVectorProperty()
                    {
                        IndexBasis = new CxvChildCountIndexBasis() { Name = "Row", UseChildId = true, ProxyRow = false, DataPath = "@main.Input.RVALUE_LIST" },
                        ItemType = typeof(grdParamArray_GridData_ItemTemplate)
                    });

            // Tests the parameter ParamArrayIntVisible, which ChangeGridVisiblity writes as "1" or
            // "0".
            grdParamArray_Int_Visible_Property =
                CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMUserdef_Input_Subrou_ViewModel),
                   new CxvLogicalProperty()
                   {
                       Value = true,
                       Tests =
                       {
                           new CxvLogicalTest()
                           {
                               Parameter = "ParamArrayIntVisible",
                               Operator = CxvLogicalOperator.Equal,
                               Value = "1"
                           }
                       }
                   });

            // Tests ParamArrayRealVisible, which is always written as the opposite of
            // ParamArrayIntVisible.
            grdParamArray_Real_Visible_Property =
                CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMUserdef_Input_Subrou_ViewModel),
                    new CxvLogicalProperty()
                    {
                        Value = true,
                        Tests =
                        {
                            new CxvLogicalTest()
                            {
                                Parameter = "ParamArrayRealVisible",
                                Operator = CxvLogicalOperator.Equal,
                                Value = "1"
                            }
                        }
                    });
        }

		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
            static grdParamArray_GridData_ItemTemplate()
            {
                // Both branches yield "@row", so the paths below end in ".@row" whatever the
                // length comparison gives.
                string valuelist = "DataStructures.".Length > "".Length ? "@row" : "@row";

                // The name txtReal_rvaluelist is the member ChangeGridVisiblity reads on rows of
                // the integer grid.
                txtReal_rvaluelist_Property =
                          CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),
                              new CxvVariableProperty()
                              {

                                  DataPath = "@main.Input.RVALUE_LIST" + "." + valuelist
                              });

                // snpInteger_valuelist is the member ChangeGridVisiblity locks or unlocks on rows
                // of the real grid.
                snpInteger_valuelist_Property =
                          CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),
                              new CxvVariableProperty()
                              {

                                  DataPath = "@main.Input.VALUE_LIST" + "." + valuelist
                              });

                // Shows the row's Row parameter, passed through CxvIndexToRowConverter, as a
                // read-only row number.
                txtRowNo_RowNo_Property =
                           CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
                               new CxvParameterProperty()
                               {
                                   Parameter = "Row",
                                   Converter = typeof(CxvIndexToRowConverter),
                                   IsReadOnly = true
                               });
            }
            public grdParamArray_GridData_ItemTemplate()
			{
				NotifyUpdates = false;
			}
            public object txtReal_rvaluelist
            {
                get { return GetValue(txtReal_rvaluelist_Property); }
            }
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;

            public object snpInteger_valuelist
            {
                get { return GetValue(snpInteger_valuelist_Property); }
            }
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;

            public object txtRowNo_RowNo
            {
                get { return GetValue(txtRowNo_RowNo_Property); }
            }
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
        }
	}
 
	/// <summary>
	/// MMUserdef_Input_Subrou Form
	/// </summary>
    [System.Runtime.InteropServices.ProgId("MMUserdef.MMUserdef_Input_Subrou")]
	public partial class MMUserdef_Input_Subrou : MMTabPage
	{
		#region Constructors

        /// <summary>
		/// Initializes a new instance of the MMUserdef_Input_Subrou class.
		/// </summary>
		public MMUserdef_Input_Subrou()
		{
            // Names the view model type for the MMTabPage base before InitializeComponent loads
            // the markup.
            ViewModelType = typeof(MMUserdef_Input_Subrou_ViewModel);
			InitializeComponent();
		}

		#endregion
	}
}
