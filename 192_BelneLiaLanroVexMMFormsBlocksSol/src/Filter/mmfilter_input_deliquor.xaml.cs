/*
 * Declares the data bindings for one input tab page and ties the page to them. The view model's
 * static constructor registers nine property declarations once per type: two multimaps, each
 * turning a displayed choice into a value for one variable bound under @main.Input, and seven
 * single variables bound to @main.Input paths. Six of those variables are also gated by a logical
 * test on a @main.CC Nodes path. The instance getters only read these shared declarations back
 * through GetValue, and the page class itself holds no bindings: its constructor just names the
 * view model type for its MMTabPage base.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	/// <summary>
	/// Every value comes from the static declarations, and the instance constructor is empty, so
	/// every instance exposes the same set of bindings.
	/// </summary>
	public class MMFilter_Input_Deliquor_ViewModel : MMTabPageViewModel
	{
		#region Properties

		/// <summary>
		/// Static readonly, so each declaration is assigned exactly once, in the static
		/// constructor, and shared by all instances; the getters look values up by these objects.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrDeliquor_MultiMap_Property;

		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;

		public static readonly CxvPropertyDeclaration MMVariableEdit3_var1_Property;

		public static readonly CxvPropertyDeclaration MMVariableEdit4_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;

		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;

		#endregion

		#region Public Properties

		/// <summary>
		/// Typed as object with no setter, so callers must cast the result and cannot assign
		/// through this property.
		/// </summary>
		public object ogrDeliquor_MultiMap
		{
			get
			{
				return this.GetValue(ogrDeliquor_MultiMap_Property);
			}
		}

		public object MMComboBox1_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMVariableEdit3_var1
		{
			get
			{
				return this.GetValue(MMVariableEdit3_var1_Property);
			}
		}

		public object MMVariableEdit4_var1
		{
			get
			{
				return this.GetValue(MMVariableEdit4_var1_Property);
			}
		}

		public object MMLBUText5_var1
		{
			get
			{
				return this.GetValue(MMLBUText5_var1_Property);
			}
		}

		public object MMLBUText6_var1
		{
			get
			{
				return this.GetValue(MMLBUText6_var1_Property);
			}
		}

		public object MMLBUText7_var1
		{
			get
			{
				return this.GetValue(MMLBUText7_var1_Property);
			}
		}

		public object MMLBUText8_var1
		{
			get
			{
				return this.GetValue(MMLBUText8_var1_Property);
			}
		}

		#endregion
		#region Constructor

		public MMFilter_Input_Deliquor_ViewModel()
		{
		}

		#endregion

		/// <summary>
		/// Runs once, before the type is first used, so every declaration is set before any getter
		/// can read it. The first two registrations are multimaps, and the remaining seven are
		/// plain variables.
		/// </summary>
		static MMFilter_Input_Deliquor_ViewModel()
		{
			// object ogrDeliquor_MultiMap

			ogrDeliquor_MultiMap_Property =
				CxvPropertyDeclaration.Register("ogrDeliquor_MultiMap", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvMultiMapProperty()
					{
						Variables =
						{
							new CxvMultiMapVariable()
							{
								// This name is the key that each option's Values entry refers to
								// by string. Renaming it here means changing the Variable string
								// in both options as well.
								Name = "ogrDeliquor_var1", 
								DataPath = "@main.Input.CAPRWET_OPT"
							},
						},
						Options =
						{
							new CxvMultiMapOption()
							{
								// Display is the literal label and DisplayResourceKey is a
								// separate key for the same option. Value identifies the option
								// itself and is distinct from the data value that the option pairs
								// with its variable.
								Display = "Capillary pressure:",
								DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_ogrDeliquor_MultiMapOption_1",
								Value = "ogrDeliquor_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue()
									{
										// Worked example: option 1 pairs ogrDeliquor_var1, bound
										// to @main.Input.CAPRWET_OPT, with CAP-PRES1, while option
										// 2 pairs the same variable with WET-ANGLE1. The two
										// choices differ only in that one value.
										Variable = "ogrDeliquor_var1", 
										Value = "CAP-PRES1"
									},
								}
							},
							new CxvMultiMapOption()
							{
								Display = "Wetting angle:",
								DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_ogrDeliquor_MultiMapOption_2",
								Value = "ogrDeliquor_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue()
									{
										Variable = "ogrDeliquor_var1", 
										Value = "WET-ANGLE1"
									},
								}
							},
						}
					});

			// object MMComboBox1_MultiMap

			MMComboBox1_MultiMap_Property =
				CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvMultiMapProperty()
					{
						Variables =
						{
							new CxvMultiMapVariable()
							{
								// Same shape as the first multimap: one variable, bound to
								// @main.Input.DELIQ_MODEL, and two options.
								Name = "MMComboBox1_var1", 
								DataPath = "@main.Input.DELIQ_MODEL"
							},
						},
						Options =
						{
							new CxvMultiMapOption()
							{
								Display = "Schubert",
								DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_cboEffopt_MultiMapOption_1",
								Value = "cboEffopt_MultiMapOption_1",
								Values =
								{
									new CxvMultiMapValue()
									{
										// The Schubert option pairs the variable with SCHUBERT,
										// and the Nicolaou option pairs it with NICOLAOU. The
										// stored values are upper case, unlike their Display
										// labels.
										Variable = "MMComboBox1_var1", 
										Value = "SCHUBERT"
									},
								}
							},
							new CxvMultiMapOption()
							{
								Display = "Nicolaou",
								DisplayResourceKey = "MMFilter_Input_Deliquor_ViewModel_cboEffopt_MultiMapOption_2",
								Value = "cboEffopt_MultiMapOption_2",
								Values =
								{
									new CxvMultiMapValue()
									{
										Variable = "MMComboBox1_var1", 
										Value = "NICOLAOU"
									},
								}
							},
						}
					});

			// object MMLBUText2_var1
			
			MMLBUText2_var1_Property =
				CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.REM_SAT",
					});

			// object MMVariableEdit3_var1
			
			MMVariableEdit3_var1_Property =
				CxvPropertyDeclaration.Register("MMVariableEdit3_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.CAP_PRES",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.CAPPRES",
						},
					});

			// object MMVariableEdit4_var1
			
			MMVariableEdit4_var1_Property =
				CxvPropertyDeclaration.Register("MMVariableEdit4_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.WET_ANGLE",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.WETANG",
						},
					});

			// object MMLBUText5_var1
			
			MMLBUText5_var1_Property =
				CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.SCHUBERT_N",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.SCHUBE",
						},
					});

			// object MMLBUText6_var1
			
			MMLBUText6_var1_Property =
				CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.NICOLAOU_A",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.NICOLA",
						},
					});

			// object MMLBUText7_var1
			
			MMLBUText7_var1_Property =
				CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.NICOLAOU_B",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.NICOLA",
						},
					});

			// object MMLBUText8_var1
			
			MMLBUText8_var1_Property =
				CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMFilter_Input_Deliquor_ViewModel),
					new CxvVariableProperty()
					{
						DataPath = "@main.Input.NICOLAOU_C",
						IsEnabledCondition = new CxvLogicalTest()
						{
							DataPath = "@main.CC Nodes.NICOLA",
						},
					});
		}
	}

	/// <summary>
	/// Interaction logic for MMFilter_Input_Deliquor
	/// </summary>
	[ProgId("MMFilter.MMFilter_Input_Deliquor")]
#pragma warning disable 0618, 0169, 0414, 0108
	public partial class MMFilter_Input_Deliquor : MMTabPage
	{
		/// <summary>
		/// Only records the view model type on the MMTabPage base; this constructor does nothing
		/// else.
		/// </summary>
		public MMFilter_Input_Deliquor()
		{
			this.ViewModelType = typeof(MMFilter_Input_Deliquor_ViewModel);
			// InitializeComponent(); (this page's XAML is not built: left out in the csproj)
		}

		private void ogrDeliquor_opt1_Checked(object sender, RoutedEventArgs e)
		{
			
		}
	}
}
