/*
 * Declares the view model behind the user input tab and binds each control name to a path under
 * @main.Input. The bound values are the NREAL, NINT, NIWORK and NWORK counts, the USRREPORT and
 * USRMODEL selections, and two parameter grids over VALUE_LIST and RVALUE_LIST. All bindings are
 * registered once in the static constructor and read back through getters built on GetValue. Both
 * grids use one nested row template, whose row number comes from the grid's "Row" index. When the
 * Value of the NINT or NREAL spinner changes, ChangeGridVisiblity sets the two visibility
 * parameters the grids test, so only one grid shows, and it sets which cell in each of that grid's
 * rows can be edited.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
	/// <summary>
	/// Getters return object, so ChangeGridVisiblity casts them to CxvVariableData or
	/// CxvVectorPropertyData to reach Value, Count and the row items.
	/// </summary>
	public class MMUser_Input_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// A static constructor runs once, before the first instance or static member is used, so
		/// every declaration field below is assigned before any getter passes it to GetValue.
		/// </summary>
		static MMUser_Input_Specif_ViewModel()
		{
			// Each spinner and its label share one path (here both use NREAL, and the NINT, NIWORK
			// and NWORK pairs below do the same), so each label shows the same variable its
			// spinner is bound to.
			spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NREAL" });
			lblNreal_var1_Property = CxvPropertyDeclaration.Register("lblNreal_var1", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NREAL" });
			spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NINT" });
			lblInit_var1_Property = CxvPropertyDeclaration.Register("lblInit_var1", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NINT" });
			spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NIWORK" });
			spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NWORK" });
			lblNiWork_var1_Property = CxvPropertyDeclaration.Register("lblNiWork_var1", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NIWORK" });
			lblNwork_var1_Property = CxvPropertyDeclaration.Register("lblNwork_var1", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NWORK" });
			// Only these two selections set DisplayedCase to CxsDisplayedCase.Name; the other
			// bindings leave it unset.
			lbtuSubReport_USRREPORT_Property = CxvPropertyDeclaration.Register("lbtuSubReport_USRREPORT", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.USRREPORT", DisplayedCase = CxsDisplayedCase.Name });
			lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.USRMODEL", DisplayedCase = CxsDisplayedCase.Name });
			txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VALUE_LIST.@row" });
			txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMUser_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RVALUE_LIST.@row" });
			// The index basis counts the children of VALUE_LIST. Its name "Row" is the parameter
			// that the item template's txtRowNo_RowNo reads. The grid is shown only while
			// ParamArrayIntVisible, which ChangeGridVisiblity sets to "1" or "0", tests true.
			grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMUser_Input_Specif_ViewModel), new CxvVectorProperty {
				ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					Name = "Row",
					DataPath = "@main.Input.VALUE_LIST",
					UseChildId = true,
					ProxyRow = false
				},
				IsVisibleCondition = new CxvLogicalTest() { Parameter = "ParamArrayIntVisible"},
			});
			// Mirrors the integer grid over RVALUE_LIST with the same item template, but is gated
			// by ParamArrayRealVisible instead.
			grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMUser_Input_Specif_ViewModel), new CxvVectorProperty {
				ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					Name = "Row",
					DataPath = "@main.Input.RVALUE_LIST",
					UseChildId = true,
					ProxyRow = false
				},
				IsVisibleCondition = new CxvLogicalTest() { Parameter = "ParamArrayRealVisible" },
			});
		}

		#region Properties

		/// <summary>
		/// Every declaration and getter pair follows one pattern: the static field holds the
		/// registration made in the static constructor, and the getter returns that property's
		/// current data as object.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property;
		public object spnNreal_NREAL => GetValue(spnNreal_NREAL_Property);

		public static readonly CxvPropertyDeclaration lblNreal_var1_Property;
		public object lblNreal_var1 => GetValue(lblNreal_var1_Property);

		public static readonly CxvPropertyDeclaration spnNint_NINT_Property;
		public object spnNint_NINT => GetValue(spnNint_NINT_Property);

		public static readonly CxvPropertyDeclaration lblInit_var1_Property;
		public object lblInit_var1 => GetValue(lblInit_var1_Property);

		public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property;
		public object spnNiWork_NIWORK => GetValue(spnNiWork_NIWORK_Property);

		public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property;
		public object spnNWork_NWORK => GetValue(spnNWork_NWORK_Property);

		public static readonly CxvPropertyDeclaration lblNiWork_var1_Property;
		public object lblNiWork_var1 => GetValue(lblNiWork_var1_Property);

		public static readonly CxvPropertyDeclaration lblNwork_var1_Property;
		public object lblNwork_var1 => GetValue(lblNwork_var1_Property);

		public static readonly CxvPropertyDeclaration lbtuSubReport_USRREPORT_Property;
		public object lbtuSubReport_USRREPORT => GetValue(lbtuSubReport_USRREPORT_Property);

		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
		public object lbtuSubModel_USRMODEL => GetValue(lbtuSubModel_USRMODEL_Property);

		public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property;
		public object txtInteger_valuelist => GetValue(txtInteger_valuelist_Property);

		public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
		public object txtReal_rvaluelist => GetValue(txtReal_rvaluelist_Property);

		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		public object grdParamArray_Int_GridData => GetValue(grdParamArray_Int_GridData_Property);

		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
		public object grdParamArray_Real_GridData => GetValue(grdParamArray_Real_GridData_Property);
		#endregion

		#region Local Items (local vectors, tables)
		/// <summary>
		/// One template serves the rows of both grids, so every row carries an integer cell and a
		/// real cell whichever grid displays it. ChangeGridVisiblity locks or unlocks one of those
		/// two cells in each row.
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			static grdParamArray_GridData_ItemTemplate()
			{
				// The row number is read-only and comes from the grid's "Row" index parameter,
				// passed through CxvIndexToRowConverter.
				txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof (grdParamArray_GridData_ItemTemplate),
				                                                          new CxvParameterProperty
				                                                          {
					                                                          Parameter = "Row",
					                                                          IsReadOnly = true,
					                                                          Converter = typeof (BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)
				                                                          });
				snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist",
				                                                                typeof (grdParamArray_GridData_ItemTemplate),
				                                                                new CxvVariableProperty {DataPath = "@main.Input.VALUE_LIST.@row"});
				MMTextBox1_rvaluelist_Property = CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist",
				                                                                 typeof (grdParamArray_GridData_ItemTemplate),
				                                                                 new CxvVariableProperty {DataPath = "@main.Input.RVALUE_LIST.@row"});
			}
			public grdParamArray_GridData_ItemTemplate()
			{
				NotifyUpdates = false;
			}

			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
			public object txtRowNo_RowNo => GetValue(txtRowNo_RowNo_Property);

			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;
			public object snpInteger_valuelist => GetValue(snpInteger_valuelist_Property);

			public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property;
			public object MMTextBox1_rvaluelist => GetValue(MMTextBox1_rvaluelist_Property);
		}
		#endregion
		#region Subproperty Change
		/// <summary>
		///   Called when a subproperty value changes. Can be overridden by derived classes.
		/// </summary>
		/// <param name="pd">The declaration of the global property that was changed.</param>
		/// <param name="subPropertyName">The name of the sub property that was changed.</param>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Only a change to the Value sub-property of the NINT or NREAL spinner triggers the
			// grid update. Every other change goes straight to the base call, which runs in every
			// case.
			if ((pd.Name == "spnNint_NINT") || (pd.Name == "spnNreal_NREAL"))
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity();
				}
			}
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		//Shows the larger grid and makes its rows beyond the smaller count read-only
		private void ChangeGridVisiblity()
		{
			// Both counts are read as nullable ints from the spinners' current values. The grid
			// vectors are fetched with as, so a vector of any other type comes back as null.
			int? nInt = CxsConverter.ValueToInt32(((CxvVariableData) spnNint_NINT).Value);
			int? nReal = CxsConverter.ValueToInt32(((CxvVariableData) spnNreal_NREAL).Value);
			var intVector = grdParamArray_Int_GridData as CxvVectorPropertyData;
			var realVector = grdParamArray_Real_GridData as CxvVectorPropertyData;

			// If either count cannot be converted, the method returns before touching the
			// visibility parameters, so both grids keep their previous state.
			if ((nInt == null) || (nReal == null) || (nInt == null) || (nReal == null))
			{
				return;
			}

			// Example: with NINT 5 and NREAL 3, the integer grid shows and the real grid is
			// hidden. Rows 0–2 get their real cell unlocked with IsCalculated cleared to null, and
			// rows 3–4 get it read-only with IsCalculated false. Equal counts also take this
			// branch, and the second loop then runs zero times.
			if (nInt.Value >= nReal.Value)
			{
				ResolveUpdateParameter("ParamArrayIntVisible", "1");
				ResolveUpdateParameter("ParamArrayRealVisible", "0");

				for (int i = 0; i < nReal.Value; i++)
				{
					// Rows past the vector's current Count are skipped; for example, NREAL 4 with
					// only 3 items leaves index 3 untouched.
					if (i >= intVector.Count)
						continue;

					var template = intVector[i] as grdParamArray_GridData_ItemTemplate;
					if (template != null)
					{
						var v = (template.MMTextBox1_rvaluelist as CxvVariableData);
						// Unlocking calls UnsetReadOnly rather than assigning IsReadOnly false,
						// and IsCalculated goes back to null rather than to true or false.
						v?.UnsetReadOnly();
						if (v != null)
							v.IsCalculated = null;
					}
				}
				for (int i = nReal.Value; i < nInt.Value; i++)
				{
					if (i >= intVector.Count)
						continue;

					var template = intVector[i] as grdParamArray_GridData_ItemTemplate;
					if (template != null)
					{
						var v = (template.MMTextBox1_rvaluelist as CxvVariableData);
						if (v != null)
						{
							v.IsReadOnly = true;
							v.IsCalculated = false;
						}
					}
				}
			}
			else
			{
				// When NREAL is greater, the real grid shows instead. Its rows' integer cells are
				// unlocked below NINT and locked from NINT up to NREAL, so NINT 2 with NREAL 4
				// locks rows 2 and 3.
				ResolveUpdateParameter("ParamArrayIntVisible", "0");
				ResolveUpdateParameter("ParamArrayRealVisible", "1");

				for (int i = 0; i < nInt.Value; i++)
				{
					if (i >= realVector.Count)
						continue;

					var template = realVector[i] as grdParamArray_GridData_ItemTemplate;
					if (template != null)
					{
						var v = (template.snpInteger_valuelist as CxvVariableData);
						v?.UnsetReadOnly();
						if (v != null)
							v.IsCalculated = null;
					}
				}
				for (int i = nInt.Value; i < nReal.Value; i++)
				{
					if (i >= realVector.Count)
						continue;

					var template = realVector[i] as grdParamArray_GridData_ItemTemplate;
					if (template != null)
					{
						var v = (template.snpInteger_valuelist as CxvVariableData);
						if (v != null)
						{
							v.IsReadOnly = true;
							v.IsCalculated = false;
						}
					}
				}
			}
		}
		#endregion

	}
}
