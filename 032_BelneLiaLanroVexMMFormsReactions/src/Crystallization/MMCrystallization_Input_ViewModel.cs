/*
 * Registers three read-only tab properties for a crystallization input page. Each getter only
 * returns GetValue on its static CxvPropertyDeclaration, so the stored value lives in the
 * MMTabPageViewModel base and not in fields here. Each declaration ties one tab to data paths
 * under @main.CC Nodes, listed as complete and entered paths, and the kinetics tab also adds an
 * accessible path.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
	public class MMCrystallization_Input_ViewModel: MMTabPageViewModel
	{
		#region Data Repository


		#endregion


		#region ICommands


		#endregion


		#region Properties


		/// <summary>
		/// Getter only, with no setter, so the tab value is always read back through GetValue using
		/// tab_crystallization_Property.
		/// </summary>
		public Object tab_crystallization {
			get {
				return GetValue(tab_crystallization_Property);
			}
		}public static readonly CxvPropertyDeclaration tab_crystallization_Property = CxvPropertyDeclaration.Register(
			"tab_crystallization",
			typeof(MMCrystallization_Input_ViewModel),
			new CxvTabItemProperty() {
				CompleteDataPaths = { @"@main.CC Nodes.CRYSTAL", },
				EnteredDataPaths = { @"@main.CC Nodes.ENTCRYST", },
			});
		public Object tab_solubility {
			get {
				return GetValue(tab_solubility_Property);
			}
		}public static readonly CxvPropertyDeclaration tab_solubility_Property = CxvPropertyDeclaration.Register(
			"tab_solubility",
			typeof(MMCrystallization_Input_ViewModel),
			new CxvTabItemProperty() {
				CompleteDataPaths = { @"@main.CC Nodes.SOLUBTAB", },
				EnteredDataPaths = { @"@main.CC Nodes.ENTSOL", },
			});
		/// <summary>
		/// Of the three tabs, only kinetics also registers an AccessibleDataPaths entry, at KINACC,
		/// beside its complete and entered paths.
		/// </summary>
		public Object tab_kinetics {
			get {
				return GetValue(tab_kinetics_Property);
			}
		}public static readonly CxvPropertyDeclaration tab_kinetics_Property = CxvPropertyDeclaration.Register(
			"tab_kinetics",
			typeof(MMCrystallization_Input_ViewModel),
			new CxvTabItemProperty() {
				CompleteDataPaths = { @"@main.CC Nodes.KINETICSTAB", },
				EnteredDataPaths = { @"@main.CC Nodes.ENTKINETICS", },
				AccessibleDataPaths = { @"@main.CC Nodes.KINACC", },
			});
		


		#endregion


		#region Event Handlers


		#endregion


		#region Constructors

		/// <summary>
		/// Nothing beyond the base constructor runs here; the declarations are static readonly
		/// fields, so they are registered once for the type, not once per instance.
		/// </summary>
		public MMCrystallization_Input_ViewModel()
		: base () {
		}
		


				
		#endregion


	}
}
