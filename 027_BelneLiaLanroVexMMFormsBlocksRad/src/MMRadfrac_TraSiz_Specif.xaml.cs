/*
 * Declares a tab page for tray-sizing input and its view model. The view model registers nine
 * property declarations as static fields. Each public property reads its value through GetValue
 * with the matching declaration, so the properties are read-only from C#. Most declarations tie a
 * property to a data path under @main.Input. Three of them add an enabled condition, one maps five
 * display choices onto a single variable, and one converts a YES/NO string to a boolean. The page
 * constructor only names this view model type and loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_Specif_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// Each getter passes its static declaration to GetValue and returns object, so the
		/// declaration, not the property, decides the source path and any conversion.
		/// </summary>
		public object spnTS_STAGE1_var1 { get { return GetValue(spnTS_STAGE1_var1_Property); } }
		public object spnTS_STAGE2_var1 { get { return GetValue(spnTS_STAGE2_var1_Property); } }
		public object spnNpass_var1 { get { return GetValue(spnNpass_var1_Property); } }
		public object txtTS_Traytpe_MultiMap { get { return GetValue(txtTS_Traytpe_MultiMap_Property); } }
		public object lbtuTS_HOLE_AREA_var1 { get { return GetValue(lbtuTS_HOLE_AREA_var1_Property); } }
		public object lbtuTS_SLOT_AREA_var1 { get { return GetValue(lbtuTS_SLOT_AREA_var1_Property); } }
		public object lbtuTS_MIN_DIAM_var1 { get { return GetValue(lbtuTS_MIN_DIAM_var1_Property); } }
		public object lbtuTS_SPACE_var1 { get { return GetValue(lbtuTS_SPACE_var1_Property); } }
		public object IncludeStaticVaporHead_var { get { return GetValue(IncludeStaticVaporHead_var_Property); } }

		/// <summary>
		/// Register takes the property name, the owning type and a descriptor. The name string
		/// repeats the public property name above, and the DataPath ending in .@id points at the
		/// input variable that backs it.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnTS_STAGE1_var1_Property = CxvPropertyDeclaration.Register(
			"spnTS_STAGE1_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_STAGE1.@id"
			});
		public static readonly CxvPropertyDeclaration spnTS_STAGE2_var1_Property = CxvPropertyDeclaration.Register(
			"spnTS_STAGE2_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_STAGE2.@id"
			});
		public static readonly CxvPropertyDeclaration spnNpass_var1_Property = CxvPropertyDeclaration.Register(
			"spnNpass_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_NPASS.@id"
			});
		/// <summary>
		/// Multi-map property: the one declared variable gets its value from whichever option is
		/// chosen. Each option carries display text, a resource key for that text and an option
		/// value. For example, choosing option 2, shown as Sieve, pairs the variable
		/// txtTS_Traytpe_display with the string SIEVE, which sits under TS_TRAYTYPE.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtTS_Traytpe_MultiMap_Property = CxvPropertyDeclaration.Register(
			"txtTS_Traytpe_MultiMap",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvMultiMapProperty 
			{
				Variables = 
				{
					new CxvMultiMapVariable 
					{
						// Every CxvMultiMapValue below refers to this Name in its Variable field,
						// so renaming it means changing all five references.
						Name = "txtTS_Traytpe_display",
						DataPath = "@main.Input.TS_TRAYTYPE.@id"
					}
				},
				Options =  
				{
					new CxvMultiMapOption 
					{
						// Display holds the shown text next to its resource key. Value identifies
						// the option, and Values lists what goes into the variable.
						Display = "Bubble Cap",
						DisplayResourceKey = "MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
						Value = "txtTS_Traytpe_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue 
							{
								Variable = "txtTS_Traytpe_display",
								Value = "CAPS"
							}
						}
					},
					new CxvMultiMapOption 
					{
						Display = "Sieve",
						DisplayResourceKey = "MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Sieve",
						Value = "txtTS_Traytpe_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue 
							{
								Variable = "txtTS_Traytpe_display",
								Value = "SIEVE"
							}
						}
					},
					new CxvMultiMapOption 
					{
						Display = "Glitsch Ballast",
						DisplayResourceKey = "MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
						Value = "txtTS_Traytpe_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue 
							{
								Variable = "txtTS_Traytpe_display",
								Value = "BALLAST"
							}
						}
					},
					new CxvMultiMapOption 
					{
						Display = "Koch Flexitray",
						DisplayResourceKey = "MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
						Value = "txtTS_Traytpe_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue 
							{
								Variable = "txtTS_Traytpe_display",
								Value = "FLEXI"
							}
						}
					},
					new CxvMultiMapOption 
					{
						Display = "Nutter Float Valve",
						DisplayResourceKey = "MMRadfrac_TraSiz_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
						Value = "txtTS_Traytpe_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue 
							{
								Variable = "txtTS_Traytpe_display",
								Value = "FLOAT"
							}
						}
					}
				}
			});
		/// <summary>
		/// This field is enabled only while the logical test on the CC Nodes entry GETSHOLEA holds.
		/// The slot-area and minimum-diameter declarations below follow the same pattern, each with
		/// its own node.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_HOLE_AREA_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTS_HOLE_AREA_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_HOLE_AREA.@id",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GETSHOLEA.@id"
				}
			});
		public static readonly CxvPropertyDeclaration lbtuTS_SLOT_AREA_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTS_SLOT_AREA_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_SLOT_AREA.@id",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GETSCAPSLOT.@id"
				}
			});
		public static readonly CxvPropertyDeclaration lbtuTS_MIN_DIAM_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTS_MIN_DIAM_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_MIN_DIAM.@id",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.GETSMINDIA.@id"
				}
			});
		/// <summary>
		/// Unlike the three declarations above, tray spacing has no enabled condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTS_SPACE_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTS_SPACE_var1",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.TS_TSPACE.@id"
			});
		/// <summary>
		/// Boolean property: the stored string YES reads as true and NO as false, and DefaultValue
		/// gives false. Unlike the other paths, this one has no .@id suffix.
		/// </summary>
		public static readonly CxvPropertyDeclaration IncludeStaticVaporHead_var_Property = CxvPropertyDeclaration.Register(
			"IncludeStaticVaporHead_var",
			typeof(MMRadfrac_TraSiz_Specif_ViewModel),
			new CxvBooleanProperty 
			{
				DataPath = "@main.Input.STATIC_DP",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
	}

	/// <summary>
	/// Interaction logic for MMRadfrac_TraSiz_Specif.xaml
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_TraSiz_Specif")]
	public partial class MMRadfrac_TraSiz_Specif : MMTabPage
	{
		public MMRadfrac_TraSiz_Specif()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the page's markup loads.
			this.ViewModelType = typeof(MMRadfrac_TraSiz_Specif_ViewModel);
			InitializeComponent();
		}
	}
}
