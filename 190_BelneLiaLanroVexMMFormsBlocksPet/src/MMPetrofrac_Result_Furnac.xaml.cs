/*
 * Shows a furnace's results on a tab page, where the feed, vapor and liquid flow labels switch
 * between mole, mass and standard-volume variables according to a basis combo box. The flow
 * labels' data paths refer to three parameters, one, two and three, as @one, @two and @three,
 * while heat, pressure and temperature read fixed Output variables. The combo box's collection
 * binds its selected item to advcbo1_var1.Value. A change to that value reaches
 * OnSubPropertyDataChanged, which rebinds the three parameters to the matching variable names.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
public class MMPetrofrac_Result_Furnac_ViewModel : MMTabPageViewModel
{
	/// <summary>
	/// Backing value of the basis combo box: the collection's SelectedItemBinding points at this
	/// property's Value, and the handler below reacts when that sub-property changes.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvParameterProperty { 
			Parameter = (string)"furn"
		});

	public object advcbo1_var1 { get { return GetValue(advcbo1_var1_Property); } }
	public static readonly CxvPropertyDeclaration fraFurnace_one_Property = CxvPropertyDeclaration.Register("fraFurnace_one", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvParameterProperty { 
			Parameter = (string)"one"
		});

	public object fraFurnace_one { get { return GetValue(fraFurnace_one_Property); } }
	public static readonly CxvPropertyDeclaration fraFurnace_two_Property = CxvPropertyDeclaration.Register("fraFurnace_two", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvParameterProperty { 
			Parameter = (string)"two"
		});

	public object fraFurnace_two { get { return GetValue(fraFurnace_two_Property); } }
	public static readonly CxvPropertyDeclaration fraFurnace_three_Property = CxvPropertyDeclaration.Register("fraFurnace_three", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvParameterProperty { 
			Parameter = (string)"three"
		});

	public object fraFurnace_three { get { return GetValue(fraFurnace_three_Property); } }
	public static readonly CxvPropertyDeclaration lbtuLiquid_var1_Property = CxvPropertyDeclaration.Register("lbtuLiquid_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.@three"
		});

	public object lbtuLiquid_var1 { get { return GetValue(lbtuLiquid_var1_Property); } }
	public static readonly CxvPropertyDeclaration lbtuVapor_var1_Property = CxvPropertyDeclaration.Register("lbtuVapor_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.@two"
		});

	public object lbtuVapor_var1 { get { return GetValue(lbtuVapor_var1_Property); } }
	public static readonly CxvPropertyDeclaration lbtuFeed_var1_Property = CxvPropertyDeclaration.Register("lbtuFeed_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.@one"
		});

	public object lbtuFeed_var1 { get { return GetValue(lbtuFeed_var1_Property); } }
	/// <summary>
	/// Heat, pressure and temperature read fixed Output variables and do not follow the basis
	/// selection.
	/// </summary>
	public static readonly CxvPropertyDeclaration lbtuHeat_var1_Property = CxvPropertyDeclaration.Register("lbtuHeat_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.DUTY4"
		});

	public object lbtuHeat_var1 { get { return GetValue(lbtuHeat_var1_Property); } }
	public static readonly CxvPropertyDeclaration lbtuPressure_var1_Property = CxvPropertyDeclaration.Register("lbtuPressure_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.B_PRES6"
		});

	public object lbtuPressure_var1 { get { return GetValue(lbtuPressure_var1_Property); } }
	public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvVariableProperty { 
			DataPath = (string)"@main.Output.B_TEMP4"
		});

	public object lbtuTemp_var1 { get { return GetValue(lbtuTemp_var1_Property); } }
	/// <summary>
	/// Acts only on a change of advcbo1_var1's Value; any other declaration or sub-property goes
	/// straight to the base handler.
	/// </summary>
	protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
	{
		if (pd.Name == "advcbo1_var1" && subPropertyName == "Value")
		{
			// Reads the collection through its wrapper and casts it; if the result is not a
			// CxvAdvCollectionPropertyData, nothing is rebound.
			CxvAdvCollectionPropertyData viewCollection = this.advcbo1_AdvCollection as CxvAdvCollectionPropertyData;
			if (viewCollection != null)
			{
				// Compares the selection with resource strings whose names equal the items'
				// DisplayResourceKey values. For example, picking Mass sets one, two and three to
				// FEED_FLOW_MS, VAP_FLOW_MS and LIQ_FLOW_MS. A selection that matches none of the
				// three leaves the parameters as they were.
				if (viewCollection.SelectedItem == Resources.MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mole)
				{
					this.ResolveUpdateParameter("one", "FEED_FLOW2");
					this.ResolveUpdateParameter("two", "VAP_FLOW2");
					this.ResolveUpdateParameter("three", "LIQ_FLOW4");
				}
				else if (viewCollection.SelectedItem == Resources.MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mass)
				{
					this.ResolveUpdateParameter("one", "FEED_FLOW_MS");
					this.ResolveUpdateParameter("two", "VAP_FLOW_MS");
					this.ResolveUpdateParameter("three", "LIQ_FLOW_MS");
				}
				else if (viewCollection.SelectedItem == Resources.MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_StdVol)
				{
					this.ResolveUpdateParameter("one", "FEED_FLOW_VL");
					this.ResolveUpdateParameter("two", "VAP_FLOW_VL");
					this.ResolveUpdateParameter("three", "LIQ_FLOW_VL");
				}
			}
		}

		// Runs for every change, including after a rebinding, so the base class still gets the
		// notification.
		base.OnSubPropertyDataChanged(pd, subPropertyName);
	}

	/// <summary>
	/// Declares the three basis items, each with a Display text and a resource key;
	/// SelectedItemBinding keeps the chosen item in advcbo1_var1.Value. The "Basis:" prompt also
	/// has its own resource key.
	/// </summary>
	public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMPetrofrac_Result_Furnac_ViewModel), new CxvAdvCollectionProperty { 
			UseItemsCollection = (bool?)true, 
			Items = 
			{
				new CxvAdvCollectionItem { 
					Display = "Mole",
					DisplayResourceKey = "MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mole"
				},
				new CxvAdvCollectionItem { 
					Display = "Mass",
					DisplayResourceKey = "MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_Mass"
				},
				new CxvAdvCollectionItem { 
					Display = "StdVol",
					DisplayResourceKey = "MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionItem_Display_StdVol"
				},
			}, 
			SelectedItemBinding = (string)"advcbo1_var1.Value", 
			CreateNewPrompt = "Basis:",
			CreateNewPromptResourceKey = "MMPetrofrac_Result_Furnac_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", 
			IsCalculated = (bool?)true
		});
		
	public object advcbo1_AdvCollection  // This readonly property is used to create an AdvCollection at runtime.
	{
		get { return GetValue(advcbo1_AdvCollection_Property); }
	}
 }

/// <summary>
/// Interaction logic for MMPetrofrac_Result_Furnac.xaml
/// </summary>
[ProgId("MMPetrofrac.MMPetrofrac_Result_Furnac")]
public partial class MMPetrofrac_Result_Furnac : MMTabPage
{
	/// <summary>
	/// Sets the view model type first and then loads the page's XAML.
	/// </summary>
	public MMPetrofrac_Result_Furnac()
	{
		this.ViewModelType = typeof(MMPetrofrac_Result_Furnac_ViewModel);
		InitializeComponent();
	}
}
}
