/*
 * Binds a tab page to input values under @main.Input: group-box enabling, count spinners, a
 * rate-constant name, and two parameter grids whose row counts follow the child counts of
 * I_RC_LIST and R_RC_LIST. Both grids share one row template, and each row exposes an integer list
 * entry, a real list entry, a row number and an enabled flag. When the Value of the integer count,
 * the real count or the rate-constant name changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method sets the local parameters ParamArrayIntVisible and
 * ParamArrayRealVisible, which drive the two grid-visibility properties. It also makes the other
 * list's cells editable up to the smaller count and read-only beyond it.
 */
using System;
using System.Linq;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    /// <summary>
    /// Static CxvPropertyDeclaration fields map each view property name to a data path, parameter
    /// or logical rule. The matching instance properties below only read their runtime data through
    /// GetValue.
    /// </summary>
    public class MMStepgrow_Subro_Uratc_ViewModel : MMTabPageViewModel
    {
		#region Constructors
        /// <summary>
        /// Both group boxes use the same enabling test on the ENTRAT data path, so they are enabled
        /// or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraParam_state_Property = CxvPropertyDeclaration.Register("fraParam_state", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvGroupBoxProperty(){IsEnabledCondition=
                                                                                            new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTRAT"}
                                                                                            });
        /// <summary>
        /// The count spinners bind straight to input variables. NINTRC and NREALRC are the two
        /// counts that ChangeGridVisiblity compares.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNusrc_NCONS_Property = CxvPropertyDeclaration.Register("spnNusrc_NCONS", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.NUSERRC"});
        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.NREALRC"});
        public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.NINTRC"});
        public static readonly CxvPropertyDeclaration fraWork_state_Property = CxvPropertyDeclaration.Register("fraWork_state", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvGroupBoxProperty(){IsEnabledCondition=
                                                                                            new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTRAT"}
                                                                                            });
        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.NIWORK"});
        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.NWORK"});
        /// <summary>
        /// DisplayedCase Name makes this property carry the rate constant's name;
        /// ChangeGridVisiblity only checks whether that string is empty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuKname_Var1_Property = CxvPropertyDeclaration.Register("lbtuKname_Var1", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVariableProperty(){DataPath = @"@main.Input.RATECON", DisplayedCase = CxsDisplayedCase.Name} );
        /// <summary>
        /// Local parameters holding "1" or "0". ChangeGridVisiblity writes them through
        /// ResolveUpdateParameter, and the grid-visibility rules below read them.
        /// </summary>
        public static CxvPropertyDeclaration ParamArrayIntVisible_Property = CxvPropertyDeclaration.Register("ParamArrayIntVisible", typeof(MMStepgrow_Subro_Uratc_ViewModel),
                                                                 new CxvParameterProperty() { Parameter = "ParamArrayIntVisible", IsLocal = true });
        public static CxvPropertyDeclaration ParamArrayRealVisible_Property = CxvPropertyDeclaration.Register("ParamArrayRealVisible", typeof(MMStepgrow_Subro_Uratc_ViewModel),
                                                                 new CxvParameterProperty() { Parameter = "ParamArrayRealVisible", IsLocal = true });
        /// <summary>
        /// One row per child of I_RC_LIST, with at least one row even when the list is empty. Rows
        /// are indexed by a basis named "Row", which the row template reads back as its row number.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVectorProperty(){ItemType = typeof(grdParamArray_GridData_ItemTemplate),
																								IndexBasis = new  CxvChildCountIndexBasis(){Name="Row",DataPath = @"@main.Input.I_RC_LIST",ProxyRow = false, MinimumRows = 1, UseChildId = true}
																							});
        /// <summary>
        /// Same template and settings as the integer grid, but the rows follow the child count of
        /// R_RC_LIST.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																							new CxvVectorProperty(){ItemType = typeof(grdParamArray_GridData_ItemTemplate),
																								IndexBasis = new  CxvChildCountIndexBasis(){Name="Row",DataPath = @"@main.Input.R_RC_LIST",ProxyRow = false, MinimumRows = 1, UseChildId = true}
																							});
        /// <summary>
        /// Evaluates to visible only when ParamArrayIntVisible equals "1"; the real-grid rule below
        /// does the same with ParamArrayRealVisible. ChangeGridVisiblity always sets one parameter
        /// to "1" and the other to "0" when it sets them at all.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																			 new CxvLogicalProperty(){Value=true,Tests={new CxvLogicalTest(){ Parameter="ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal ,Value="1"}}});
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMStepgrow_Subro_Uratc_ViewModel),
																			 new CxvLogicalProperty(){Value=true,Tests={new CxvLogicalTest(){ Parameter="ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal ,Value="1"}}});
		#endregion Constructors
		
		#region Properties
        /// <summary>
        /// ChangeGridVisiblity casts the values returned here: spinner values to CxvVariableData
        /// and grid data to CxvVectorPropertyData.
        /// </summary>
        public object fraParam_state
        {
            get
            {
                return GetValue(fraParam_state_Property);
            }
        }
        public object spnNusrc_NCONS
        {
            get
            {
                return GetValue(spnNusrc_NCONS_Property);
            }
        }
        public object spnNreal_NREAL
        {
            get
            {
                return GetValue(spnNreal_NREAL_Property);
            }
        }
        public object spnNint_NINT
        {
            get
            {
                return GetValue(spnNint_NINT_Property);
            }
        }
        public object fraWork_state
        {
            get
            {
                return GetValue(fraWork_state_Property);
            }
        }
        public object spnNiWork_NIWORK
        {
            get
            {
                return GetValue(spnNiWork_NIWORK_Property);
            }
        }
        public object spnNWork_NWORK
        {
            get
            {
                return GetValue(spnNWork_NWORK_Property);
            }
        }
        public object lbtuKname_Var1
        {
            get
            {
                return GetValue(lbtuKname_Var1_Property);
            }
        }
        public object ParamArrayIntVisible
        {
            get
            {
                return GetValue(ParamArrayIntVisible_Property);
            }
        }
        public object ParamArrayRealVisible
        {
            get
            {
                return GetValue(ParamArrayRealVisible_Property);
            }
        }
        public object grdParamArray_Int_GridData
        {
            get
            {
                return GetValue(grdParamArray_Int_GridData_Property);
            }
        }
        public object grdParamArray_Real_GridData
        {
            get
            {
                return GetValue(grdParamArray_Real_GridData_Property);
            }
        }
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
		#endregion Properties

		#region ItemTemplates
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),
																						new CxvVariableProperty(){DataPath = @"@main.Input.R_RC_LIST.@row"} );
			public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),
																						new CxvVariableProperty(){DataPath = @"@main.Input.I_RC_LIST.@row"} );
			public object txtReal_rvaluelist
			{
				get
				{
					return GetValue(txtReal_rvaluelist_Property);
				}
			}
			public object txtInteger_valuelist
			{
				get
				{
					return GetValue(txtInteger_valuelist_Property);
				}
			}
				
			public grdParamArray_GridData_ItemTemplate()
			{
				this.NotifyUpdates = false;
			}
			/// <summary>
			/// Read-only cell showing the grid's "Row" index parameter after CxvIndexToRowConverter
			/// has converted it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
																						new CxvParameterProperty(){Parameter=@"Row",IsReadOnly=true,Converter=typeof(CxvIndexToRowConverter)} );
			public object txtRowNo_RowNo
			{
				get
				{
					return GetValue(txtRowNo_RowNo_Property);
				}
			}
			
			/// <summary>
			/// Per-row enabled flag, built from tests on NINTRC and NREALRC, including checks
			/// against DBNull, and then negated by the Not operator.
			/// </summary>
			public static CxvPropertyDeclaration IntReal_Enabled_Property = CxvPropertyDeclaration.Register("IntReal_Enabled", typeof(grdParamArray_GridData_ItemTemplate),
																			 new CxvLogicalProperty(){Value=true,Operator = CxvLogicalOperator.Not,Tests={new CxvLogicalTest(){DataPath="@main.Input.NINTRC",Operator=CxvLogicalOperator.LessEqual},
																				new CxvLogicalTest(){DataPath="@main.Input.NINTRC",Operator=CxvLogicalOperator.NotEqual, Value=System.DBNull.Value},
																				new CxvLogicalTest(){DataPath="@main.Input.NREALRC",Operator=CxvLogicalOperator.LessEqual},
																				new CxvLogicalTest(){DataPath="@main.Input.NREALRC",Operator=CxvLogicalOperator.NotEqual,Value=System.DBNull.Value}}});
			public object IntReal_Enabled
			{
				get
				{
					return GetValue(IntReal_Enabled_Property);
				}
			}
		}
		#endregion ItemTemplates

		#region Property Custom methods
		
        /// <summary>
        /// Shows the grid for the larger count, or the integer grid on a tie. In that grid, the
        /// other list's cells stay editable for rows below the smaller count and become read-only
        /// and not calculated for the rows above it.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Either count can be null when its input has no value; the null cases are handled
            // separately below.
            int? i = CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
            int? r = CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);
            string strRateConstant = CxsConverter.ValueToString(base.ResolveViewPropertyPath("lbtuKname_Var1.Value"));
            // With both counts empty but a rate-constant name present, both counts are treated as
            // 1. The integer grid then shows with row 0's real cell editable, and the final
            // both-null branch is skipped because i and r are no longer null.
            if (i == null && r == null && !string.IsNullOrEmpty(strRateConstant))
            {
                i = 1;
                r = 1;
            }
            CxvVectorPropertyData gIntVisible = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData gRealVisible = grdParamArray_Real_GridData as CxvVectorPropertyData;
            // If exactly one count is null, neither this branch nor the final one runs, so the
            // visibility parameters and cell states keep their previous values.
            if ((i != null) && (r != null))
            {
                // Example: i=3, r=1 shows the integer grid, leaves the real cell in row 0
                // editable, and makes the real cells in rows 1 and 2 read-only. With i=r=2, the
                // integer grid shows and both real cells stay editable.
                if (i >= r)
                {
                    base.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    base.ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Rows below the smaller count get their read-only flag removed and
                    // IsCalculated cleared to null. The Count check skips indexes the grid has not
                    // created yet.
                    for (int j = 0; j < r; j++)
                    {
                        if (j < gIntVisible.Count)
                        {
                            var item = gIntVisible[j] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (item.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Rows from r up to i have no matching real entry, so their real cells are
                    // locked with IsCalculated=false. Rows beyond the grid's Count are skipped.
                    for (int k = r.Value; k < i; k++)
                    {
                        if (k < gIntVisible.Count)
                        {
                            var item = gIntVisible[k] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (item.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Example: i=2, r=4 shows the real grid, leaves the integer cells in rows 0
                    // and 1 editable, and makes rows 2 and 3 read-only.
                    base.ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    base.ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int j = 0; j < i; j++)
                    {
                        if (j < gRealVisible.Count)
                        {
                            var item = gRealVisible[j] as grdParamArray_GridData_ItemTemplate;
                            if (item != null)
                            {
                                (item.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (item.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Mirrors the integer-grid branch, with the two lists swapped.
                    for (int k = i.Value; k < r; k++)
                    {
                        if (k < gRealVisible.Count)
                        {
                            var item = gRealVisible[k] as grdParamArray_GridData_ItemTemplate;
                            if(item != null)
                            {
                                (item.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (item.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
            // Both counts empty and no rate-constant name: the integer grid is shown by default,
            // and no cells are changed.
            if (i == null && r == null)
            {
                base.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                base.ResolveUpdateParameter("ParamArrayRealVisible", "0");
            }
            
        }
        #endregion Property Custom methods
        #region Boiler Plate code for CodeBehind Events
		/// <summary>
		/// Calls the base handler first, then recomputes grid visibility.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only Value changes on the two counts or on the rate-constant name trigger a
            // recompute; other sub-property changes are ignored.
            if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL" || pd.Name == "lbtuKname_Var1")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
        }
		#endregion Boiler Plate code for CodeBehind Events
    }
}
