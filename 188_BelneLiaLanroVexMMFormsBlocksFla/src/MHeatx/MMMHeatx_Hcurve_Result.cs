/*
 * Defines the view model for a heat-curve results tab page and the page that uses it. Each value
 * is a static CxvPropertyDeclaration registered against a data path under "@main.Output", and its
 * instance getter reads it back through GetValue. Vector properties name an index parameter (x, y
 * or z), and nested item templates put "@x", "@y" or "@z" in their own data paths, so what a
 * nested item reads depends on the index its enclosing vector gave it. The tab has two grid
 * layouts: grdResults_GridData over the HCURVE node, and GridData_Row with GridData_Column over
 * the @_123PropRes node. A value converter turns four label codes into localized text.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.WpfControls.Engineering;
	using BelneLia.LanroVex.Localization.Properties;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Holds every binding source for the tab, and the page links to it through ViewModelType.
	/// </summary>
	public class MMMHeatx_Hcurve_Result_ViewModel : MMTabPageViewModel
	{
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			public object txtNumber_var1
			{
				get { return GetValue(txtNumber_var1_Property); }
			}
			/// <summary>
			/// Reads the same ROWSTAT entry as the row-status combo below, but exposes it as an
			/// integer.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtNumber_var1_Property = CxvPropertyDeclaration.Register("txtNumber_var1", typeof(grdResults_GridData_ItemTemplate), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Integer,
				DataPath = "@main.Output.ROWSTAT.@id.#0.@y"
			});

			public object cboRowstat_MultiMap
			{
				get { return GetValue(cboRowstat_MultiMap_Property); }
			}
			/// <summary>
			/// Reads one variable from the row's ROWSTAT entry and maps its stored value to one of
			/// four options. For example, a stored "2" selects cboRowstat_MultiMapOption_3, which
			/// shows "Dew Pt." through its resource key. Stored values "0" to "3" select OK, Error,
			/// Dew Pt. and Bubble Pt. in that order.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboRowstat_MultiMap_Property = CxvPropertyDeclaration.Register("cboRowstat_MultiMap", typeof(grdResults_GridData_ItemTemplate), new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						Name = "cboRowstat_var1",
						DataPath = "@main.Output.ROWSTAT.@id.#0.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						Display = "OK",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_OK",
						Value = "cboRowstat_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "0"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Error",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Error",
						Value = "cboRowstat_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "1"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Dew Pt.",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Dew_Pt_",
						Value = "cboRowstat_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "2"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Bubble Pt.",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_",
						Value = "cboRowstat_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "3"
							}
						}
					}
				}
			});

			public object inner
			{
				get { return GetValue(inner_Property); }
			}
			/// <summary>
			/// Nested vector inside each row, indexed by x over the children of HCURVE.@id. Each
			/// inner item can therefore use both x and the row's y.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty()
			{
				ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "x",
					DataPath = "@main.Output.Prop Data.HCURVE.@id",
					UseChildId = true
				}
			});
		}

		/// <summary>
		/// Item template for one cell of a grdResults_GridData row.
		/// </summary>
		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			public object cboUnits_var1
			{
				get { return GetValue(cboUnits_var1_Property); }
			}
			/// <summary>
			/// Returns the x index parameter itself rather than a value read from a data path.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboUnits_var1_Property = CxvPropertyDeclaration.Register("cboUnits_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
			{
				Parameter = "x"
			});

			public object MMTextBox2_var1
			{
				get { return GetValue(MMTextBox2_var1_Property); }
			}
			/// <summary>
			/// The path starts at the page-level PROPoutp property, then steps by this cell's x and
			/// the row's y.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@PROPoutp.@x.@y"
			});

		}

		public object PROPoutp
		{
			get { return GetValue(PROPoutp_Property); }
		}
		/// <summary>
		/// Root node for the HCURVE results, and the base of MMTextBox2_var1's relative path.
		/// </summary>
		public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register("PROPoutp", typeof(MMMHeatx_Hcurve_Result_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Output.Prop Data.HCURVE.@id"
		});

		public object grdResults_GridData
		{
			get { return GetValue(grdResults_GridData_Property); }
		}
		/// <summary>
		/// Rows are indexed by y over the children of the first child (#0) of HCURVE.@id, with
		/// child ids used as index values.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMMHeatx_Hcurve_Result_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdResults_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Output.Prop Data.HCURVE.@id.#0",
				UseChildId = true
			}
		});

		public object cboInletstream_var1
		{
			get { return GetValue(cboInletstream_var1_Property); }
		}
		/// <summary>
		/// Reads ROWSTAT.@id.#0 itself as an integer, with no row index applied.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboInletstream_var1_Property = CxvPropertyDeclaration.Register("cboInletstream_var1", typeof(MMMHeatx_Hcurve_Result_ViewModel), new CxvVariableProperty()
		{
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Output.ROWSTAT.@id.#0"
		});

		public class GridData_Column_VM : MMViewModel
		{
			public object z
			{
				get { return GetValue(z_Property); }
			}
			/// <summary>
			/// Local parameter that holds this column's own z index.
			/// </summary>
			public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z", typeof(GridData_Column_VM), new CxvParameterProperty()
			{
				IsLocal = true
			});

			public object indexLabel
			{
				get { return GetValue(indexLabel_Property); }
			}
			/// <summary>
			/// Read-only copy of z, used as the header label.
			/// </summary>
			public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Column_VM), new CxvParameterProperty()
			{
				Parameter = "z",
				IsReadOnly = true
			});

			public object Uom
			{
				get { return GetValue(Uom_Property); }
			}
			public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(GridData_Column_VM), new CxvVariableProperty()
			{
				DataPath = "@main.Output.Prop Data.@_123PropRes.@id.@z.1"
			});

		}

		public object GridData_Column
		{
			get { return GetValue(GridData_Column_Property); }
		}
		public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMMHeatx_Hcurve_Result_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(GridData_Column_VM),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "z",
				DataPath = "@main.Output.Prop Data.@_123PropRes.@id",
				UseChildId = true
			}
		});

		public class GridData_Row_VM : MMViewModel
		{
			public object y
			{
				get { return GetValue(y_Property); }
			}
			/// <summary>
			/// Local parameter that holds this row's own y index.
			/// </summary>
			public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(GridData_Row_VM), new CxvParameterProperty()
			{
				IsLocal = true
			});

			public object indexLabel
			{
				get { return GetValue(indexLabel_Property); }
			}
			public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Row_VM), new CxvParameterProperty()
			{
				Parameter = "y",
				IsReadOnly = true
			});

			public object status
			{
				get { return GetValue(status_Property); }
			}
			public static CxvPropertyDeclaration status_Property = CxvPropertyDeclaration.Register("status", typeof(GridData_Row_VM), new CxvMultiMapProperty()
			{
				Variables = 
				{
					new CxvMultiMapVariable()
					{
						Name = "cboRowstat_var1",
						DataPath = "@main.Output.@_123ROW.@id.#0.@y"
					}
				},
				Options = 
				{
					new CxvMultiMapOption()
					{
						Display = "OK",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_OK",
						Value = "cboRowstat_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "0"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Error",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Error",
						Value = "cboRowstat_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "1"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Dew Pt.",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Dew_Pt_",
						Value = "cboRowstat_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "2"
							}
						}
					},
					new CxvMultiMapOption()
					{
						Display = "Bubble Pt.",
						DisplayResourceKey = "MMMHeatx_Hcurve_Result_ViewModel__CxvMultiMapOption_Display_Bubble_Pt_",
						Value = "cboRowstat_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboRowstat_var1",
								Value = "3"
							}
						}
					}
				}
			});

			/// <summary>
			/// One cell of a GridData_Row.
			/// </summary>
			public class GridData_Inner_VM : MMViewModel
			{
				public object x
				{
					get { return GetValue(x_Propertx); }
				}
				public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register("x", typeof(GridData_Inner_VM), new CxvParameterProperty()
				{
					IsLocal = true
				});

				public object CellValue
				{
					get { return GetValue(CellValue_Property); }
				}
				public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register("CellValue", typeof(GridData_Inner_VM), new CxvVariableProperty()
				{
					DataPath = "@main.Output.Prop Data.@_123PropRes.@id.@x.@y"
				});

			}

			public object GridData_Inner
			{
				get { return GetValue(GridData_Inner_Property); }
			}
			/// <summary>
			/// Uses the same path and child-id basis as GridData_Column, so cell x values match the
			/// column z values one for one.
			/// </summary>
			public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register("GridData_Inner", typeof(GridData_Row_VM), new CxvVectorProperty()
			{
				ItemType = typeof(GridData_Inner_VM),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "x",
					DataPath = "@main.Output.Prop Data.@_123PropRes.@id",
					UseChildId = true
				}
			});
		}

		public object GridData_Row
		{
			get { return GetValue(GridData_Row_Property); }
		}
		public static CxvPropertyDeclaration GridData_Row_Property = CxvPropertyDeclaration.Register("GridData_Row", typeof(MMMHeatx_Hcurve_Result_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(GridData_Row_VM),
			IndexBasis = new CxvSecondLevelChildCountIndexBasis()
			{
				Name = "y",
				DataPath = "@main.Output.Prop Data.@_123PropRes.@id",
				UseChildId = true
			}
		});

		/// <summary>
		/// Display converter for label codes, and it supports only one-way use.
		/// </summary>
		public class MMMHeatx_Hcurve_Result2_LabelConverter : System.Windows.Data.IValueConverter
		{
			public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				// A null input passes through as null, so ToString below is never called on null.
				if (value == null)
				{
					return null;
				}
				// Matching is exact and case-sensitive on the string form of the value.
				switch (value.ToString())
				{
					case "DUTY":
						return Resources.MMMHeatx_Hcurve_Result_ViewModel_Heat_duty;
					case "TEMP":
						return Resources.MMMHeatx_Hcurve_Result_ViewModel_Temperature;
					case "PRES":
						return Resources.MMMHeatx_Hcurve_Result_ViewModel_Pressure;
					case "VFRAC":
						return Resources.MMMHeatx_Hcurve_Result_ViewModel_Vapor_fraction;
					// Unknown codes return the original object unchanged, not its string form. For
					// example, "FLOW" would show as-is, while "TEMP" shows the localized
					// Temperature text.
					default:
						return value;
				}
			}
			/// <summary>
			/// Any binding that tries to write back through this converter throws.
			/// </summary>
			public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) { throw new System.NotSupportedException(); }
		}
		/// <summary>
		/// Each access returns a new converter instance.
		/// </summary>
		public static MMMHeatx_Hcurve_Result2_LabelConverter LabelConverter
		{
			get { return new MMMHeatx_Hcurve_Result2_LabelConverter();}
		}
	}

	/// <summary>
	/// Interaction logic for MMMHeatx_Hcurve_Result
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMMheatx.MMMHeatx_Hcurve_Result")]
	public partial class MMMHeatx_Hcurve_Result : MMTabPage
	{
		/// <summary>
		/// Points the tab page at its view model type and builds its content.
		/// </summary>
		public MMMHeatx_Hcurve_Result()
		{
			// Assigned before InitializeComponent, so the type is already set while the page's
			// content is being built.
			this.ViewModelType = typeof(MMMHeatx_Hcurve_Result_ViewModel);
			InitializeComponent();

		}
	}
}
