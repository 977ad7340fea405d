namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
	/// <summary>
	/// ViewModel for the UI of form MMAnalysis_Bi_Inp_System.
	/// </summary>
	public class MMAnalysis_Bi_Inp_System_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.COMP1'.
		/// </summary>
		public object cboComp1Gibbs_comp1
		{
			get
			{
				// The first component is read from COMP1 as an output variable. This class
				// provides no setter.
				return this.GetValue(cboComp1Gibbs_comp1_Property);
			}
		}
		/// <summary>
		/// Declares property cboComp1Gibbs_comp1.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboComp1Gibbs_comp1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboComp1Gibbs_comp1), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.OutputVariable, DataPath = "@main.Input.COMP1" }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.COMP2'.
		/// </summary>
		public object cboComp2Gibbs_comp2
		{
			get
			{
				// The second component is read from COMP2 in the same way as the first. Nothing
				// here checks that it differs from COMP1.
				return this.GetValue(cboComp2Gibbs_comp2_Property);
			}
		}
		/// <summary>
		/// Declares property cboComp2Gibbs_comp2.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboComp2Gibbs_comp2), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.OutputVariable, DataPath = "@main.Input.COMP2" }
		);

		/// <summary>
		/// Accesses the variable of the same name which has enumerated options.
		/// The possible values are:
		/// "TXY" : Txy
		/// "PXY" : Pxy
		/// "GIBBS-ENERGY" : Gibbs energy of mixing
		/// </summary>
		public object cboanaltype_MultiMap
		{
			// There is no setter, so any change to the study type goes through the registered
			// declaration and the framework, not through this property.
			get
			{
				// The value read here is an option key such as "cboanaltype_MultiMapOption_1". It
				// is not the stored word TXY, PXY or GIBBS-ENERGY, because the declaration maps
				// each key to a word in ANALTYPE. Comparisons against this property must use the
				// key strings.
				return this.GetValue(cboanaltype_MultiMap_Property);
			}
		}
		/// <summary>
		/// Declares property cboanaltype_MultiMap.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboanaltype_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboanaltype_MultiMap), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboanaltype_analtype", DataPath = "@main.Input.ANALTYPE" } }, Options =
		{
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Txy", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Txy", Value = "cboanaltype_MultiMapOption_1",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboanaltype_analtype", Value="TXY" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Pxy", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Pxy", Value = "cboanaltype_MultiMapOption_2",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboanaltype_analtype", Value="PXY" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Gibbs energy of mixing", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Gibbs_energy_of_mixing", Value = "cboanaltype_MultiMapOption_3",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboanaltype_analtype", Value="GIBBS-ENERGY" }, } },
		} }
		);

		/// <summary>
		/// Accesses the state of the group box of the same name, which is enabled by data path '@main.CC Nodes.PTVARYCC'.
		/// </summary>
		public object fraValidPhases_state
		{
			get
			{
				// The state returned here is governed by PTVARYCC and applies to the group box
				// holding the phase choice, not to the stored phase values themselves.
				return this.GetValue(fraValidPhases_state_Property);
			}
		}
		/// <summary>
		/// Declares property fraValidPhases_state.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraValidPhases_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(fraValidPhases_state), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.PTVARYCC" } }
		);

		/// <summary>
		/// Accesses the variable of the same name which has enumerated options.
		/// The possible values are:
		/// "cboValidPhases_MultiMapOption_1" : Vapor-Liquid
		/// "cboValidPhases_MultiMapOption_2" : Vapor-Liquid-Liquid
		/// "cboValidPhases_MultiMapOption_3" : Vapor-Liquid-FreeWater
		/// "cboValidPhases_MultiMapOption_4" : Vapor-Liquid-DirtyWater
		/// </summary>
		public object cboValidPhases_MultiMap
		{
			get
			{
				// This getter reads a pair of stored variables, NPHASE and BLKOPFREWAT, as one
				// choice. Options 1, 3 and 4 all store NPHASE as 2 and differ only in BLKOPFREWAT
				// (NO, YES or DIRTY). Only option 2 stores NPHASE as 3. A stored pair that matches
				// none of the four rows, such as 3 with YES, has no option to show. Any new row
				// must use a pair not already listed, or two options become indistinguishable.
				return this.GetValue(cboValidPhases_MultiMap_Property);
			}
		}
		/// <summary>
		/// Declares property cboValidPhases_MultiMap.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboValidPhases_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboValidPhases_MultiMap), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboValidPhases_var1", DataPath = "@main.Input.NPHASE" }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboValidPhases_var2", DataPath = "@main.Input.BLKOPFREWAT" } }, Options =
		{
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhases_MultiMapOption_1",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var1", Value="2" }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var2", Value="NO" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_2",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var1", Value="3" }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var2", Value="NO" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Value = "cboValidPhases_MultiMapOption_3",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var1", Value="2" }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var2", Value="YES" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Value = "cboValidPhases_MultiMapOption_4",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var1", Value="2" }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboValidPhases_var2", Value="DIRTY" }, } },
		} }
		);

		/// <summary>
		/// Accesses the variable of the same name which has enumerated options.
		/// The possible values are:
		/// "ogrComp_MultiMapOption_1" : List of values
		/// "ogrComp_MultiMapOption_2" : Overall range
		/// </summary>
		public object ogrComp_MultiMap
		{
			get
			{
				// The value is the key "ogrComp_MultiMapOption_1" for a list or
				// "ogrComp_MultiMapOption_2" for a range. The declaration stores LIST or RANGE in
				// CVARVALUE.
				return this.GetValue(ogrComp_MultiMap_Property);
			}
		}
		/// <summary>
		/// Declares property ogrComp_MultiMap.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrComp_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(ogrComp_MultiMap), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "ogrComp_cvarvalue", DataPath = "@main.Input.CVARVALUE" } }, Options =
		{
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "List of values", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_List_of_values", Value = "ogrComp_MultiMapOption_1",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="ogrComp_cvarvalue", Value="LIST" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Overall range", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Overall_range", Value = "ogrComp_MultiMapOption_2",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="ogrComp_cvarvalue", Value="RANGE" }, } },
		} }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.CCOMP'.
		/// </summary>
		public object cboComponent_components
		{
			get
			{
				// This is exposed as an output variable read from CCOMP, with no enabling
				// condition of its own.
				return this.GetValue(cboComponent_components_Property);
			}
		}
		/// <summary>
		/// Declares property cboComponent_components.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboComponent_components_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboComponent_components), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.OutputVariable, DataPath = "@main.Input.CCOMP" }
		);

		/// <summary>
		/// Accesses the variable of the same name which has enumerated options.
		/// The possible values are:
		/// "cboBasis_MultiMapOption_1" : Mole fraction
		/// "cboBasis_MultiMapOption_2" : Mass fraction
		/// </summary>
		public object cboBasis_MultiMap
		{
			get
			{
				// The value is the key "cboBasis_MultiMapOption_1" or "cboBasis_MultiMapOption_2".
				// The declaration stores MOLEFRAC or MASSFRAC in CVARNAME.
				return this.GetValue(cboBasis_MultiMap_Property);
			}
		}
		/// <summary>
		/// Declares property cboBasis_MultiMap.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboBasis_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(cboBasis_MultiMap), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() {Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboBasis_var1", DataPath = "@main.Input.CVARNAME" } }, Options =
		{
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Mole fraction", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboBasis_MultiMapOption_1",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboBasis_var1", Value="MOLEFRAC" }, } },
			new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Mass fraction", DisplayResourceKey = "MMAnalysis_Bi_Inp_System_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboBasis_MultiMapOption_2",  Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable="cboBasis_var1", Value="MASSFRAC" }, } },
		} }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.CINCR', enabled by '@main.CC Nodes.CRANGECC'.
		/// </summary>
		public object MMLBUText3_cincr
		{
			get
			{
				// The step size is read from CINCR and can be entered only while CRANGECC holds,
				// the same condition as the bounds and the point count.
				return this.GetValue(MMLBUText3_cincr_Property);
			}
		}
		/// <summary>
		/// Declares property MMLBUText3_cincr.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_cincr_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMLBUText3_cincr), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CINCR", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" } }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.CNPOINT', enabled by '@main.CC Nodes.CRANGECC'.
		/// </summary>
		public object MMSpinBox1_cnpoint
		{
			get
			{
				// The point count is read from CNPOINT under the same CRANGECC condition as the
				// step. This form does not relate the two to each other or to the bounds.
				return this.GetValue(MMSpinBox1_cnpoint_Property);
			}
		}
		/// <summary>
		/// Declares property MMSpinBox1_cnpoint.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_cnpoint_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMSpinBox1_cnpoint), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CNPOINT", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" } }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.CUPPER', enabled by '@main.CC Nodes.CRANGECC'.
		/// </summary>
		public object MMLBUText1_cupper
		{
			get
			{
				// The upper bound is read from CUPPER. No ordering against CLOWER is enforced in
				// this declaration.
				return this.GetValue(MMLBUText1_cupper_Property);
			}
		}
		/// <summary>
		/// Declares property MMLBUText1_cupper.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_cupper_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMLBUText1_cupper), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CUPPER", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" } }
		);

		/// <summary>
		/// Accesses the variable which is mapped to data path '@main.Input.CLOWER', enabled by '@main.CC Nodes.CRANGECC'.
		/// </summary>
		public object MMLBUText2_clower
		{
			get
			{
				// The lower bound is read from CLOWER and enabled by CRANGECC like the other range
				// inputs.
				return this.GetValue(MMLBUText2_clower_Property);
			}
		}
		/// <summary>
		/// Declares property MMLBUText2_clower.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_clower_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(MMLBUText2_clower), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CLOWER", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.CRANGECC" } }
		);

		/// <summary>
		/// Accesses the grid of the same name which is mapped to data path: "@main.Input.CLIST"
		/// </summary>
		public object grdList_GridData
		{
			// The whole grid is enabled by CLISTCC, while the range fields are enabled by
			// CRANGECC. The list and range inputs are switched by separate nodes, not directly by
			// the choice in ogrComp_MultiMap.
			get
			{
				// The rows come from the child count of CLIST, each indexed as "x" by its child id
				// rather than by position. Adding or removing children under CLIST therefore
				// changes the row count. A row keeps its identity when earlier children are
				// removed.
				return this.GetValue(grdList_GridData_Property);
			}
		}
		/// <summary>
		/// Declares property grdList_GridData.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdList_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(grdList_GridData), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() { ItemType = typeof(grdList_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.CLIST", UseChildId = true }, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.CLISTCC" } }
		);
		/// <summary>
		/// Represents the template for a grdList_GridData item.
		/// </summary>
		public class grdList_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>
			/// Accesses the textbox of the same name which is mapped to the data path '@main.Input.CLIST.@x'.
			/// </summary>
			public object txtList_var1
			{
				// The item type is named in the grid declaration through typeof, so renaming this
				// class needs the same change there.
				get
				{
					// Each cell reads CLIST.@x, where x is the child id supplied by the parent
					// grid's index basis. The template must only be used under that grid, or x is
					// not defined.
					return this.GetValue(txtList_var1_Property);
				}
			}
			/// <summary>
			/// Declares property txtList_var1.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtList_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(nameof(txtList_var1), typeof(BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary.MMAnalysis_Bi_Inp_System_ViewModel.grdList_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CLIST.@x" }
			);

		}

	}
}
