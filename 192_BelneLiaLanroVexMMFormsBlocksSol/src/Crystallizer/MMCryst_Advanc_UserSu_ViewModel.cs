/*
 * Supplies the data for a user-subroutine tab: each control property is registered with a data
 * path into the @main input or node tree and read back through GetValue. Three frames share an
 * enabled test on @main.CC Nodes.SUBR, and one tests SUBROUT. The integer and real value lists
 * appear in two grids built from one row template, and each row binds both the SINT_VAL and the
 * SREAL_VAL entry at its index. OnUpdateData sets the grid visibility parameters on the first
 * update. After that, Value changes of the two count spin boxes reset them through
 * ChangeGridVisiblity, which also locks the cells that lie past the shorter list.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	/// <summary>
    /// ViewModel Class for 'MMCRYST_UserSub' TabPage
    /// </summary>
	public class MMCryst_Advanc_UserSu_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Property fraLength_state
		/// </summary>
		public static readonly CxvPropertyDeclaration fraLength_state_Property = 
			CxvPropertyDeclaration.Register("fraLength_state", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				DataPath = "@main.CC Nodes.SUBROUT",
				}

				});

		/// <summary>
		/// Property fraLength_state
		/// </summary>
		public object fraLength_state
		{
			// Enabled only while the logical test on @main.CC Nodes.SUBROUT holds, unlike the
			// three frames below, which test SUBR.
			get { return this.GetValue(fraLength_state_Property); }
		}
		
		/// <summary>
		/// Property lbtuSubModel_USRMODEL
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = 
			CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.SOLUBILITY",
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.WithNoUnits				}
				);

		/// <summary>
		/// Property lbtuSubModel_USRMODEL
		/// </summary>
		public object lbtuSubModel_USRMODEL
		{
			// The value comes from @main.Input.SOLUBILITY and is displayed without units.
			get { return this.GetValue(lbtuSubModel_USRMODEL_Property); }
		}
		
		/// <summary>
		/// Property MMFrame2_state
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = 
			CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				DataPath = "@main.CC Nodes.SUBR",
				}

				});

		/// <summary>
		/// Property MMFrame2_state
		/// </summary>
		public object MMFrame2_state
		{
			// Uses the same SUBR enabled test as MMFrame5_state and fraValues_state, so the three
			// frames are enabled together.
			get { return this.GetValue(MMFrame2_state_Property); }
		}
		
		/// <summary>
		/// Property MMSpinBox3_NWORK
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = 
			CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.NWORKS",
				}
				);

		/// <summary>
		/// Property MMSpinBox3_NWORK
		/// </summary>
		public object MMSpinBox3_NWORK
		{
			// Count read from @main.Input.NWORKS; unlike the NINT and NREAL spin boxes, it does
			// not drive grid visibility.
			get { return this.GetValue(MMSpinBox3_NWORK_Property); }
		}
		
		/// <summary>
		/// Property MMSpinBox4_NIWORK
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = 
			CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.NIWORKS",
				}
				);

		/// <summary>
		/// Property MMSpinBox4_NIWORK
		/// </summary>
		public object MMSpinBox4_NIWORK
		{
			// Like MMSpinBox3_NWORK, bound to its own input (NIWORKS) and not watched by
			// OnSubPropertyDataChanged.
			get { return this.GetValue(MMSpinBox4_NIWORK_Property); }
		}
		
		/// <summary>
		/// Property MMFrame5_state
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property = 
			CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				DataPath = "@main.CC Nodes.SUBR",
				}

				});

		/// <summary>
		/// Property MMFrame5_state
		/// </summary>
		public object MMFrame5_state
		{
			// Enabled under the same SUBR test as MMFrame2_state.
			get { return this.GetValue(MMFrame5_state_Property); }
		}
		
		/// <summary>
		/// Property MMSpinBox1_NINT
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = 
			CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.NSINT",
				}
				);

		/// <summary>
		/// Property MMSpinBox1_NINT
		/// </summary>
		public object MMSpinBox1_NINT
		{
			// Length of the integer list (@main.Input.NSINT); a change to its Value triggers
			// ChangeGridVisiblity, which reads it as CxvVariableData.
			get { return this.GetValue(MMSpinBox1_NINT_Property); }
		}
		
		/// <summary>
		/// Property MMSpinBox2_NREAL
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = 
			CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.NSREAL",
				}
				);

		/// <summary>
		/// Property MMSpinBox2_NREAL
		/// </summary>
		public object MMSpinBox2_NREAL
		{
			// Length of the real list (@main.Input.NSREAL), compared against NINT to decide which
			// grid is shown.
			get { return this.GetValue(MMSpinBox2_NREAL_Property); }
		}
		
		/// <summary>
		/// Property fraValues_state
		/// </summary>
		public static readonly CxvPropertyDeclaration fraValues_state_Property = 
			CxvPropertyDeclaration.Register("fraValues_state", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				DataPath = "@main.CC Nodes.SUBR",
				}

				});

		/// <summary>
		/// Property fraValues_state
		/// </summary>
		public object fraValues_state
		{
			get { return this.GetValue(fraValues_state_Property); }
		}
		
		/// <summary>
		/// Property txtReal_rvaluelist
		/// </summary>
		public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = 
			CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.SREAL_VAL.@row",
				}
				);

		/// <summary>
		/// Property txtReal_rvaluelist
		/// </summary>
		public object txtReal_rvaluelist
		{
			// Points at the same SREAL_VAL row path that each grid row's txtReal_SREAL_LIST uses.
			get { return this.GetValue(txtReal_rvaluelist_Property); }
		}
		
		/// <summary>
		/// Property txtInteger_valuelist
		/// </summary>
		public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = 
			CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVariableProperty()
				{
				DataPath = "@main.Input.SINT_VAL.@row",
				}
				);

		/// <summary>
		/// Property txtInteger_valuelist
		/// </summary>
		public object txtInteger_valuelist
		{
			// Counterpart for SINT_VAL rows, matching each grid row's snpInteger_SINT_LIST path.
			get { return this.GetValue(txtInteger_valuelist_Property); }
		}
		
		/// <summary>
		/// Property grdParamArray_Int_GridData
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = 
			CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVectorProperty()
				{
				ItemType=typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis() /*CxvIndexBasis*/
				{
					DataPath = "@main.Input.SINT_VAL", 
					Name= "Row", 
					UseChildId = true					},

				IsVisibleCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				Parameter = "ParamArrayIntVisible",
				Operator = CxvLogicalOperator.Equals,
				Value = @"1",
				}

				});
		
		/// <summary>
		/// Property grdParamArray_Real_GridData
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = 
			CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMCryst_Advanc_UserSu_ViewModel),
				new CxvVectorProperty()
				{
				ItemType=typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis() /*CxvIndexBasis*/
				{
					DataPath = "@main.Input.SREAL_VAL", 
					Name= "Row", 
					UseChildId = true					},

				IsVisibleCondition = new CxvLogicalTest() /*CxvElementCondition*/
				{
				Parameter = "ParamArrayRealVisible",
				Operator = CxvLogicalOperator.Equals,
				Value = @"1",
				}

				});

        /// <summary>
        /// Implements first update handling.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Defaults are set only on the first update; later updates leave the parameters to
            // ChangeGridVisiblity, so they do not undo its choice.
            if (this.IsInitialUpdate)
            {
                // Shows the integer grid and hides the real grid, since each grid's
                // IsVisibleCondition tests its parameter for equality with "1".
                base.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                base.ResolveUpdateParameter("ParamArrayRealVisible", "0");
            }         
        }

		/// <summary>
		/// Property grdParamArray_Int_GridData
		/// </summary>
		public object grdParamArray_Int_GridData
		{
			// Vector of row view models, one per child of @main.Input.SINT_VAL;
			// ChangeGridVisiblity casts it to CxvVectorPropertyData to reach the rows.
			get { return this.GetValue(grdParamArray_Int_GridData_Property); }
		}

		/// <summary>
		/// Property grdParamArray_Real_GridData
		/// </summary>
		public object grdParamArray_Real_GridData
		{
			// Same row template, but its rows are counted from the children of
			// @main.Input.SREAL_VAL.
			get { return this.GetValue(grdParamArray_Real_GridData_Property); }
		}

		/// <summary>
		/// Nested ViewModel type for grdParamArray_Int_GridData and grdParamArray_Real_GridData property
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Property txtRowNo_RowNo
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = 
				CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate),
					new CxvParameterProperty()
				{
				Parameter = "Row",
				IsReadOnly = true,
				Converter=typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
				}
					);
		
			/// <summary>
			/// Property snpInteger_SINT_LIST
			/// </summary>
			public static readonly CxvPropertyDeclaration snpInteger_SINT_LIST_Property = 
				CxvPropertyDeclaration.Register("snpInteger_SINT_LIST", typeof(grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
					DataPath = "@main.Input.SINT_VAL.@row",
					}
					);
			
			/// <summary>
			/// Property txtReal_SREAL_LIST
			/// </summary>
			public static readonly CxvPropertyDeclaration txtReal_SREAL_LIST_Property = 
				CxvPropertyDeclaration.Register("txtReal_SREAL_LIST", typeof(grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
					DataPath = "@main.Input.SREAL_VAL.@row",
					}
					);
			
			/// <summary>
			/// Constructor
			/// </summary>
			public grdParamArray_GridData_ItemTemplate()
			{
				this.NotifyUpdates = false;
			}

			/// <summary>
			/// Property txtRowNo_RowNo
			/// </summary>
			public object txtRowNo_RowNo
			{
				// Read-only row label taken from the Row index parameter through
				// CxvIndexToRowConverter.
				get { return this.GetValue(txtRowNo_RowNo_Property); }
			}

			/// <summary>
			/// Property snpInteger_SINT_LIST
			/// </summary>
			public object snpInteger_SINT_LIST
			{
				// Integer entry at this row's index; in the real grid, ChangeGridVisiblity unlocks
				// or locks it depending on the row's position relative to NINT.
				get { return this.GetValue(snpInteger_SINT_LIST_Property); }
			}

			/// <summary>
			/// Property txtReal_SREAL_LIST
			/// </summary>
			public object txtReal_SREAL_LIST
			{
				// Real entry at this row's index; in the integer grid, ChangeGridVisiblity unlocks
				// or locks it depending on the row's position relative to NREAL.
				get { return this.GetValue(txtReal_SREAL_LIST_Property); }
			}
		}

        #region grdParamArray_GridData Cell Handling

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only the two count spin boxes, and only their Value sub-property, reach
            // ChangeGridVisiblity; every other change goes straight to the base.
            if ((pd.Name == "MMSpinBox1_NINT") || (pd.Name == "MMSpinBox2_NREAL"))
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }

            // The base call runs after the grid update for every property, including the two
            // counts.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Shows the grid for the longer list, where the shorter list's cells can be edited only on
        /// the rows that list covers. Example: NINT 5 and NREAL 3 show the integer grid; rows 0-2
        /// get an editable real cell with IsCalculated null, and rows 3-4 get a read-only real cell
        /// with IsCalculated false. Equal counts pick the integer grid and leave the second loop
        /// empty. NINT 2 and NREAL 4 show the real grid, where the integer cell is editable on rows
        /// 0-1 and read-only on rows 2-3.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are read from the spin boxes' current data and converted to nullable
            // ints.
            int? iNumberOfSInt = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_NINT).Value);
            int? iNumberOfSReal = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_NREAL).Value);

            // Both grids are fetched every time, though each branch changes only the grid it makes
            // visible.
            CxvVectorPropertyData cellIntSet = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData cellRealSet = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

            // When either count is null, visibility and cell states are left as they were.
            if ((iNumberOfSInt != null) && (iNumberOfSReal != null))
            {
                if ((iNumberOfSInt.HasValue) && (iNumberOfSReal.HasValue))
                {
                    // Ties go to the integer grid, the same choice as the default set in
                    // OnUpdateData.
                    if (iNumberOfSInt.Value >= iNumberOfSReal.Value)
                    {
                        base.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                        base.ResolveUpdateParameter("ParamArrayRealVisible", "0");

                        // Rows 0 to NREAL-1 hold real values, so their real cell is made editable
                        // and its calculated flag is cleared to null.
                        for (int i = 0; i < iNumberOfSReal.Value; i++)
                        {
                            // A count can exceed the grid's current row count; rows not yet
                            // present are skipped instead of indexed.
                            if (i < cellIntSet.Count)
                            {
                                grdParamArray_GridData_ItemTemplate rowTemplate = cellIntSet[i] as grdParamArray_GridData_ItemTemplate;
                                if (rowTemplate != null)
                                {
                                    ((CxvVariableData)rowTemplate.txtReal_SREAL_LIST).UnsetReadOnly();
                                    ((CxvVariableData)rowTemplate.txtReal_SREAL_LIST).IsCalculated = null;
                                }
                            }
                        }

                        // Rows NREAL to NINT-1 lie past the end of the real list, so their real
                        // cell is made read-only and flagged as not calculated.
                        for (int i = iNumberOfSReal.Value; i < iNumberOfSInt.Value; i++)
                        {
                            if (i < cellIntSet.Count)
                            {
                                grdParamArray_GridData_ItemTemplate rowTemplate = cellIntSet[i] as grdParamArray_GridData_ItemTemplate;
                                if (rowTemplate != null)
                                {
                                    ((CxvVariableData)rowTemplate.txtReal_SREAL_LIST).IsReadOnly = true;
                                    ((CxvVariableData)rowTemplate.txtReal_SREAL_LIST).IsCalculated = false;
                                }
                            }
                        }

                    }
                    else                                           
                    {
                        // The real list is longer, so the real grid is shown and the integer grid
                        // hidden.
                        base.ResolveUpdateParameter("ParamArrayIntVisible", "0");
                        base.ResolveUpdateParameter("ParamArrayRealVisible", "1");

                        // Mirror of the integer branch: rows 0 to NINT-1 get an editable integer
                        // cell with IsCalculated null.
                        for (int i = 0; i < iNumberOfSInt.Value; i++)
                        {
                            if (i < cellRealSet.Count)
                            {
                                grdParamArray_GridData_ItemTemplate rowTemplate = cellRealSet[i] as grdParamArray_GridData_ItemTemplate;
                                if (rowTemplate != null)
                                {
                                    ((CxvVariableData)rowTemplate.snpInteger_SINT_LIST).UnsetReadOnly();
                                    ((CxvVariableData)rowTemplate.snpInteger_SINT_LIST).IsCalculated = null;
                                }
                            }
                        }

                        // Rows NINT to NREAL-1 have no integer entry, so that cell is locked
                        // read-only with IsCalculated false.
                        for (int i = iNumberOfSInt.Value; i < iNumberOfSReal.Value; i++)
                        {
                            // Same bound as above: rows beyond the real grid's current count are
                            // skipped.
                            if (i < cellRealSet.Count)
                            {
                                grdParamArray_GridData_ItemTemplate rowTemplate = cellRealSet[i] as grdParamArray_GridData_ItemTemplate;
                                if (rowTemplate != null)
                                {
                                    ((CxvVariableData)rowTemplate.snpInteger_SINT_LIST).IsReadOnly = true;
                                    ((CxvVariableData)rowTemplate.snpInteger_SINT_LIST).IsCalculated = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
