/*
 * Defines a tab-page view model that exposes six target result series from the main output data,
 * label properties that alias those series, and a grid with one row per entry of the temperature
 * series. Each property is a static declaration registered with a data path, and its getter only
 * calls GetValue. The values therefore come from however the base class resolves that path. Paths
 * beginning with "@main.Output" point into output data. Paths such as "@TargTemp" point back to
 * properties of this model, so the alias and grid properties depend on the registered names of the
 * target properties.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// The properties are get-only, so this model never writes values back; every value is read
	/// through the registered declarations.
	/// </summary>
	public class MMPetrofrac_SProfi_Target_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration TargTemp_Property = CxvPropertyDeclaration.Register("TargTemp", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.B_TEMPTS.@id"});
		public object TargTemp
		{
			get
			{
				// GetValue is keyed by the static declaration, not by the property name. A new
				// property needs both a Register call and a getter that passes that same
				// declaration.
				return GetValue(TargTemp_Property);
			}
		}
		public static readonly CxvPropertyDeclaration TargPres_Property = CxvPropertyDeclaration.Register("TargPres", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.B_PRESTS.@id"});
		public object TargPres
		{
			get
			{
				return GetValue(TargPres_Property);
			}
		}
		public static readonly CxvPropertyDeclaration TargEnth_Property = CxvPropertyDeclaration.Register("TargEnth", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.ENTHSTR.@id"});
		public object TargEnth
		{
			get
			{
				return GetValue(TargEnth_Property);
			}
		}
		public static readonly CxvPropertyDeclaration TargExrg_Property = CxvPropertyDeclaration.Register("TargExrg", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.EXRGSTR.@id"});
		public object TargExrg
		{
			get
			{
				return GetValue(TargExrg_Property);
			}
		}
		public static readonly CxvPropertyDeclaration TargCarnot_Property = CxvPropertyDeclaration.Register("TargCarnot", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.CARFSTR.@id"});
		public object TargCarnot
		{
			get
			{
				return GetValue(TargCarnot_Property);
			}
		}
		public static readonly CxvPropertyDeclaration TargTHBox_Property = CxvPropertyDeclaration.Register("TargTHBox", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@main.Output.THBOXSTR.@id"});
		public object TargTHBox
		{
			get
			{
				return GetValue(TargTHBox_Property);
			}
		}
		/// <summary>
		/// The data path names the registered string "TargTHBox", not the C# field. Renaming the
		/// string in the TargTHBox registration would leave this alias pointing at nothing, and the
		/// same holds for the four aliases below.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTHBOX_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTHBOX_0_var1", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@TargTHBox"});
		public object lbtuTHBOX_0_var1
		{
			get
			{
				return GetValue(lbtuTHBOX_0_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("lbtuEXERGY_0_var1", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@TargExrg"});
		public object lbtuEXERGY_0_var1
		{
			get
			{
				return GetValue(lbtuEXERGY_0_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuENTHLAPY_1_var1_Property = CxvPropertyDeclaration.Register("lbtuENTHLAPY_1_var1", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@TargEnth"});
		public object lbtuENTHLAPY_1_var1
		{
			get
			{
				return GetValue(lbtuENTHLAPY_1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_PRES4_1_var1", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@TargPres"});
		public object lbtuB_PRES4_1_var1
		{
			get
			{
				return GetValue(lbtuB_PRES4_1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP4_1_var1", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVariableProperty{ DataPath = "@TargTemp"});
		public object lbtuB_TEMP4_1_var1
		{
			get
			{
				return GetValue(lbtuB_TEMP4_1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdTarget_GridData_Property = CxvPropertyDeclaration.Register("grdTarget_GridData", typeof(MMPetrofrac_SProfi_Target_ViewModel), new CxvVectorProperty{ ItemType = typeof(grdTarget_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "y", DataPath = "@TargTemp", UseChildId = true, }});
		public object grdTarget_GridData
		{
			get
			{
				return GetValue(grdTarget_GridData_Property);
			}
		}
		/// <summary>
		/// Each row reads one element from every target series using the same y. The y values come
		/// from TargTemp only, so the other series line up in a row only when they share TargTemp's
		/// child layout.
		/// </summary>
		public class grdTarget_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtTHBOX_1_var1_Property = CxvPropertyDeclaration.Register("txtTHBOX_1_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargTHBox.@y"});
			public object txtTHBOX_1_var1
			{
				get
				{
					return GetValue(txtTHBOX_1_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtCARNOT_0_var1_Property = CxvPropertyDeclaration.Register("txtCARNOT_0_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargCarnot.@y"});
			public object txtCARNOT_0_var1
			{
				get
				{
					return GetValue(txtCARNOT_0_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("txtEXERGY_0_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargExrg.@y"});
			public object txtEXERGY_0_var1
			{
				get
				{
					return GetValue(txtEXERGY_0_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtENTHALPY_1_var1_Property = CxvPropertyDeclaration.Register("txtENTHALPY_1_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargEnth.@y"});
			public object txtENTHALPY_1_var1
			{
				get
				{
					return GetValue(txtENTHALPY_1_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES4_1_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargPres.@y"});
			public object txtB_PRES4_1_var1
			{
				get
				{
					return GetValue(txtB_PRES4_1_var1_Property);
				}
			}
			/// <summary>
			/// This reads the same element that defines the row, so the temperature column always
			/// has a value for every row the grid creates.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP4_1_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargTemp.@y"});
			public object txtB_TEMP4_1_var1
			{
				get
				{
					return GetValue(txtB_TEMP4_1_var1_Property);
				}
			}
			/// <summary>
			/// This uses the same path as the temperature column but exposes the value as an
			/// Integer and sets lowercase display. The row shows that element a second time in this
			/// different form.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var1", typeof(grdTarget_GridData_ItemTemplate), new CxvVariableProperty{ DataPath = "@TargTemp.@y", ExposeAs = CxvVariableTypeCode.Integer, DisplayedCase = CxsDisplayedCase.Lowercase});
			public object txtTargStg_1_var1
			{
				get
				{
					return GetValue(txtTargStg_1_var1_Property);
				}
			}
		}
	}
}
