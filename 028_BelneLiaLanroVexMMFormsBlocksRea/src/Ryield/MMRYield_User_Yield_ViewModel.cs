/*
 * A view model for a tab page that binds group boxes, spin boxes and two parameter grids to input
 * data paths. Each public property returns GetValue of a static CxvPropertyDeclaration, which
 * carries the binding: a data path, an enable condition or a logical visibility test. When the
 * Value of the NINT or NREAL spin box changes, OnSubPropertyDataChanged calls ChangeGridVisiblity.
 * That method shows the grid for the larger count by setting two parameters, which the visibility
 * properties test. It then locks or unlocks the other list's cell in each row. The nested item
 * template describes one grid row.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.ViewData;
	using BelneLia.CydaRa.CxsViewModel.Converters;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa;

	/// <summary>
	/// Every property here is read-only at this level: the getter only reads the registered
	/// declaration, so any binding change must be made in the Register call, not in the getter.
	/// </summary>
	public class MMRYield_User_Yield_ViewModel : MMTabPageViewModel
	{

		public object fraValues_state 
		{
			get
			{
				return this.GetValue(fraValues_state_Property);
			}
		}

	    /// <summary>
	    /// Enabled by a logical test on the NYLD2 node; MMFrame2 and MMFrame5 use the same test, so
	    /// the three group boxes are enabled or disabled together.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration fraValues_state_Property = 
	        CxvPropertyDeclaration.Register(
	            "fraValues_state", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
					{
					DataPath="@main.CC Nodes.NYLD2"}				}			);

			public object fraLength_state 
		{
			get
			{
				return this.GetValue(fraLength_state_Property);
			}
		}

	    /// <summary>
	    /// Enabled by the NYLD1 node, separately from the three group boxes tied to NYLD2.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration fraLength_state_Property = 
	        CxvPropertyDeclaration.Register(
	            "fraLength_state", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
					{
					DataPath="@main.CC Nodes.NYLD1"}				}			);

			public object lbtuSubModel_USRMODEL 
		{
			get
			{
				return this.GetValue(lbtuSubModel_USRMODEL_Property);
			}
		}

	    /// <summary>
	    /// The UserDefined displayed case is passed to the variable binding for the YIELD input.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = 
	        CxvPropertyDeclaration.Register(
	            "lbtuSubModel_USRMODEL", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVariableProperty()
				{
				DataPath="@main.Input.YIELD", DisplayedCase = CxsDisplayedCase.UserDefined				}			);

			public object MMFrame2_state 
		{
			get
			{
				return this.GetValue(MMFrame2_state_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration MMFrame2_state_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMFrame2_state", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
					{
					DataPath="@main.CC Nodes.NYLD2"}				}			);

			public object MMSpinBox3_NWORK 
		{
			get
			{
				return this.GetValue(MMSpinBox3_NWORK_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMSpinBox3_NWORK", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVariableProperty()
				{
				DataPath="@main.Input.NWORK"				}			);

			public object MMSpinBox4_NIWORK 
		{
			get
			{
				return this.GetValue(MMSpinBox4_NIWORK_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMSpinBox4_NIWORK", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVariableProperty()
				{
				DataPath="@main.Input.NIWORK"				}			);

			public object MMFrame5_state 
		{
			get
			{
				return this.GetValue(MMFrame5_state_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration MMFrame5_state_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMFrame5_state", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvGroupBoxProperty()
				{
				IsEnabledCondition=new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
					{
					DataPath="@main.CC Nodes.NYLD2"}				}			);

			public object MMSpinBox1_NINT 
		{
			get
			{
				return this.GetValue(MMSpinBox1_NINT_Property);
			}
		}

	    /// <summary>
	    /// The NINT count; a change to its Value triggers ChangeGridVisiblity, and its converted
	    /// value decides which grid is shown.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMSpinBox1_NINT", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVariableProperty()
				{
				DataPath="@main.Input.NINT"				}			);

			public object MMSpinBox2_NREAL 
		{
			get
			{
				return this.GetValue(MMSpinBox2_NREAL_Property);
			}
		}

	    /// <summary>
	    /// The NREAL count, compared with NINT in ChangeGridVisiblity.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = 
	        CxvPropertyDeclaration.Register(
	            "MMSpinBox2_NREAL", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVariableProperty()
				{
				DataPath="@main.Input.NREAL"				}			);

			public object grdParamArray_Int_GridData 
		{
			get
			{
				return this.GetValue(grdParamArray_Int_GridData_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = 
	        CxvPropertyDeclaration.Register(
	            "grdParamArray_Int_GridData", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVectorProperty()
				{
				ItemType=typeof(grdParamArray_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis()
					{
					DataPath="@main.Input.VALUE_LIST", Name="row", UseChildId=true, ProxyRow=false}				}			);

			public object grdParamArray_Real_GridData 
		{
			get
			{
				return this.GetValue(grdParamArray_Real_GridData_Property);
			}
		}

	    /// <summary>
	    /// Same row template as the integer grid but indexed over RVALUE_LIST, so each row in
	    /// either grid exposes both an integer cell and a real cell.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = 
	        CxvPropertyDeclaration.Register(
	            "grdParamArray_Real_GridData", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvVectorProperty()
				{
				ItemType=typeof(grdParamArray_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis()
					{
					DataPath="@main.Input.RVALUE_LIST", Name="row", UseChildId=true, ProxyRow=false}				}			);

			public object grdParamArray_Int_Visible 
		{
			get
			{
				return this.GetValue(grdParamArray_Int_Visible_Property);
			}
		}

        /// <summary>
        /// True only while the ParamArrayIntVisible parameter equals "1"; ChangeGridVisiblity is
        /// the only code shown that sets it.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
	        CxvPropertyDeclaration.Register(
	            "grdParamArray_Int_Visible", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvLogicalProperty()
				{
				Value=true, Tests =
				{
                    new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{ Parameter="ParamArrayIntVisible", Operator=CxvLogicalOperator.Equal, Value="1"
						}
					}				}			);

			public object grdParamArray_Real_Visible 
		{
			get
			{
				return this.GetValue(grdParamArray_Real_Visible_Property);
			}
		}

        /// <summary>
        /// True only while the ParamArrayRealVisible parameter equals "1", which
        /// ChangeGridVisiblity sets opposite to the integer flag.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
	        CxvPropertyDeclaration.Register(
	            "grdParamArray_Real_Visible", 
	            typeof(MMRYield_User_Yield_ViewModel),
				new CxvLogicalProperty()
				{
				Value=true, Tests =
				{
                    new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest{ Parameter="ParamArrayRealVisible", Operator=CxvLogicalOperator.Equal, Value="1"
						}
					}				}			);

			/// <summary>
			/// Shows the grid for the larger of NINT and NREAL and locks the other list's cells
			/// past the smaller count. Example: NINT=5, NREAL=3 shows the integer grid; rows 0–2
			/// keep an editable real cell, and rows 3–4 get a read-only one.
			/// </summary>
			private void ChangeGridVisiblity() {
				var nINT = BelneLia.CydaRa.CxsConverter.ValueToInt32((((CxvVariableData)MMSpinBox1_NINT).Value));
				var nREAL = BelneLia.CydaRa.CxsConverter.ValueToInt32((((CxvVariableData)MMSpinBox2_NREAL).Value));
				var intValues = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
				var realValues = this.grdParamArray_Real_GridData as CxvVectorPropertyData;
				// If either spin box value does not convert to an integer, nothing is changed, and
				// the visibility and lock state set by the previous call stay as they were.
				if (nINT.HasValue && nREAL.HasValue && nINT.HasValue && nREAL.HasValue) {
					// A tie shows the integer grid; for example, NINT=NREAL=4 unlocks real cells
					// in rows 0–3 and leaves the second loop empty.
					if (nINT.Value >= nREAL.Value) {
						this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
						this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
						// Rows below NREAL have a matching real entry, so their real cell is
						// unlocked and IsCalculated is reset to null.
						for (int index = 0; index < nREAL.Value; index++) {
							// The guard keeps the index inside the rows the grid actually holds,
							// since a count can exceed the list length.
							if(index < intValues.Count) { 
								var vm = intValues[index] as grdParamArray_GridData_ItemTemplate;
								if(vm != null) {
									(vm.MMTextBox1_rvaluelist as CxvVariableData).UnsetReadOnly();
									(vm.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = null;
								}
							}
						}
						// Rows from NREAL up to NINT have no real entry, so their real cell is
						// made read-only and marked not calculated.
						for (int index = nREAL.Value; index < nINT.Value; index++) {
							if(index < intValues.Count) { 
								var vm = intValues[index] as grdParamArray_GridData_ItemTemplate;
								if(vm != null) {
									(vm.MMTextBox1_rvaluelist as CxvVariableData).IsReadOnly = true;
									(vm.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = false;
								}
							}
						}
					} else {
						// NREAL is larger. Example: NINT=2, NREAL=6 shows the real grid; integer
						// cells in rows 0–1 are unlocked, and rows 2–5 get read-only ones.
						this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
						this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
						// Unlocks the integer cell for rows that have a matching integer entry.
						for (int index = 0; index < nINT.Value; index++) {
							if(index < realValues.Count) { 
								var vm = realValues[index] as grdParamArray_GridData_ItemTemplate;
								if(vm != null) {
									(vm.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
									(vm.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
								}
							}
						}
						// Locks the integer cell for rows beyond NINT that have only a real entry.
						for (int index = nINT.Value; index < nREAL.Value; index++) {
							if(index < realValues.Count) { 
								var vm = realValues[index] as grdParamArray_GridData_ItemTemplate;
								if(vm != null) {
									(vm.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
									(vm.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
								}
							}
						}
						
					}
				}
			}

		/// <summary>
		/// The base handler runs first, so the spin box value has already been updated when the
		/// grids are recomputed.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL") {
				// Only Value changes trigger the update. Other sub-property changes are ignored;
				// among them are the read-only and calculated flags that ChangeGridVisiblity
				// itself sets.
				if (subPropertyName == "Value") {
					this.ChangeGridVisiblity();
				}
            }
		}

		#pragma warning restore 1591
        #region Nested type: grdParamArray_GridData_ItemTemplate

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            #region Property Declarations

            #region txtRowNo_RowNo Property Declaration
			public object txtRowNo_RowNo
			{
				get
				{
					return this.GetValue(txtRowNo_RowNo_Property);
				}
				
			}

            /// <summary>
            /// Shows the row number: the Row parameter is passed through CxvIndexToRowConverter and
            /// cannot be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = 
                CxvPropertyDeclaration.Register(
                    "txtRowNo_RowNo", 
                    typeof(MMRYield_User_Yield_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvParameterProperty()
					{
						Parameter="Row",
						IsReadOnly=Convert.ToBoolean("true"),
						Converter=typeof(CxvIndexToRowConverter)
					}
				);

            #endregion
			#pragma warning disable 1591

			#region snpInteger_valuelist Property Declaration
			public object snpInteger_valuelist
			{
				get
				{
					return this.GetValue(snpInteger_valuelist_Property);
				}
				
			}

            /// <summary>
            /// The integer cell; it starts with IsCalculated false, and ChangeGridVisiblity later
            /// sets that to null for unlocked cells or false for locked ones.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = 
                CxvPropertyDeclaration.Register(
                    "snpInteger_valuelist", 
                    typeof(MMRYield_User_Yield_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath="@main.Input.VALUE_LIST.@row",
						IsCalculated=Convert.ToBoolean("false")
					}
				);

            #endregion
			#pragma warning restore 1591

			#region MMTextBox1_rvaluelist Property Declaration
			public object MMTextBox1_rvaluelist
			{
				get
				{
					return this.GetValue(MMTextBox1_rvaluelist_Property);
				}
				
			}

            /// <summary>
            /// The real cell, handled by ChangeGridVisiblity like the integer cell but only in rows
            /// of the integer grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property = 
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_rvaluelist", 
                    typeof(MMRYield_User_Yield_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty()
					{
						DataPath="@main.Input.RVALUE_LIST.@row",
						IsCalculated=Convert.ToBoolean("false")
					}
				);

            #endregion
	            #pragma warning restore

	        #endregion

			#pragma warning disable 1591
            /// <summary>
            /// Row models are created with NotifyUpdates off.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                this.NotifyUpdates = false;
            }
			#pragma warning restore 1591
       }
        #endregion
        #pragma warning restore 1591
	}
}
#pragma warning restore 1591
