/*
 * Declares a tab-page view model with twelve property declarations. Its static constructor
 * registers each one, binding a named property to a data path under @main. Each has a read-only
 * getter that returns the current value through the inherited GetValue. Registration runs once,
 * before the type is first used, so every getter finds its declaration already set. Boolean
 * declarations convert between true/false and the strings YES/NO. Multi-map declarations turn a
 * chosen option into a value for one variable. One variable declaration carries an enable
 * condition that tests a different path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Conver_Integ_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// Assigns every static readonly declaration field; C# permits this only here or in a field
		/// initializer. The fields below have no initializers, so these assignments are their only
		/// values. Each registered string name matches the getter property of the same name, and
		/// the owner type is this class.
		/// </summary>
		static MMBatchOp_Conver_Integ_ViewModel()
		{
			// CxvPropertyRegistration
			MMLBUText1_ebrat_Property = CxvPropertyDeclaration.Register("MMLBUText1_ebrat", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.EB_TOL_RATIO",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = @"@main.CC Nodes.NCNV1"
				}
			});

			// The path holds a string rather than a bool: true is stored as YES, false as NO, and
			// false is declared as the default.
			chkExact_exact_Property = CxvPropertyDeclaration.Register("chkExact_exact", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvBooleanProperty
			{
				DataPath = @"@main.Input.EXACT",
				TrueValue = @"YES",
				FalseValue = @"NO",
				DefaultValue = false
			});

			chkNonneg_nonneg_Property = CxvPropertyDeclaration.Register("chkNonneg_nonneg", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvBooleanProperty
			{
				DataPath = @"@main.Input.NONNEG",
				TrueValue = @"YES",
				FalseValue = @"NO",
				DefaultValue = false
			});

			// Maps three combo options onto a single variable, cboErrMeth_errmeth, bound to
			// ERR_METHOD. Every option's Values entry repeats the exact Name string declared under
			// Variables, which is what ties the option to that variable.
			cboErrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboErrMeth_MultiMap", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
				new CxvMultiMapVariable
					{
						Name = @"cboErrMeth_errmeth",
						DataPath = @"@main.Input.ERR_METHOD"
					}
				},
				Options =
				{
				new CxvMultiMapOption
					{
						// The option shown as Static has the internal Value
						// cboErrMeth_MultiMapOption_1 and pairs cboErrMeth_errmeth with STATIC.
						// Dynamic follows with _2 and DYNAMIC, and Hybrid with _3 and HYBRID. The
						// label, the internal Value and the stored string are separate, so editing
						// one leaves the others unchanged.
						Display = @"Static",
						DisplayResourceKey = @"MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static",
						Value = @"cboErrMeth_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboErrMeth_errmeth",
								Value = @"STATIC"
							}
						}
					},
				new CxvMultiMapOption
					{
						Display = @"Dynamic",
						DisplayResourceKey = @"MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic",
						Value = @"cboErrMeth_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboErrMeth_errmeth",
								Value = @"DYNAMIC"
							}
						}
					},
				new CxvMultiMapOption
					{
						Display = @"Hybrid",
						DisplayResourceKey = @"MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid",
						Value = @"cboErrMeth_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboErrMeth_errmeth",
								Value = @"HYBRID"
							}
						}
					}
				}
			});

			// Follows the same pattern as the error-method map but with two options. Newton pairs
			// cboCorrMeth_corrmeth with NEWTON and Direct pairs it with DIRECT, both written
			// against CORR_METHOD.
			cboCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboCorrMeth_MultiMap", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvMultiMapProperty
			{
				Variables =
				{
				new CxvMultiMapVariable
					{
						Name = @"cboCorrMeth_corrmeth",
						DataPath = @"@main.Input.CORR_METHOD"
					}
				},
				Options =
				{
				new CxvMultiMapOption
					{
						Display = @"Newton",
						DisplayResourceKey = @"MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton",
						Value = @"cboCorrMeth_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboCorrMeth_corrmeth",
								Value = @"NEWTON"
							}
						}
					},
				new CxvMultiMapOption
					{
						Display = @"Direct",
						DisplayResourceKey = @"MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct",
						Value = @"cboCorrMeth_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue
							{
								Variable = @"cboCorrMeth_corrmeth",
								Value = @"DIRECT"
							}
						}
					}
				}
			});

			// This declaration and the variable declarations after it carry only a DataPath, with
			// no enable condition and no value conversion.
			lbtuIntTol_inttol_Property = CxvPropertyDeclaration.Register("lbtuIntTol_inttol", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.INT_TOL"
			});

			lbtuIETol_ietolfac_Property = CxvPropertyDeclaration.Register("lbtuIETol_ietolfac", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.IE_TOLFAC"
			});

			lbtuMaxStep_maxstep_Property = CxvPropertyDeclaration.Register("lbtuMaxStep_maxstep", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.MAXSTEP"
			});

			// Registered as a plain variable even though the control is a spin box. It is bound to
			// INTEG_MAXIT, whereas the pressure page's declaration with the same name is bound to
			// MAXIT under a different owner type.
			spnMaxit_maxit_Property = CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.INTEG_MAXIT"
			});

			lbtuHinit_hinit_Property = CxvPropertyDeclaration.Register("lbtuHinit_hinit", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.HINIT"
			});

			lbtuCutoff_cutoff_Property = CxvPropertyDeclaration.Register("lbtuCutoff_cutoff", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvVariableProperty
			{
				DataPath = @"@main.Input.CUTOFF"
			});

			// Its registered name has no lower-case suffix, unlike the others, and the getter at
			// the end uses the same bare name. Renaming one requires renaming the other. Storage
			// works as for the other booleans: YES, NO, default false.
			chkSFsitg_Property = CxvPropertyDeclaration.Register("chkSFsitg", typeof(MMBatchOp_Conver_Integ_ViewModel), new CxvBooleanProperty
			{
				DataPath = @"@main.Input.STOP_FSITG",
				TrueValue = @"YES",
				FalseValue = @"NO",
				DefaultValue = false
			});

		}

		/// <summary>
		/// Each field is assigned once in the static constructor and shared by every instance. The
		/// trailing note records the control, its property and the page it belongs to.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMLBUText1_ebrat_Property;/* Property:MMLBUText1.ebrat Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration chkExact_exact_Property;/* Property:chkExact.exact Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration chkNonneg_nonneg_Property;/* Property:chkNonneg.nonneg Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration cboErrMeth_MultiMap_Property;/* Property:cboErrMeth.MultiMap Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration cboCorrMeth_MultiMap_Property;/* Property:cboCorrMeth.MultiMap Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration lbtuIntTol_inttol_Property;/* Property:lbtuIntTol.inttol Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration lbtuIETol_ietolfac_Property;/* Property:lbtuIETol.ietolfac Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration lbtuMaxStep_maxstep_Property;/* Property:lbtuMaxStep.maxstep Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration spnMaxit_maxit_Property;/* Property:spnMaxit.maxit Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration lbtuHinit_hinit_Property;/* Property:lbtuHinit.hinit Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration lbtuCutoff_cutoff_Property;/* Property:lbtuCutoff.cutoff Page:Convergence.Integration */
		static public readonly CxvPropertyDeclaration chkSFsitg_Property;/* Property:chkSFsitg.SFsitg Page:Convergence.Integration */

		public MMBatchOp_Conver_Integ_ViewModel()
		{
		}

		/// <summary>
		/// Every getter returns object rather than a typed value and has no setter, so callers
		/// receive whatever GetValue yields for the matching declaration.
		/// </summary>
		public object MMLBUText1_ebrat{get { return GetValue(MMLBUText1_ebrat_Property); }}

		public object chkExact_exact{get { return GetValue(chkExact_exact_Property); }}

		public object chkNonneg_nonneg{get { return GetValue(chkNonneg_nonneg_Property); }}

		public object cboErrMeth_MultiMap{get { return GetValue(cboErrMeth_MultiMap_Property); }}

		public object cboCorrMeth_MultiMap{get { return GetValue(cboCorrMeth_MultiMap_Property); }}

		public object lbtuIntTol_inttol{get { return GetValue(lbtuIntTol_inttol_Property); }}

		public object lbtuIETol_ietolfac{get { return GetValue(lbtuIETol_ietolfac_Property); }}

		public object lbtuMaxStep_maxstep{get { return GetValue(lbtuMaxStep_maxstep_Property); }}

		public object spnMaxit_maxit{get { return GetValue(spnMaxit_maxit_Property); }}

		public object lbtuHinit_hinit{get { return GetValue(lbtuHinit_hinit_Property); }}

		public object lbtuCutoff_cutoff{get { return GetValue(lbtuCutoff_cutoff_Property); }}

		public object chkSFsitg{get { return GetValue(chkSFsitg_Property); }}
	}
}
