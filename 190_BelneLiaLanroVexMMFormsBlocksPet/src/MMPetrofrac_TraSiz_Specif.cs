/*
 * Declares a tab page and the view model that binds its controls to input data paths. Each control
 * value is a static CxvPropertyDeclaration registered under the name of the matching instance
 * property, with this type as owner and a description carrying the data path. The instance
 * property reads that value back through GetValue as an untyped object. The hole area, slot area
 * and minimum diameter entries also carry an IsEnabledCondition pointing at a separate logical
 * data path, while the others carry none. The tray type combo uses a multi-map description whose
 * options each supply a fixed code for one variable bound to the tray type input.
 */
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_TraSiz_Specif.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_TraSiz_Specif")]
    public partial class MMPetrofrac_TraSiz_Specif : MMTabPage
    {
        public MMPetrofrac_TraSiz_Specif()
        {
            // The page is paired with the view model declared below in this file.
            ViewModelType = typeof(MMPetrofrac_TraSiz_Specif_ViewModel);
            InitializeComponent();
        }
    }
    /// <summary>
    /// Keeps no instance fields of its own; every accessor fetches its value through the inherited
    /// GetValue, and none of them has a setter.
    /// </summary>
    public  class MMPetrofrac_TraSiz_Specif_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// nameof keeps the registered name equal to the accessor name, so renaming the property
		/// renames the registration too; the hole area input has an enablement test read from the
		/// GETSHOLEA node path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_Hole_Area_var1_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuTS_Hole_Area_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_HOLE_AREA.@id", 
	            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSHOLEA.@id" },
			});

		/// <summary>
		/// Typed as object, so callers must cast whatever GetValue returns for the declaration
		/// above.
		/// </summary>
		public object lbtuTS_Hole_Area_var1
		{
			get
			{
				return GetValue(lbtuTS_Hole_Area_var1_Property);
			}
		}


		/// <summary>
		/// Slot area follows the same pattern as hole area but is tied to its own enablement path,
		/// GETSCAPSLOT, so the two can be enabled independently.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_Slot_Area_var1_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuTS_Slot_Area_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_SLOT_AREA.@id", 
	            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSCAPSLOT.@id" },
			});

		public object lbtuTS_Slot_Area_var1
		{
			get
			{
				return GetValue(lbtuTS_Slot_Area_var1_Property);
			}
		}


		/// <summary>
		/// Tray spacing has no IsEnabledCondition, so unlike the area and diameter entries no
		/// enablement test is attached to it.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuTS_Tray_Spac_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_TSPACE.@id", 
			});

		public object lbtuTS_Tray_Spac_var1
		{
			get
			{
				return GetValue(lbtuTS_Tray_Spac_var1_Property);
			}
		}


		/// <summary>
		/// Minimum diameter is tied to the GETSMINDIA node path, the third distinct enablement test
		/// in this view model.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_Min_Diam_var1_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuTS_Min_Diam_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_MIN_DIAM.@id", 
	            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETSMINDIA.@id" },
			});

		public object lbtuTS_Min_Diam_var1
		{
			get
			{
				return GetValue(lbtuTS_Min_Diam_var1_Property);
			}
		}


		/// <summary>
		/// Number of passes is a plain variable binding with no enablement test.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTS_Npass_var1_Property = CxvPropertyDeclaration.Register(
            nameof(spnTS_Npass_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_NPASS.@id", 
			});

		public object spnTS_Npass_var1
		{
			get
			{
				return GetValue(spnTS_Npass_var1_Property);
			}
		}


		/// <summary>
		/// Each option maps to the code its single CxvMultiMapValue gives for the variable
		/// cboTS_Traytype_display, which is bound to TS_TRAYTYPE; choosing Sieve, for example,
		/// yields SIEVE there. The Variable names inside Values must match the Name declared under
		/// Variables, and the option Value strings only tell the five options apart.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboTS_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(cboTS_Traytype_MultiMap),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvMultiMapProperty
{
                    Variables=
                    {
                        new CxvMultiMapVariable { Name = "cboTS_Traytype_display", DataPath = "@main.Input.TS_TRAYTYPE.@id" },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
						{
							// Each option pairs literal Display text with a DisplayResourceKey
							// built from the same label, so edit both together when renaming an
							// option.
							Display ="Bubble Cap",
							DisplayResourceKey = "MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", 
							Value = "cboTS_Traytype_MultiMapOption_1", 
                            Values =
                            {
								new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "CAPS" },
                            },
						},
                        new CxvMultiMapOption
						{
							Display ="Sieve",
							DisplayResourceKey = "MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", 
							Value = "cboTS_Traytype_MultiMapOption_2", 
                            Values =
                            {
								new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "SIEVE" },
                            },
						},
                        new CxvMultiMapOption
						{
							Display ="Glitsch Ballast",
							DisplayResourceKey = "MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", 
							Value = "cboTS_Traytype_MultiMapOption_3", 
                            Values =
                            {
								new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "BALLAST" },
                            },
						},
                        new CxvMultiMapOption
						{
							Display ="Koch Flexitray",
							DisplayResourceKey = "MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", 
							Value = "cboTS_Traytype_MultiMapOption_4", 
                            Values =
                            {
								new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "FLEXI" },
                            },
						},
                        new CxvMultiMapOption
						{
							Display ="Nutter Float Valve",
							DisplayResourceKey = "MMPetrofrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", 
							Value = "cboTS_Traytype_MultiMapOption_5", 
                            Values =
                            {
								new CxvMultiMapValue { Variable = "cboTS_Traytype_display", Value = "FLOAT" },
                            },
						},
					},
			});

		/// <summary>
		/// Returns the multi-map value as an untyped object, like the other accessors.
		/// </summary>
		public object cboTS_Traytype_MultiMap
		{
			get
			{
				return GetValue(cboTS_Traytype_MultiMap_Property);
			}
		}


		/// <summary>
		/// The first stage input is a plain variable binding with no enablement test.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTS_STAGE1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(spnTS_STAGE1_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_STAGE1.@id", 
			});

		public object spnTS_STAGE1_var1
		{
			get
			{
				return GetValue(spnTS_STAGE1_var1_Property);
			}
		}


		/// <summary>
		/// The second stage input is declared separately from the first and likewise has no
		/// enablement test.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTS_STAGE2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(spnTS_STAGE2_var1),
            typeof(MMPetrofrac_TraSiz_Specif_ViewModel),
            new CxvVariableProperty
{
	            DataPath = "@main.Input.TS_STAGE2.@id", 
			});

		public object spnTS_STAGE2_var1
		{
			get
			{
				return GetValue(spnTS_STAGE2_var1_Property);
			}
		}


	}
}
