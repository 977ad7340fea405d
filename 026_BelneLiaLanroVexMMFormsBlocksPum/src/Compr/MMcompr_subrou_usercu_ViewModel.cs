/*
 * Tab page view model for a compressor's user-curve and user-subroutine settings, binding each
 * control to a path under @main.Input or to an enable test on @main.CC Nodes. The static
 * constructor registers every property declaration, and each getter only reads the registered
 * value through GetValue. When the NINT or NREAL spinner's Value changes, OnSubPropertyDataChanged
 * calls ChangeGridVisiblity. That method sets the two visibility parameters so only one parameter
 * grid shows, then sets which cells in that grid's rows are editable. Both grids build their rows
 * from the nested item template, which holds an integer cell and a real cell per row.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
  	#region Using Directives

  	using System;

  	using BelneLia.LanroVex.MMControls;

  	using BelneLia.CydaRa;
  	using BelneLia.CydaRa.CxsViewModel;
  	using BelneLia.CydaRa.CxsViewModel.ViewData;
  	using BelneLia.CydaRa.CxsViewModel.Converters;

  	using BelneLia.LanroVex.Localization.Properties;

  	#endregion

    public class MMcompr_subrou_usercu_ViewModel : MMTabPageViewModel
    {

		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
		public object lbtuSubModel_USRMODEL {
		    get { return GetValue(lbtuSubModel_USRMODEL_Property); }
		}
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
		public object MMComboBox1_MultiMap {
		    get { return GetValue(MMComboBox1_MultiMap_Property); }
		}
		/// <summary>
		/// Shares the combo box's enable test and disabled prompt, so the label and combo enable
		/// and disable together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLabel3_state_Property;
		public object MMLabel3_state {
		    get { return GetValue(MMLabel3_state_Property); }
		}
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public object MMFrame2_state {
		    get { return GetValue(MMFrame2_state_Property); }
		}
		public static readonly CxvPropertyDeclaration lblNwork_var1_Property;
		public object lblNwork_var1 {
		    get { return GetValue(lblNwork_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lblNiWork_var1_Property;
		public object lblNiWork_var1 {
		    get { return GetValue(lblNiWork_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property;
		public object spnNWork_NWORK {
		    get { return GetValue(spnNWork_NWORK_Property); }
		}
		public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property;
		public object spnNiWork_NIWORK {
		    get { return GetValue(spnNiWork_NIWORK_Property); }
		}
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
		public object MMFrame5_state {
		    get { return GetValue(MMFrame5_state_Property); }
		}
		/// <summary>
		/// Its Value change, with that of spnNreal_NREAL, triggers ChangeGridVisiblity.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnNint_NINT_Property;
		public object spnNint_NINT {
		    get { return GetValue(spnNint_NINT_Property); }
		}
		public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property;
		public object spnNreal_NREAL {
		    get { return GetValue(spnNreal_NREAL_Property); }
		}
		public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
		public object MMFrame4_state {
		    get { return GetValue(MMFrame4_state_Property); }
		}
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		public object grdParamArray_Int_GridData {
		    get { return GetValue(grdParamArray_Int_GridData_Property); }
		}
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
		public object grdParamArray_Real_GridData {
		    get { return GetValue(grdParamArray_Real_GridData_Property); }
		}
		/// <summary>
		/// Evaluates to true only while the ParamArrayIntVisible parameter equals "1", which
		/// ChangeGridVisiblity sets.
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
		public object grdParamArray_Int_Visible {
		    get { return GetValue(grdParamArray_Int_Visible_Property); }
		}
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;
		public object grdParamArray_Real_Visible {
		    get { return GetValue(grdParamArray_Real_Visible_Property); }
		}
		/// <summary>
		/// Matches on the declaration names given at registration, so renaming either spinner's
		/// registered name silently stops the grid update. Other sub-property changes go straight
		/// to the base.
		/// </summary>
		protected override void OnSubPropertyDataChanged (CxvPropertyDeclaration pd, string subPropertyName) {
			
			if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL") {
				if (subPropertyName == "Value") {
					ChangeGridVisiblity ();
				}
			}
			
			// The base handler runs after the grid update for every change, including the two
			// spinners.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Reads NINT and NREAL as nullable integers and does nothing if either is missing. The
		/// larger count decides which grid shows; a tie shows the integer grid. Inside that grid,
		/// rows below the smaller count get an editable other-column cell with IsCalculated cleared
		/// to null. Rows from the smaller count up to the larger are set read-only with
		/// IsCalculated false. Rows past a grid's actual Count are skipped in both loops.
		/// </summary>
		private void ChangeGridVisiblity() {
			//获取Nint的值
			var Nint = CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
			//获取Nreal的值
			var Nreal = CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);
			// The two grids' row collections, used to reach individual row items by index.
			CxvVectorPropertyData viewDataParamArrayInt = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData viewDataParamArrayReal = grdParamArray_Real_GridData as CxvVectorPropertyData;
            if (Nint.HasValue && Nreal.HasValue)
            {
				if (Nint.HasValue && Nreal.HasValue)
				{
					// Example: NINT 5, NREAL 3 shows the integer grid; rows 0 to 2 get an editable
					// real cell and rows 3 and 4 a read-only one. With NINT equal to NREAL, the
					// read-only loop runs zero times.
					if (Nint >= Nreal)
					{
						// These values feed the logical tests on grdParamArray_Int_Visible and
						// grdParamArray_Real_Visible, which compare against "1".
						ResolveUpdateParameter("ParamArrayIntVisible", "1");
						ResolveUpdateParameter("ParamArrayRealVisible", "0");
						// Lifted comparison against the nullable count; a zero or negative NREAL
						// makes this loop run zero times.
						for (int i = 0; i < Nreal; i++)
						{
							// NREAL can exceed nothing here, but the grid may hold fewer rows than
							// the counts, so the index is checked before access.
							if (i < viewDataParamArrayInt.Count)
							{
                                // Rows that are not the item template type are left untouched.
                                grdParamArray_GridData_ItemTemplate itemInt = viewDataParamArrayInt[i] as grdParamArray_GridData_ItemTemplate;
                                if (itemInt != null)
                                {
									(itemInt.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
									(itemInt.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                                }
                            }
						}
						
						//对于多出来的只读
						for (int i = Nreal.Value; i < Nint; i++)
						{
							// Rows already present beyond NREAL keep their real cell locked; rows
							// at or past the grid's Count are not touched.
							if (i < viewDataParamArrayInt.Count)
							{
								grdParamArray_GridData_ItemTemplate item = viewDataParamArrayInt[i] as grdParamArray_GridData_ItemTemplate;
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
						// Reached only when NREAL is larger. Example: NINT 2, NREAL 4 shows the
						// real grid; rows 0 and 1 get an editable integer cell, and rows 2 and 3 a
						// read-only one.
						ResolveUpdateParameter("ParamArrayIntVisible", "0");
						ResolveUpdateParameter("ParamArrayRealVisible", "1");
						for (int i = 0; i < Nint; i++)
						{
							// Same bounds check as the integer branch, against the real grid's row
							// count.
							if (i < viewDataParamArrayReal.Count)
							{
								grdParamArray_GridData_ItemTemplate item = viewDataParamArrayReal[i] as grdParamArray_GridData_ItemTemplate;
								if (item != null)
								{
									(item.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
									(item.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
								}
							}
						}
						//对于多出来的只读
						for (int i = Nint.Value; i < Nreal; i++)
						{
							// Locks the integer cell on the extra rows from NINT up to NREAL that
							// the real grid actually holds.
							if (i < viewDataParamArrayReal.Count)
							{
								grdParamArray_GridData_ItemTemplate item = viewDataParamArrayReal[i] as grdParamArray_GridData_ItemTemplate;
								if (item != null)
								{
									(item.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
									(item.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
								}
							}
						}
					}
				}
            }
		}

		/// <summary>
		/// Registers each declaration once per type. The names passed here are the strings
		/// OnSubPropertyDataChanged compares against, so they must stay in step.
		/// </summary>
		static MMcompr_subrou_usercu_ViewModel() {			
			lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.CURVES", DisplayedCase = CxsDisplayedCase.CurrentBlock});
			MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMcompr_subrou_usercu_ViewModel), new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "MMComboBox1_var1", DataPath = "@main.Input.USER_CURVES"}},Options = {new CxvMultiMapOption{Display = "Head", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head", Value = "MMComboBox1_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "HEAD"}}},new CxvMultiMapOption{Display = "Head-Coeff", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Head_Coeff", Value = "MMComboBox1_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "HEAD-COEF"}}},new CxvMultiMapOption{Display = "Power", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Power", Value = "MMComboBox1_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "POWER"}}},new CxvMultiMapOption{Display = "Dis-Pressure", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Dis_Pressure", Value = "MMComboBox1_MultiMapOption_4",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "PRES"}}},new CxvMultiMapOption{Display = "Pres-Ratio", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Ratio", Value = "MMComboBox1_MultiMapOption_5",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "PRATIO"}}},new CxvMultiMapOption{Display = "Pres-Change", DisplayResourceKey = "MMcompr_subrou_usercu_ViewModel__CxvMultiMapOption_Display_Pres_Change", Value = "MMComboBox1_MultiMapOption_6",Values = {new CxvMultiMapValue{Variable = "MMComboBox1_var1", Value = "DELP"}}}}, IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.USERS"}, DisabledPrompt = Resources.MMcompr_subrou_usercu_ViewModel_MMMComboBox1_MultiMap_DisabledPrompt});
			MMLabel3_state_Property = CxvPropertyDeclaration.Register("MMLabel3_state", typeof(MMcompr_subrou_usercu_ViewModel), new CxvLabelProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.USERS"}, DisabledPrompt = Resources.MMcompr_subrou_usercu_ViewModel_MMMComboBox1_MultiMap_DisabledPrompt});
			MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMcompr_subrou_usercu_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SUBR"}});
			lblNwork_var1_Property = CxvPropertyDeclaration.Register("lblNwork_var1", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NWORK"});
			lblNiWork_var1_Property = CxvPropertyDeclaration.Register("lblNiWork_var1", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NIWORK"});
			spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NWORK"});
			spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NIWORK"});
			MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMcompr_subrou_usercu_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SUBR"}});
			spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NINT"});
			spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.NREAL"});
			MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMcompr_subrou_usercu_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SUBR"}});
			// Both grids use the same item template. The index name "row" is what the template's
			// @row data paths resolve against, so each row reads the matching VALUE_LIST and
			// RVALUE_LIST entries.
			grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVectorProperty{IndexBasis = new CxvChildCountIndexBasis{Name = "row", DataPath = "@main.Input.VALUE_LIST", UseChildId = true, ProxyRow = false}, ItemType = typeof(grdParamArray_GridData_ItemTemplate)});
			grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMcompr_subrou_usercu_ViewModel), new CxvVectorProperty{IndexBasis = new CxvChildCountIndexBasis{Name = "row", DataPath = "@main.Input.RVALUE_LIST", UseChildId = true, ProxyRow = false}, ItemType = typeof(grdParamArray_GridData_ItemTemplate)});
			// Its Value is true and it carries one equality test on a parameter that
			// ChangeGridVisiblity writes as "0" or "1".
			grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMcompr_subrou_usercu_ViewModel), new CxvLogicalProperty{Value = true,Tests = {new CxvLogicalTest{Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}}});
			grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMcompr_subrou_usercu_ViewModel), new CxvLogicalProperty{Value = true,Tests = {new CxvLogicalTest{Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}}});
		}
		
		#region nested ItemTemplate classes

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
			public object txtRowNo_RowNo {
			    get { return GetValue(txtRowNo_RowNo_Property); }
			}
			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;
			public object snpInteger_valuelist {
			    get { return GetValue(snpInteger_valuelist_Property); }
			}
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
			public object txtReal_rvaluelist {
			    get { return GetValue(txtReal_rvaluelist_Property); }
			}
			/// <summary>
			/// Sets NotifyUpdates to false on every row item at construction.
			/// </summary>
			public grdParamArray_GridData_ItemTemplate()
				: base()
			{								
				NotifyUpdates = false;
			}

			static grdParamArray_GridData_ItemTemplate() {
				// Row number comes from the "Row" parameter through the index-to-row converter and
				// cannot be edited.
				txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty{Parameter = "Row", Converter = typeof(CxvIndexToRowConverter), IsReadOnly = true});
				// Both cells start with IsCalculated false; ChangeGridVisiblity later sets it to
				// null on editable rows and back to false on locked ones.
				snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.VALUE_LIST.@row", IsCalculated = false});
				txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Input.RVALUE_LIST.@row", IsCalculated = false});
			}	}

		#endregion
	}
}
