/*
 * Declares the view model and the tab-template view for a dynamic pressure-relief results form.
 * The view model registers static declarations of three kinds. Variable properties map names to
 * paths under @main.Output and @main.CC Nodes. Tab-item properties list those names in
 * AccessibleDataPaths. One logical property is built from a single test. Every CLR property is a
 * get-only wrapper over GetValue, so this class exposes these values for reading only.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// Interaction logic for MMPresRelief_Dynam2
	/// </summary>
	public class MMPresRelief_Dynam2_ViewModel : MMTabPageViewModel
	{
		#region Dependency property declarations
		public static readonly CxvPropertyDeclaration ACCDYNRES_Property =
			CxvPropertyDeclaration.Register("ACCDYNRES", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.ACCDYNRES",
				});
		public static readonly CxvPropertyDeclaration ACCRESACC_Property =
			CxvPropertyDeclaration.Register("ACCRESACC", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.B_PRES",
				});
		public static readonly CxvPropertyDeclaration ACCRESRUN_Property =
			CxvPropertyDeclaration.Register("ACCRESRUN", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.VOLUME",
				});
		public static readonly CxvPropertyDeclaration ACCRESVENT_Property =
			CxvPropertyDeclaration.Register("ACCRESVENT", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.TIME_VENT",
				});
		public static readonly CxvPropertyDeclaration ACCRESXYZVES_Property =
			CxvPropertyDeclaration.Register("ACCRESXYZVES", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.TIME_VES",
				});
		public static readonly CxvPropertyDeclaration ACCRESXYZACC_Property =
			CxvPropertyDeclaration.Register("ACCRESXYZACC", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.TIME_ACCUM",
				});
		public static readonly CxvPropertyDeclaration ACCRESSUM_Property =
			CxvPropertyDeclaration.Register("ACCRESSUM", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.DEVICE_TYPE",
				});
		public static readonly CxvPropertyDeclaration tab0_var_Property =
			CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESSUM" },
				});
		public static readonly CxvPropertyDeclaration tab1_var_Property =
			CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESRUN" },
				});
		public static readonly CxvPropertyDeclaration tab2_var_Property =
			CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESXYZVES" },
				});
		public static readonly CxvPropertyDeclaration tab3_var_Property =
			CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESVENT" },
				});
		public static readonly CxvPropertyDeclaration tab4_var_Property =
			CxvPropertyDeclaration.Register("tab4_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESACC" },
				});
		public static readonly CxvPropertyDeclaration tab5_var_Property =
			CxvPropertyDeclaration.Register("tab5_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESVENT", "@ACCRESXYZACC", "@ACCRESXYZVES" },
				});
		public static readonly CxvPropertyDeclaration tab6_var_Property =
			CxvPropertyDeclaration.Register("tab6_var", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths = { "@ACCRESXYZVES" },
				});
		public static readonly CxvPropertyDeclaration DYNARESUL_Property =
			CxvPropertyDeclaration.Register("DYNARESUL", typeof(MMPresRelief_Dynam2_ViewModel),
				new CxvLogicalProperty
				{
					Tests = { 
				
				new CxvLogicalTest
					{

						DataPath = "@main.CC Nodes.DYNARESUL",

					}},
				});
		#endregion
		#region CLR properties
		/// <summary>
		/// To add a value, register a declaration above and add a get-only wrapper here that passes
		/// that field to GetValue; the wrapper returns the raw object.
		/// </summary>
		public object ACCDYNRES
		{
			get
			{
				return GetValue(ACCDYNRES_Property);
			}
		}
		public object ACCRESACC
		{
			get
			{
				return GetValue(ACCRESACC_Property);
			}
		}
		public object ACCRESRUN
		{
			get
			{
				return GetValue(ACCRESRUN_Property);
			}
		}
		public object ACCRESVENT
		{
			get
			{
				return GetValue(ACCRESVENT_Property);
			}
		}
		public object ACCRESXYZVES
		{
			get
			{
				return GetValue(ACCRESXYZVES_Property);
			}
		}
		public object ACCRESXYZACC
		{
			get
			{
				return GetValue(ACCRESXYZACC_Property);
			}
		}
		public object ACCRESSUM
		{
			get
			{
				return GetValue(ACCRESSUM_Property);
			}
		}
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}
		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}
		public object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}
		public object tab4_var
		{
			get
			{
				return GetValue(tab4_var_Property);
			}
		}
		public object tab5_var
		{
			get
			{
				return GetValue(tab5_var_Property);
			}
		}
		public object tab6_var
		{
			get
			{
				return GetValue(tab6_var_Property);
			}
		}
		public object DYNARESUL
		{
			get
			{
				return GetValue(DYNARESUL_Property);
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// The constructor does nothing itself; the properties come from the static declarations,
		/// each registered with this type as owner.
		/// </summary>
		public MMPresRelief_Dynam2_ViewModel() { }
		#endregion
	}

	[ProgId("MMPresRelief.MMPresRelief_Dynam2")]
	public partial class MMPresRelief_Dynam2 : MMTabTemplate
	{
		/// <summary>
		/// Unlike the vessel and AccumP pages, this view derives from MMTabTemplate rather than
		/// MMTabPage.
		/// </summary>
		public MMPresRelief_Dynam2()
		{
			// Set before InitializeComponent, so the view-model type is already assigned when the
			// XAML content is built.
			this.ViewModelType = typeof(MMPresRelief_Dynam2_ViewModel);
			this.InitializeComponent();
		}
	}
}
