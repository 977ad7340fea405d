/*
 * Defines a tab page and a view model that bind group boxes, a YES/NO check box, four count spin
 * boxes and two row grids to paths under @main. When the NINT or NREAL count changes, the view
 * model picks which grid to show by setting the ParamArrayIntVisible and ParamArrayRealVisible
 * parameters. It also marks as read-only the cells in rows past the smaller count. Both grids
 * share one row template that holds an integer cell, a real cell and a row number.
 * MMRBatch_User_Heat itself only sets its view model type and loads its markup.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	/// <summary>
	/// Interaction logic for MMRBatch_User_Heat.xaml
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_User_Heat")]
	public partial class MMRBatch_User_Heat : MMTabPage
	{
		public MMRBatch_User_Heat()
		{
			// Assigned before InitializeComponent, so the view model type is already set while the
			// markup loads.
			this.ViewModelType = typeof(MMRBatch_User_Heat_ViewModel);
			this.InitializeComponent();
		}
	}

	public partial class MMRBatch_User_Kineti_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration registers a named view property for MMRBatch_User_Kineti_ViewModel with
		/// a data path or condition, and the getter next to it reads it back through GetValue. This
		/// group box is enabled by the logical test on CC Nodes.HASUSR1.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraAttr_state_Property =
			CxvPropertyDeclaration.Register("fraAttr_state", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HASUSR1" } });
		/// <summary>
		/// Maps the COMP_ATTR input to a check box: the string YES reads as checked and NO as
		/// unchecked, with false as the default.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCompAttr_compattr_Property =
			CxvPropertyDeclaration.Register("chkCompAttr_compattr", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvBooleanProperty { DataPath = "@main.Input.COMP_ATTR", TrueValue = "YES", FalseValue = "NO", DefaultValue = false } );
		/// <summary>
		/// fraValues and fraLength share the same enabling test on CC Nodes.USRPOL1, so they switch
		/// on and off together.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraValues_state_Property =
			CxvPropertyDeclaration.Register("fraValues_state", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.USRPOL1" } });
		public static readonly CxvPropertyDeclaration fraLength_state_Property =
			CxvPropertyDeclaration.Register("fraLength_state", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.USRPOL1" } });
		/// <summary>
		/// NREAL count: OnSubPropertyDataChanged watches its Value, and ChangeGridVisiblity reads
		/// it as the number of real-value rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property =
			CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVariableProperty { DataPath = "@main.Input.NREAL" });
		public object fraAttr_state
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.fraAttr_state_Property); }
		}
		public object chkCompAttr_compattr
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.chkCompAttr_compattr_Property); }
		}
		public object fraValues_state
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.fraValues_state_Property); }
		}
		public object fraLength_state
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.fraLength_state_Property); }
		}
		public object MMSpinBox2_NREAL
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.MMSpinBox2_NREAL_Property); }
		}
		/// <summary>
		/// NINT count, watched and read in the same way as NREAL, as the number of integer-value
		/// rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property =
			CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVariableProperty { DataPath = "@main.Input.NINT" });
		public object MMSpinBox1_NINT
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.MMSpinBox1_NINT_Property); }
		}
		/// <summary>
		/// NIWORK and NWORK are plain bound variables and take no part in the grid switching.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property =
			CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVariableProperty { DataPath = "@main.Input.NIWORK" });
		public object MMSpinBox4_NIWORK
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.MMSpinBox4_NIWORK_Property); }
		}
		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property =
			CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVariableProperty { DataPath = "@main.Input.NWORK" });
		public object MMSpinBox3_NWORK
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.MMSpinBox3_NWORK_Property); }
		}
		/// <summary>
		/// Integer grid: one row per child of VALUE_LIST, each built as a
		/// grdParamArray_GridData_ItemTemplate, with the index exposed as the Row parameter that
		/// the row-number cell reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property =
			CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVectorProperty
				{
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "Row",
						DataPath = "@main.Input.VALUE_LIST",
						UseChildId = true,
						ProxyRow = false,
					},
					ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				}
		);
		public object grdParamArray_Int_GridData
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_Int_GridData_Property); }
		}
		/// <summary>
		/// Real grid, built the same way but sized by the children of RVALUE_LIST.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property =
			CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvVectorProperty
				{
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "Row",
						DataPath = "@main.Input.RVALUE_LIST",
						UseChildId = true,
						ProxyRow = false,
					},
					ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				}
		);
		public object grdParamArray_Real_GridData
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_Real_GridData_Property); }
		}

		/// <summary>
		/// Set up to give true when the ParamArrayIntVisible parameter equals "1".
		/// ChangeGridVisiblity writes that parameter as "1" or "0".
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property =
			CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvLogicalProperty
				{
					Tests =
                    {
                        new CxvLogicalTest
                        {
                            Parameter = "ParamArrayIntVisible",
                            Operator = CxvLogicalOperator.Equal,
                            Value = "1"
                        }
                    },
					Value = true
				});
		public object grdParamArray_Int_Visible
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_Int_Visible_Property); }
		}
		
		/// <summary>
		/// Mirror of the integer flag, driven by ParamArrayRealVisible.
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property =
			CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRBatch_User_Kineti_ViewModel),
				new CxvLogicalProperty
				{
					Tests =
                    {
                        new CxvLogicalTest
                        {
                            Parameter = "ParamArrayRealVisible",
                            Operator = CxvLogicalOperator.Equal,
                            Value = "1"
                        }
                    },
					Value = true
				});
		public object grdParamArray_Real_Visible
		{
			get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_Real_Visible_Property); }
		}

	}

	public partial class MMRBatch_User_Kineti_ViewModel
	{
		/// <summary>
		/// Reruns the grid choice only when the Value sub-property of NINT or NREAL changes. The
		/// base handler runs afterwards in every case, including for all other properties.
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
		/// Shows the grid for the larger count and hides the other. In the shown grid, the
		/// opposite-kind cell stays editable in rows below the smaller count and is locked, with
		/// IsCalculated false, from there up to the larger count.
		/// </summary>
		private void ChangeGridVisiblity()
		{
			// Both counts come from the spin boxes' variable data converted to Int32. The casts
			// expect those properties to hold CxvVariableData.
			var intValues = CxsConverter.ValueToInt32(((BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData)this.MMSpinBox1_NINT).Value);
			var realValues = CxsConverter.ValueToInt32(((BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData)this.MMSpinBox2_NREAL).Value);
			BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData intGridData = this.grdParamArray_Int_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData;
			BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData realGridData = this.grdParamArray_Real_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData;

			// Nothing changes unless both counts converted to a value.
			if (intValues != null && realValues != null && intValues != null && realValues != null)
			{
				// Ties go to the integer grid: with NINT=4 and NREAL=4, the integer grid shows and
				// the real cell in each of its first four rows is editable.
				if(intValues>= realValues)
				{
					this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "0");

					// Rows below the real count get an editable real cell, with IsCalculated
					// cleared to null.
					for(int i =0;i<realValues;i++)
					{
						// Rows beyond the grid's current row count are skipped, so a count larger
						// than the number of VALUE_LIST children touches only the rows that exist.
						if(i < intGridData.Count)
						{
							var item = intGridData[i] as grdParamArray_GridData_ItemTemplate;
							if(item != null)
							{
								(item.MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
								(item.MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = null;
							}
						}
					}
					// Rows from NREAL up to NINT carry no real value, so their real cell is made
					// read-only and flagged as not calculated. With NINT=5 and NREAL=3, rows 3 and
					// 4 are locked.
					for (int i = realValues.Value; i < intValues; i++)
					{
						if (i < intGridData.Count)
						{
							var item = intGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (item != null)
							{
								(item.MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
								(item.MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else
				{
					// NREAL is larger here, so the real grid shows and the roles of the two cells
					// swap.
					this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
					this.ResolveUpdateParameter("ParamArrayRealVisible", "1");

					// Integer cells in the first NINT rows of the real grid become editable again.
					for (int i = 0; i < intValues; i++)
					{
						if (i < realGridData.Count)
						{
							var item = realGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (item != null)
							{
								(item.snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
								(item.snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = null;
							}
						}
					}
					// For example, NINT=2 and NREAL=6 lock the integer cell in rows 2 to 5.
					for (int i = intValues.Value; i < realValues; i++)
					{
						if (i < realGridData.Count)
						{
							var item = realGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (item != null)
							{
								(item.snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
								(item.snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
			}
		}
	}

	public partial class MMRBatch_User_Kineti_ViewModel
	{
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property =
				CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty { DataPath = "@main.Input.VALUE_LIST.@row" });
			public object snpInteger_valuelist
			{
				get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate.snpInteger_valuelist_Property); }
			}
			public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property =
				CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist", typeof(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvVariableProperty { DataPath = "@main.Input.RVALUE_LIST.@row" });
			public object MMTextBox1_rvaluelist
			{
				get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate.MMTextBox1_rvaluelist_Property); }
			}
			/// <summary>
			/// The row-number cell reads the Row parameter named by the grids' index basis,
			/// converts it with CxvIndexToRowConverter and is read-only.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property =
				CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate),
					new CxvParameterProperty { Parameter = "Row", Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter), IsReadOnly = true });
			/// <summary>
			/// Each row is created with NotifyUpdates turned off.
			/// </summary>
			public grdParamArray_GridData_ItemTemplate() { NotifyUpdates = false; }
			public object txtRowNo_RowNo
			{
				get { return this.GetValue(MMRBatch_User_Kineti_ViewModel.grdParamArray_GridData_ItemTemplate.txtRowNo_RowNo_Property); }
			}
		}
	}
}
