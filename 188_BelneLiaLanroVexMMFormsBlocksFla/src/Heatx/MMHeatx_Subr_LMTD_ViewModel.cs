/*
 * Backs the LMTD subroutine tab with bindable properties: three group boxes enabled by one logical
 * test, spin boxes holding four counts, a subroutine name shown in upper case, and two grids built
 * over the integer and real value lists. The static constructor registers every declaration once
 * for the type, and each getter reads its current value through GetValue. When the integer or real
 * count changes, OnSubPropertyDataChanged calls ChangeGridVisibility, which sets two view
 * parameters that decide which grid shows. It then sets read-only and calculated flags on the
 * shorter list's column inside the visible grid. Each grid row is a nested item template whose
 * cells bind to the same row index in both lists.
 */
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using System.Windows.Resources;
using System.Windows.Threading;

using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	public class MMHeatx_Subr_LMTD_ViewModel : MMTabPageViewModel
	{
		#region Public Properties

		/// <summary>
		/// Getters return untyped objects; ChangeGridVisibility casts the spin box values to
		/// CxvVariableData and the grid values to CxvVectorPropertyData, so the registered property
		/// kinds must keep matching those casts.
		/// </summary>
		public object MMFrame5_state { get { return GetValue(MMFrame5_state_Property); } }
		public object MMSpinBox2_NREAL { get { return GetValue(MMSpinBox2_NREAL_Property); } }
		public object MMSpinBox1_NINT { get { return GetValue(MMSpinBox1_NINT_Property); } }
		public object MMFrame2_state { get { return GetValue(MMFrame2_state_Property); } }
		public object MMSpinBox4_NIWORK { get { return GetValue(MMSpinBox4_NIWORK_Property); } }
		public object MMSpinBox3_NWORK { get { return GetValue(MMSpinBox3_NWORK_Property); } }
		public object lbtuSubModel_USRMODEL { get { return GetValue(lbtuSubModel_USRMODEL_Property); } }
		public object MMFrame4_state { get { return GetValue(MMFrame4_state_Property); } }
		public object grdParamArray_Int_GridData { get { return GetValue(grdParamArray_Int_GridData_Property); } }
		public object grdParamArray_Real_GridData { get { return GetValue(grdParamArray_Real_GridData_Property); } }

		public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property;
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property;
		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
		public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;

		/// <summary>
		/// Read by the view to show or hide each grid; their values follow the view parameters that
		/// ChangeGridVisibility writes.
		/// </summary>
		public object grdParamArray_Int_Visible { get { return GetValue(grdParamArray_Int_Visible_Property); } }
		public object grdParamArray_Real_Visible { get { return GetValue(grdParamArray_Real_Visible_Property); } }

		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;
		#endregion

		#region Declarations of the view model items
		static MMHeatx_Subr_LMTD_ViewModel()
		{
			// Frames 5, 2 and 4 all use the same enabling condition on the LMTDS2 node, so they
			// are enabled and disabled together.
			MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.LMTDS2"}});
			MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NREALF"});
			MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NINTF"});
			MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.LMTDS2"}});
			MMSpinBox4_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NIWRKF"});
			MMSpinBox3_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.NWRKF"});
			// The user subroutine name is displayed in upper case whatever case is stored.
			lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.LMTD_SUBR", DisplayedCase = CxsDisplayedCase.Upper});
			MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvGroupBoxProperty() {IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.LMTDS2"}});
			// Each grid takes its rows from the children of its own list, and the index is named
			// Row, which the item template's @Row data paths and Row parameter refer to.
			grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVectorProperty() {ItemType = typeof(MMHeatx_Subr_LMTD_ViewModel.grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.IVALUE_LISTF", UseChildId = true, ProxyRow = false, Name = "Row"}});
			grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvVectorProperty() {ItemType = typeof(MMHeatx_Subr_LMTD_ViewModel.grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.RVALUE_LISTF", UseChildId = true, ProxyRow = false, Name = "Row"}});
			// True when the view parameter equals the string "1"; ChangeGridVisibility writes "1"
			// to one parameter and "0" to the other, so after it has run with both counts known
			// only one grid is visible.
			grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvLogicalProperty() {Value = true, Tests = { new CxvLogicalTest() {Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }});
			grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMHeatx_Subr_LMTD_ViewModel), new CxvLogicalProperty() {Value = true, Tests = { new CxvLogicalTest() {Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }});
		}
		#endregion Declarations of the view model items

		#region Protected Members
		/// <summary>
		/// Only a change of the Value sub-property of the integer or real count spin box triggers
		/// the grid update; other changes go straight to the base class.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if (((pd.Name == MMSpinBox1_NINT_Property.Name) || (pd.Name == MMSpinBox2_NREAL_Property.Name)) && (subPropertyName == "Value")) 
			{
				ChangeGridVisibility();
			}
			// The base call runs after the grid update in every case, so the two count properties
			// still get the base handling.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
		#endregion

		#region Private Members
		/// <summary>
		/// Shows the grid for the longer list and, inside it, unlocks the shorter list's column for
		/// rows that list has and locks it for the rest. Example: NINT 5 and NREAL 3 show the
		/// integer grid, make the real cell editable in rows 0 to 2, and make it read-only and
		/// non-calculated in rows 3 and 4. With equal counts the integer grid is chosen and no row
		/// is locked.
		/// </summary>
		private void ChangeGridVisibility()
		{
			// Counts are converted to nullable integers, so a value that cannot be converted
			// yields null instead of a number.
			int? integerValue = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox1_NINT).Value);
			int? realValue = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox2_NREAL).Value);
			CxvVectorPropertyData integerData = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData realData = this.grdParamArray_Real_GridData as CxvVectorPropertyData;
            // If either count is null, nothing changes: the parameters and the row flags keep
            // their earlier state.
            if(integerValue.HasValue && realValue.HasValue && integerValue.HasValue && realValue.HasValue)
            {
                if(integerValue.Value >= realValue.Value)
                {
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
					// making real items editable in int visible mode
					for (int i = 0; i < realValue.Value; i++) 
					{
						// Loops are bounded by the grid's actual item count as well, so a count
						// larger than the number of list children leaves the missing rows alone.
						if(i < integerData.Count)
						{
							// Rows of the integer grid use the same item template, so each also
							// carries the real cell for that index; that cell is the one changed
							// here.
							grdParamArray_GridData_ItemTemplate realItem = integerData[i] as grdParamArray_GridData_ItemTemplate;
							if(realItem != null)
							{
								(realItem.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
								(realItem.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
							}
						}
					}
					// making the extra real items in int visible mode read-only and non-calculated
					for (int i = realValue.Value; i < integerValue.Value; i++) 
					{
						// Rows from the real count up to the integer count have no real entry, so
						// their real cell is locked and marked non-calculated, whereas the loop
						// above sets IsCalculated to null instead.
						if(i < integerData.Count)
						{
							grdParamArray_GridData_ItemTemplate realItem = integerData[i] as grdParamArray_GridData_ItemTemplate;
							if(realItem != null)
							{
								(realItem.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
								(realItem.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
                }
                else
                {
                    // Real count larger: the mirror of the branch above with grids and columns
                    // swapped. Example: NINT 1 and NREAL 4 unlock the integer cell in row 0 and
                    // lock it in rows 1 to 3 of the real grid.
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
					// making integer items editable in real visible mode
					for (int i = 0; i < integerValue.Value; i++) 
					{
						if(i < realData.Count)
						{
							// Rows of the real grid carry the integer cell for the same index, and
							// that cell is the one adjusted here.
							grdParamArray_GridData_ItemTemplate intItem = realData[i] as grdParamArray_GridData_ItemTemplate;
							if(intItem != null)
							{
								(intItem.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
								(intItem.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
							}
						}
                    }
					// making the extra integer items in real visible mode read-only and non-calculated
					for (int i = integerValue.Value; i < realValue.Value; i++) 
					{
						// Only rows that exist in the real grid are touched, so a real count above
						// its item count stops at the last item.
						if(i < realData.Count)
						{
							grdParamArray_GridData_ItemTemplate intItem = realData[i] as grdParamArray_GridData_ItemTemplate;
							if(intItem != null)
							{
								(intItem.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
								(intItem.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
                }
                
            }
            
        }
		#endregion All Codes

		#region Grid Indexing Code
		/// <summary>
		/// One grid row, used by both grids: its cells read the integer and real list entries at
		/// the current Row index and display the row number.
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Constructor for the view model of the param array grid.
			/// </summary>
			public grdParamArray_GridData_ItemTemplate() : base() {
				NotifyUpdates = false;
				
			}
			#region Public properties

			public object snpInteger_valuelist { get { return GetValue(snpInteger_valuelist_Property); } }
			public object txtReal_rvaluelist { get { return GetValue(txtReal_rvaluelist_Property); } }
			public object txtRowNo_RowNo { get { return GetValue(txtRowNo_RowNo_Property); } }
			#endregion Public properties

			#region Declarations of the view model items

			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;

			static grdParamArray_GridData_ItemTemplate() {
				// Both value cells start as non-calculated; ChangeGridVisibility later overrides
				// IsCalculated and the read-only state row by row.
				snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMHeatx_Subr_LMTD_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.IVALUE_LISTF.@Row",  IsCalculated = false});
				txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMHeatx_Subr_LMTD_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = "@main.Input.RVALUE_LISTF.@Row",  IsCalculated = false});
				// The row number cell shows the Row parameter through CxvIndexToRowConverter and
				// is read-only.
				txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMHeatx_Subr_LMTD_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvParameterProperty() {Parameter = "Row",  IsReadOnly = true, Converter=typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)});
			}
			#endregion Declarations of the view model items
		}
		#endregion Grid Indexing Code
	}
}
