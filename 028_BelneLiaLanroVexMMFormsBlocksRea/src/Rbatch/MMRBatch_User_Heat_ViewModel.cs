/*
 * Backs a heat and parameter-entry page. Each registered property ties a control either to a data
 * path or to a condition, and every getter only reads that property back through GetValue. Four
 * group-box states are enabled by tests on CC Nodes: three on NQTRN2 and one on NQTRN1. When the
 * Value of the NINT or NREAL spin box changes, OnSubPropertyDataChanged calls ChangeGridVisiblity.
 * That method writes the ParamArrayIntVisible and ParamArrayRealVisible parameters read by the two
 * visibility properties, and locks or unlocks cells row by row in the grid it shows. Both grids
 * build their rows from the nested item template.
 */
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Events;
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_User_Heat_ViewModel : MMTabPageViewModel
    {
		
        public object fraValues_state
        {
			get
            {
				return GetValue(fraValues_state_Property);
            }
        }
		

		
        /// <summary>
        /// The enabled test reads NQTRN2, the same node tested by MMFrame2_state and
        /// MMFrame5_state, so these three group boxes enable and disable together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraValues_state_Property  = CxvPropertyDeclaration.Register
                (
                "fraValues_state", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvGroupBoxProperty()
				 {
                                     IsEnabledCondition = new CxvLogicalTest(){DataPath="@main.CC Nodes.NQTRN2"}
				 }
                );
				
        public object fraLength_state
        {
			get
            {
				return GetValue(fraLength_state_Property);
            }
        }
		

		
        /// <summary>
        /// Unlike the other group boxes, this one tests NQTRN1, which is also the path the page
        /// view model binds to uqtran_lo for its second tab's accessible condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraLength_state_Property  = CxvPropertyDeclaration.Register
                (
                "fraLength_state", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvGroupBoxProperty()
				 {
                                     IsEnabledCondition = new CxvLogicalTest(){DataPath="@main.CC Nodes.NQTRN1"}
				 }
                );
				
        public object lbtuSubModel_USRMODEL
        {
			get
            {
				return GetValue(lbtuSubModel_USRMODEL_Property);
            }
        }
		

		
        /// <summary>
        /// Sets DisplayedCase to UpperCase for the HEAT_TRANS value; no other option is set on this
        /// binding.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property  = CxvPropertyDeclaration.Register
                (
                "lbtuSubModel_USRMODEL", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.HEAT_TRANS",
                                     DisplayedCase = CxsDisplayedCase.UpperCase
				 }
                );
				
        public object MMFrame2_state
        {
			get
            {
				return GetValue(MMFrame2_state_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property  = CxvPropertyDeclaration.Register
                (
                "MMFrame2_state", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvGroupBoxProperty()
				 {
                                     IsEnabledCondition = new CxvLogicalTest(){DataPath="@main.CC Nodes.NQTRN2"}
				 }
                );
				
        public object MMSpinBox3_NWORK
        {
			get
            {
				return GetValue(MMSpinBox3_NWORK_Property);
            }
        }
		

		
        /// <summary>
        /// Changes to this count do not reach ChangeGridVisiblity, because OnSubPropertyDataChanged
        /// compares only against the NINT and NREAL names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property  = CxvPropertyDeclaration.Register
                (
                "MMSpinBox3_NWORK", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.NWORKQ"
				 }
                );
				
        public object MMSpinBox4_NIWORK
        {
			get
            {
				return GetValue(MMSpinBox4_NIWORK_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property  = CxvPropertyDeclaration.Register
                (
                "MMSpinBox4_NIWORK", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.NIWORKQ"
				 }
                );
				
        public object MMFrame5_state
        {
			get
            {
				return GetValue(MMFrame5_state_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property  = CxvPropertyDeclaration.Register
                (
                "MMFrame5_state", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvGroupBoxProperty()
				 {
                                     IsEnabledCondition = new CxvLogicalTest(){DataPath="@main.CC Nodes.NQTRN2"}
				 }
                );
				
        public object MMSpinBox1_NINT
        {
			get
            {
				return GetValue(MMSpinBox1_NINT_Property);
            }
        }
		

		
        /// <summary>
        /// OnSubPropertyDataChanged compares against the registered name MMSpinBox1_NINT, so
        /// renaming it here without changing that comparison would stop the grid refresh.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property  = CxvPropertyDeclaration.Register
                (
                "MMSpinBox1_NINT", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.NINTQ"
				 }
                );
				
        public object MMSpinBox2_NREAL
        {
			get
            {
				return GetValue(MMSpinBox2_NREAL_Property);
            }
        }
		

		
        /// <summary>
        /// The second count read by ChangeGridVisiblity; it is also matched by its registered name
        /// in OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property  = CxvPropertyDeclaration.Register
                (
                "MMSpinBox2_NREAL", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.NREALQ"
				 }
                );
				
        public object grdParamArray_Int_GridData
        {
			get
            {
				return GetValue(grdParamArray_Int_GridData_Property);
            }
        }
		

		
        /// <summary>
        /// Rows come from an index basis named Row over VALUE_LISTQ, and Row is the parameter that
        /// the item template's row-number cell reads. Because both grids share the item template,
        /// each integer-grid row also carries a real-list cell, and ChangeGridVisiblity locks or
        /// unlocks that cell.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property  = CxvPropertyDeclaration.Register
                (
                "grdParamArray_Int_GridData", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVectorProperty()
				 {
                                     ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                                     IndexBasis = new CxvChildCountIndexBasis()
                                     {
                                         Name="Row",
                                         DataPath="@main.Input.VALUE_LISTQ",
                                         UseChildId = true,
                                         ProxyRow = false
                                     }
				 }
                );
				
        public object grdParamArray_Real_GridData
        {
			get
            {
				return GetValue(grdParamArray_Real_GridData_Property);
            }
        }
		

		
        /// <summary>
        /// Same item template and index-basis setup as the integer grid, but counted against
        /// RVALUE_LISTQ, so its row count can differ from the integer grid's.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property  = CxvPropertyDeclaration.Register
                (
                "grdParamArray_Real_GridData", typeof(MMRBatch_User_Heat_ViewModel),
                 new CxvVectorProperty()
				 {
                                     ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                                     IndexBasis = new CxvChildCountIndexBasis()
                                     {
                                         Name="Row",
                                         DataPath="@main.Input.RVALUE_LISTQ",
                                         UseChildId = true,
                                         ProxyRow = false
                                     }
				 }
                );

        /// <summary>
        /// Value true is the result when ParamArrayIntVisible equals the string "1";
        /// ChangeGridVisiblity sets that parameter to "1" or "0".
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register
                (
                    "grdParamArray_Int_Visible", typeof(MMRBatch_User_Heat_ViewModel),
                    new CxvLogicalProperty()
                    {
                        Tests =
                        {
                            new CxvLogicalTest()
                            {
                                Parameter = "ParamArrayIntVisible",
                                Operator = CxvLogicalOperator.EqualTo,
                                Value = "1"
                            }
                        },
                        Value = true
                    }
                );

        /// <summary>
        /// Mirrors the integer test on ParamArrayRealVisible. ChangeGridVisiblity always sets the
        /// two parameters to opposite values, so after each call exactly one of the two tests
        /// passes.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register
                (
                   "grdParamArray_Real_Visible", typeof(MMRBatch_User_Heat_ViewModel),
                    new CxvLogicalProperty()
                    {
                        Tests =
                        {
                            new CxvLogicalTest()
                            {
                                Parameter = "ParamArrayRealVisible",
                                Operator = CxvLogicalOperator.EqualTo,
                                Value = "1"
                            }
                        },
                        Value = true
                    }
                );
        public object grdParamArray_Int_Visible
        {
            get
            {
                return GetValue(grdParamArray_Int_Visible_Property);
            }
        }

        public object grdParamArray_Real_Visible
        {
            get
            {
                return GetValue(grdParamArray_Real_Visible_Property);
            }
        }

        /// <summary>
        /// Only a change to the Value sub-property of the NINT or NREAL spin box recomputes grid
        /// visibility. The base handler then runs for every change, including those two.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Shows one grid based on the two counts and sets which rows of that grid may edit the
        /// other list's cell. Example with NINT 5 and NREAL 2: the integer grid is shown, rows 0
        /// and 1 get editable real cells, and rows 2 to 4 get read-only real cells with
        /// IsCalculated false.
        /// </summary>
        private void ChangeGridVisiblity()
        {

            // Both counts come from the spin boxes' Value through CxsConverter.ValueToInt32; the
            // null test below skips every update, visibility included, when either result is null.
            var nint = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_NINT).Value);
            var nreal = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_NREAL).Value);
            var intValueList = grdParamArray_Int_GridData as CxvVectorPropertyData;
            var realValueList = grdParamArray_Real_GridData as CxvVectorPropertyData;

            if (nint != null && nreal != null && nint != null && nreal != null)
            {
                // Equal counts go to the integer grid; in that case the second loop runs zero
                // times and every existing row up to the count stays editable.
                if (nint >= nreal)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Rows below the real count get an editable real cell, and IsCalculated is
                    // reset to null rather than set to true or false.
                    for (int i = 0; i < nreal; i++)
                    {
                        // Indexes past the end of the integer list are skipped, so a count larger
                        // than the list touches only the rows that exist.
                        if (i < intValueList.Count)
                        {
                            if (intValueList[i] is grdParamArray_GridData_ItemTemplate item)
                            {
                                (item.MMTextBox1_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (item.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = null;

                            }
                        }
                    }

                    // Rows from the real count up to the integer count get a read-only real cell
                    // with IsCalculated false; for NINT 5 and NREAL 2 this covers rows 2, 3 and 4.
                    for (int i = (int)nreal; i < nint; i++)
                    {
                        if (i < intValueList.Count)
                        {
                            if (intValueList[i] is grdParamArray_GridData_ItemTemplate item)
                            {
                                (item.MMTextBox1_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (item.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = false;

                            }
                        }
                    }

                }
                else
                {
                    // The real grid is chosen only when NREAL exceeds NINT. The loops below mirror
                    // the branch above, with the two lists, the two counts and the edited cell
                    // swapped. Example with NINT 1 and NREAL 3: row 0 keeps an editable integer
                    // cell, and rows 1 and 2 are locked.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    for (int i = 0; i < nint; i++)
                    {
                        // Same bounds guard as in the integer branch, here against the real list's
                        // Count.
                        if (i < realValueList.Count)
                        {
                            if (realValueList[i] is grdParamArray_GridData_ItemTemplate item)
                            {
                                (item.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (item.snpInteger_valuelist as CxvVariableData).IsCalculated = null;

                            }
                        }
                    }

                    // Rows from the integer count up to the real count get a read-only integer
                    // cell with IsCalculated false.
                    for (int i = (int)nint; i < nreal; i++)
                    {
                        if (i < realValueList.Count)
                        {
                            if (realValueList[i] is grdParamArray_GridData_ItemTemplate item)
                            {
                                (item.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (item.snpInteger_valuelist as CxvVariableData).IsCalculated = false;

                            }
                        }
                    }
                }
            }
        }
		
		#region DataTemplate

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
		
			
        public object snpInteger_valuelist
        {
			get
            {
				return GetValue(snpInteger_valuelist_Property);
            }
        }


		
        /// <summary>
        /// Points into VALUE_LISTQ, the same node whose children the integer grid is indexed
        /// against.
        /// </summary>
        public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property  = CxvPropertyDeclaration.Register
                (
                "snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.VALUE_LISTQ.@row"
				 }
                );
				
        public object MMTextBox1_rvaluelist
        {
			get
            {
				return GetValue(MMTextBox1_rvaluelist_Property);
            }
        }
		

		
        /// <summary>
        /// Points into RVALUE_LISTQ, the node the real grid is indexed against; this is the cell
        /// the integer branch of ChangeGridVisiblity locks and unlocks.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property  = CxvPropertyDeclaration.Register
                (
                "MMTextBox1_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.Input.RVALUE_LISTQ.@row"
				 }
                );
				

        /// <summary>
        /// Every row instance is created with NotifyUpdates turned off.
        /// </summary>
        public grdParamArray_GridData_ItemTemplate()
        {
            NotifyUpdates = false;
        }

			
        		
        public object txtRowNo_RowNo
        {
			get
            {
				return GetValue(txtRowNo_RowNo_Property);
            }
        }
		

		
        /// <summary>
        /// A read-only cell fed from the Row parameter named by both grids' index basis, passed
        /// through CxvIndexToRowConverter before display.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property  = CxvPropertyDeclaration.Register
                (
                "txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
                 new CxvParameterProperty()
				 {
                                     Parameter ="Row",
                                     IsReadOnly = true,
                                     Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)
				 }
                );
        #endregion
		}
	}
}
