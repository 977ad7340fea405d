/*
 * Defines two WPF result views and two view models whose read-only properties each read one value
 * from a data path under "@main.Output". Each view constructor records the view model type it uses
 * and then loads its XAML. Each view model pairs a static CxvPropertyDeclaration with a getter.
 * The declaration holds a binding name and a CxvVariableProperty data path, and the getter passes
 * it to GetValue. None of these properties has a setter, so bindings through them can only read
 * the values.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using CV = BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using Belnelia.ExchangerDesign.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	#region Dresul View
	/// <summary>
	/// Interaction logic for MMHeatx_dresul.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_dresul")]
	public partial class MMHeatx_dresul : MMTabTemplate
	{
		#region Constructors
		/// <summary>
		/// Assigns ViewModelType to MMHeatx_dresul_ViewModel, which is neither of the two view
		/// model classes below, and then calls InitializeComponent.
		/// </summary>
		public MMHeatx_dresul()
		{
			// This runs before InitializeComponent, so the type is already set when the XAML
			// content is built.
			ViewModelType = typeof(MMHeatx_dresul_ViewModel);
			InitializeComponent();
		}
		#endregion
		#region Methods
		#endregion
	} // MMHeatx_dresul
	/// <summary>
	/// RDesign Results View Model. Contains all information/routines specific to the RDesign Results View.
	/// </summary>
	public class MMHeatx_dresul_baffle_ViewModel : MMTabPageViewModel
	{
		#region Constructors

		/// <summary>
		/// The constructor is empty because this view model's data comes only from its static
		/// property declarations.
		/// </summary>
		public MMHeatx_dresul_baffle_ViewModel()
		{
		}
		#endregion

		#region Dynamic Properties

		/// <summary>
		/// Xaml binding for View
		/// </summary>		
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ROD_BFL_SP" });
		/// <summary>
		/// The string given to Register repeats this property's name, so the two are kept
		/// identical. The getter itself reaches the value through the static declaration object,
		/// not through the string.
		/// </summary>
		public object MMLBUText1_0_var1
		{
			get
			{
				// The value is typed as object, so the raw output value passes to the binding as
				// it is, with no conversion in this class.
				return GetValue(MMLBUText1_0_var1_Property);
			}
		}
		/// <summary>
		/// The number in each property name does not follow the order of declaration. Here
		/// MMLBUText4 reads BAFFLE_CUT, while MMLBUText3 and MMLBUText2 below read BAFFLE_TYPE and
		/// NSBAFFLE. A binding must therefore use the exact name, not its position.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BAFFLE_CUT" });
		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BAFFLE_TYPE" });
		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}
		/// <summary>
		/// Each declaration passes typeof(MMHeatx_dresul_baffle_ViewModel) as its owner, which ties
		/// these registrations to this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.NSBAFFLE" });
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}
		/// <summary>
		/// RING_OUTDIAM, ROD_DIAM and ROD_LENGTH sit under the names MMLBUText1_9, _10 and _11,
		/// with RING_INDIAM at _8 below. The suffix numbers are not sorted in source order.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.RING_OUTDIAM" });
		public object MMLBUText1_9_var1
		{
			get
			{
				return GetValue(MMLBUText1_9_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_10_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ROD_DIAM" });
		public object MMLBUText1_10_var1
		{
			get
			{
				return GetValue(MMLBUText1_10_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_11_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ROD_LENGTH" });
		public object MMLBUText1_11_var1
		{
			get
			{
				return GetValue(MMLBUText1_11_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.RING_INDIAM" });
		public object MMLBUText1_8_var1
		{
			get
			{
				return GetValue(MMLBUText1_8_var1_Property);
			}
		}
		/// <summary>
		/// The declarations from here to the end of the class map suffixes 7 down to 3 to
		/// TUBE_BFL_SP, SHELL_BFL_SP, OUT_BFL_SP, MID_BFL_SP and IN_BFL_SP. MMLBUText1_0 at the top
		/// of the class reads ROD_BFL_SP.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TUBE_BFL_SP" });
		public object MMLBUText1_7_var1
		{
			get
			{
				return GetValue(MMLBUText1_7_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SHELL_BFL_SP" });
		public object MMLBUText1_6_var1
		{
			get
			{
				return GetValue(MMLBUText1_6_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.OUT_BFL_SP" });
		public object MMLBUText1_5_var1
		{
			get
			{
				return GetValue(MMLBUText1_5_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MID_BFL_SP" });
		public object MMLBUText1_4_var1
		{
			get
			{
				return GetValue(MMLBUText1_4_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_dresul_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.IN_BFL_SP" });
		public object MMLBUText1_3_var1
		{
			get
			{
				return GetValue(MMLBUText1_3_var1_Property);
			}
		}
		#endregion
	} // MMHeatx_dresul_baffle_ViewModel
	/// <summary>
	/// RDesign Nozzles View Model. Contains all information/routines specific to the RDesign Nozzles View.
	/// </summary>
	public class MMHeatx_dresul_nozzle_ViewModel : MMTabPageViewModel
	{
		#region Constructors

		/// <summary>
		/// Like the baffle view model, this one has an empty constructor and exposes only static
		/// declarations with getters.
		/// </summary>
		public MMHeatx_dresul_nozzle_ViewModel()
		{
		}
		#endregion

		#region Dynamic Properties

		/// <summary>
		/// Xaml binding for View
		/// </summary>		
		public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_dresul_nozzle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TNOZ_OUTDIAM" });
		/// <summary>
		/// Names such as MMLBUText1_3_var1 also appear in the baffle view model but point to a
		/// different data path here. Each Register call gives its own class as owner, so a binding
		/// reaches TNOZ_OUTDIAM or ROD_BFL_SP depending on which view model it is bound to.
		/// </summary>
		public object MMLBUText1_3_var1
		{
			get
			{
				return GetValue(MMLBUText1_3_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_dresul_nozzle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TNOZ_INDIAM" });
		public object MMLBUText1_2_var1
		{
			get
			{
				return GetValue(MMLBUText1_2_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_dresul_nozzle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SNOZ_OUTDIAM" });
		public object MMLBUText1_1_var1
		{
			get
			{
				return GetValue(MMLBUText1_1_var1_Property);
			}
		}
		/// <summary>
		/// The four nozzle properties read TNOZ_OUTDIAM, TNOZ_INDIAM, SNOZ_OUTDIAM and SNOZ_INDIAM
		/// under suffixes 3 down to 0.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_dresul_nozzle_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SNOZ_INDIAM" });
		public object MMLBUText1_0_var1
		{
			get
			{
				return GetValue(MMLBUText1_0_var1_Property);
			}
		}
		#endregion
	} // MMHeatx_dresul_nozzle_ViewModel
	/// <summary>
	/// Interaction logic for MMHeatx_dresul_nozzle.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_dresul_nozzle")]
	public partial class MMHeatx_dresul_nozzle : MMTabPage
	{
		#region Constructors
		/// <summary>
		/// The constructor follows the same order as MMHeatx_dresul: it assigns the view model
		/// type, then builds the XAML. This view derives from MMTabPage rather than MMTabTemplate.
		/// </summary>
		public MMHeatx_dresul_nozzle()
		{
			// This line ties the nozzle page to MMHeatx_dresul_nozzle_ViewModel. Renaming that
			// class means changing this typeof as well.
			ViewModelType = typeof(MMHeatx_dresul_nozzle_ViewModel);
			InitializeComponent();
		}
		#endregion
		#region Methods
		#endregion
	} // MMHeatx_dresul_nozzle
	#endregion
}
