/*
 * Supplies nine read-only values for the PSD growth tab page. Each value is a property that reads,
 * through GetValue, a static declaration bound to one path under @main.Input. None of them has an
 * enabling condition, so unlike the flash page no value here is switched on or off by another
 * node. The numbers in the property names run out of order (5, 4, 6, 3, 9, 8, 1, 7, 10), so they
 * do not reflect each property's position in the class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	public class MMCryst_Setup_PSD_Growth_ViewModel : MMTabPageViewModel
	{

		public object MMLBUText5_var1
		{
			get { return GetValue(MMLBUText5_var1_Property); }
		}
		/// <summary>
		/// Each declaration pairs the property name string with its owner type and a
		/// CxvVariableProperty holding the data path, here FRAC_COV; the getter above reads this
		/// field directly, so the pairing is by field reference.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText5_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.FRAC_COV"
			
				}
					
			);

		public object MMLBUText4_var1
		{
			get { return GetValue(MMLBUText4_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText4_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.RATE"
			
				}
					
			);

		public object MMLBUText6_var1
		{
			get { return GetValue(MMLBUText6_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText6_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.GAMMA"
			
				}
					
			);

		public object MMLBUText3_var1
		{
			get { return GetValue(MMLBUText3_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText3_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.ALPHA"
			
				}
					
			);

		public object MMLBUText9_var1
		{
			get { return GetValue(MMLBUText9_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText9_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.BNK"
			
				}
					
			);

		public object MMLBUText8_var1
		{
			get { return GetValue(MMLBUText8_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText8_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.BNJ"
			
				}
					
			);

		public object MMLBUText1_var1
		{
			get { return GetValue(MMLBUText1_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText1_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.BNI"
			
				}
					
			);

		public object MMLBUText7_var1
		{
			get { return GetValue(MMLBUText7_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText7_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.KBO"
			
				}
					
			);

		public object MMLBUText10_var1
		{
			get { return GetValue(MMLBUText10_var1_Property); }
		}
		/// <summary>
		/// This last binding is to VOLUME_SHAPE; a new value on this page follows the same pattern
		/// of a getter plus a static declaration registered with this class as owner.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property =
			CxvPropertyDeclaration.Register("MMLBUText10_var1",
				typeof(MMCryst_Setup_PSD_Growth_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.VOLUME_SHAPE"
			
				}
					
			);
		/// <summary>
		/// The constructor adds nothing, because all bindings come from the static declarations,
		/// which are initialized before any instance is created.
		/// </summary>
		public MMCryst_Setup_PSD_Growth_ViewModel() : base()
		{

		}
	}
}
