/*
 * Declares a tab-page view model whose static constructor registers nine property declarations,
 * each binding a named property to a path under @main.Input. Each declaration has a read-only
 * getter that calls the inherited GetValue. Seven are plain variable declarations. One is a
 * multi-map that turns the chosen solver option into a stored string. The last is a boolean stored
 * as YES or NO.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Conver_Pres_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// Runs once before the type is first used, so the static readonly fields are filled before
		/// any instance reads them. No entry here has an enable condition.
		/// </summary>
		static MMBatchOp_Conver_Pres_ViewModel()
		{
			// CxvPropertyRegistration
			lbtuPresband_presband_Property = CxvPropertyDeclaration.Register("lbtuPresband_presband", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.PRES_BAND"
			});

			lbtuPresUp_presupper_Property = CxvPropertyDeclaration.Register("lbtuPresUp_presupper", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.PRES_UPPER"
			});

			lbtuPresLow_preslower_Property = CxvPropertyDeclaration.Register("lbtuPresLow_preslower", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.PRES_LOWER"
			});

			lbtuPstepinit_stepinit_Property = CxvPropertyDeclaration.Register("lbtuPstepinit_stepinit", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.PSTEP_INIT"
			});

			// Uses the same registered name as the integration page's spnMaxit_maxit, but under
			// this owner type and bound to MAXIT rather than INTEG_MAXIT.
			spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.MAXIT"
			});

			// Three solver options feed one variable bound to SOLVER. The stored strings do not
			// follow the labels: Modified Secant stores ROOT1N and Standard Secant stores ARCONS.
			// Anything reading SOLVER must compare against the stored strings, not the display
			// text.
			cboSolver_MultiMap_Property = CxvPropertyDeclaration.Register("cboSolver_MultiMap", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
				new CxvMultiMapVariable
					{
						Name = @"cboSolver_solver",
						DataPath = @"@main.Input.SOLVER"
					}
				},
				Options =
				{
				new CxvMultiMapOption
					{
						// Each option pairs a displayed label and resource key with an internal
						// Value such as cboSolver_MultiMapOption_1, and a separate string stored
						// for cboSolver_solver.
						Display = @"Newton",
						DisplayResourceKey = @"MMBatchOp_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Newton",
						Value = @"cboSolver_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboSolver_solver",
								Value = @"NEWTON"
							}
						}
					},
				new CxvMultiMapOption
					{
						Display = @"Modified Secant",
						DisplayResourceKey = @"MMBatchOp_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Modified_Secant",
						Value = @"cboSolver_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboSolver_solver",
								Value = @"ROOT1N"
							}
						}
					},
				new CxvMultiMapOption
					{
						Display = @"Standard Secant",
						DisplayResourceKey = @"MMBatchOp_Conver_Pres_ViewModel__CxvMultiMapOption_Display_Standard_Secant",
						Value = @"cboSolver_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboSolver_solver",
								Value = @"ARCONS"
							}
						}
					}
				}
			});

			lbtuPflashTol_flashtol_Property = CxvPropertyDeclaration.Register("lbtuPflashTol_flashtol", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.PFLASH_TOL"
			});

			lbtuVolTol_voltol_Property = CxvPropertyDeclaration.Register("lbtuVolTol_voltol", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.VOLUME_TOL"
			});

			// The path holds YES or NO rather than a bool, with false declared as the default.
			pqflash_calculation_Property = CxvPropertyDeclaration.Register("pqflash_calculation", typeof(MMBatchOp_Conver_Pres_ViewModel), new CxvBooleanProperty
			{
				DataPath = @"@main.Input.PQFLASH",
				TrueValue = @"YES",
				FalseValue = @"NO",
				DefaultValue = false
			});

		}

		/// <summary>
		/// Each field is set once in the static constructor and shared across instances. Its note
		/// names the control, the property and the page.
		/// </summary>
		static public readonly CxvPropertyDeclaration lbtuPresband_presband_Property;/* Property:lbtuPresband.presband Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration lbtuPresUp_presupper_Property;/* Property:lbtuPresUp.presupper Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration lbtuPresLow_preslower_Property;/* Property:lbtuPresLow.preslower Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration lbtuPstepinit_stepinit_Property;/* Property:lbtuPstepinit.stepinit Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration spnMaxit_maxit_Property;/* Property:spnMaxit.maxit Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration cboSolver_MultiMap_Property;/* Property:cboSolver.MultiMap Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration lbtuPflashTol_flashtol_Property;/* Property:lbtuPflashTol.flashtol Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration lbtuVolTol_voltol_Property;/* Property:lbtuVolTol.voltol Page:Convergence.Pres_Upper_Lower_Band */
		static public readonly CxvPropertyDeclaration pqflash_calculation_Property;/* Property:pqflash.calculation Page:Convergence.Pres_Upper_Lower_Band */

		public MMBatchOp_Conver_Pres_ViewModel()
		{
		}

		/// <summary>
		/// Each getter returns object and has no setter; it simply forwards to GetValue with the
		/// matching declaration.
		/// </summary>
		public object lbtuPresband_presband{get { return GetValue(lbtuPresband_presband_Property); }}

		public object lbtuPresUp_presupper{get { return GetValue(lbtuPresUp_presupper_Property); }}

		public object lbtuPresLow_preslower{get { return GetValue(lbtuPresLow_preslower_Property); }}

		public object lbtuPstepinit_stepinit{get { return GetValue(lbtuPstepinit_stepinit_Property); }}

		public object spnMaxit_maxit{get { return GetValue(spnMaxit_maxit_Property); }}

		public object cboSolver_MultiMap{get { return GetValue(cboSolver_MultiMap_Property); }}

		public object lbtuPflashTol_flashtol{get { return GetValue(lbtuPflashTol_flashtol_Property); }}

		public object lbtuVolTol_voltol{get { return GetValue(lbtuVolTol_voltol_Property); }}

		public object pqflash_calculation{get { return GetValue(pqflash_calculation_Property); }}
	}
}
