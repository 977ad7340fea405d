/*
 * Declares a tab page whose view model exposes three settings. Each setting is tied by a
 * registered declaration to a data path under @main.Input: a tolerance, an iteration limit, and a
 * two-way choice that writes NO or YES into FLASH. The page constructor names the view-model type
 * first and then loads its XAML-defined content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	/// <summary>
	/// Each registration passes nameof of the matching getter, so renaming a getter also renames
	/// the registered property and keeps the two in step.
	/// </summary>
	public class MMRBatch_Conver_Flash_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Dependency Property definition for 'lbtuFlashTol_tol'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuFlashTol_tol_Property = CxvPropertyDeclaration.Register(nameof(lbtuFlashTol_tol), typeof(MMRBatch_Conver_Flash_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.FLASH_TOL"
		});

		/// <summary>
		/// Dependency Property definition for 'spnMaxit_maxit'
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register(nameof(spnMaxit_maxit), typeof(MMRBatch_Conver_Flash_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.FLASH_MAXIT"
		});

		/// <summary>
		/// Dependency Property definition for 'ogrFlash_MultiMap'
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrFlash_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrFlash_MultiMap), typeof(MMRBatch_Conver_Flash_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable{Name = "ogrFlash_flash", DataPath = "@main.Input.FLASH"}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					// Choosing this option sets the ogrFlash_flash variable, and through it
					// @main.Input.FLASH, to NO; the second option sets YES. The Value strings
					// ending in _1 and _2 only identify the options and are not what gets stored.
					Display = "Perform only if necessary",
					DisplayResourceKey = "MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_only_if_necessary",
					Value = "ogrFlash_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "ogrFlash_flash", Value = "NO"}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Perform at all time points",
					DisplayResourceKey = "MMRBatch_Conver_Flash_ViewModel__CxvMultiMapOption_Display_Perform_at_all_time_points",
					Value = "ogrFlash_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "ogrFlash_flash", Value = "YES"}
					}
				}
			}
		});

		/// <summary>
		/// The getters are read-only, return object and read only through GetValue with their own
		/// declaration.
		/// </summary>
		public object lbtuFlashTol_tol => GetValue(lbtuFlashTol_tol_Property);
		public object spnMaxit_maxit => GetValue(spnMaxit_maxit_Property);
		public object ogrFlash_MultiMap => GetValue(ogrFlash_MultiMap_Property);
	}

	/// <summary>
	/// Interaction logic for MMRBatch_Conver_Flash.xaml
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_Conver_Flash")]
	public partial class MMRBatch_Conver_Flash : MMTabPage
	{
		public MMRBatch_Conver_Flash()
		{
			// This is set before InitializeComponent, so the view-model type is already in place
			// when the XAML content is built.
			ViewModelType = typeof(MMRBatch_Conver_Flash_ViewModel);
			InitializeComponent();
		}
	}
}
