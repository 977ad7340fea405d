/*
 * A view model for an equilibrium input tab page that exposes reaction and salt constants, a
 * concentration basis, an activity basis and a hydrate check. It maps each of these to paths under
 * @main.Input through static property declarations. On the first update it picks a basis label,
 * then chooses between the equilibrium-reaction panel and the salt panel by counting the children
 * of @main.Input.COEF and @main.Input.SALT_COEF. RefreshData passes a CxvPropertyWatch to those
 * lookups and subscribes a cached handler to it. When the watch reports a change, the choice is
 * recomputed and the panel and reaction list bindings are notified again.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
	/// <summary>
	/// Every public property reads its value through GetValue with a declaration that the static
	/// constructor registers. The class itself stores only the command, the watch, the cached
	/// handler and the GrInqReference integer.
	/// </summary>
	public class MMChemistry_InputC_Equilib_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Every declaration here is assigned once, in the static constructor. Each one pairs with
		/// the same-named getter below, and the string passed to Register matches that getter's
		/// name.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cboConcentrationBasis_MultiMap_Property;
		public static readonly CxvPropertyDeclaration lbtuTApp_var1_Property;
		public static readonly CxvPropertyDeclaration cboHydrateCheck_MultiMap_Property;
		public static readonly CxvPropertyDeclaration fraEquil_state_Property;
		public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var2_Property;
		public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var3_Property;
		public static readonly CxvPropertyDeclaration txtA_a_Property;
		public static readonly CxvPropertyDeclaration txtB_b_Property;
		public static readonly CxvPropertyDeclaration txtC_c_Property;
		public static readonly CxvPropertyDeclaration txtD_d_Property;
		public static readonly CxvPropertyDeclaration fraSalt_state_Property;
		public static readonly CxvPropertyDeclaration fraSalt_idx_Property;
		public static readonly CxvPropertyDeclaration fraSalt_saltid_Property;
		public static readonly CxvPropertyDeclaration txtKA_ka_Property;
		public static readonly CxvPropertyDeclaration txtKc_kc_Property;
		public static readonly CxvPropertyDeclaration txtKB_kb_Property;
		public static readonly CxvPropertyDeclaration txtKd_kd_Property;
		public static readonly CxvPropertyDeclaration lblKa_state_Property;
		public static readonly CxvPropertyDeclaration lblKB_state_Property;
		public static readonly CxvPropertyDeclaration lblKC_state_Property;
		public static readonly CxvPropertyDeclaration lblKD_state_Property;
		/// <summary>
		/// The getters return object, so callers cast to the data type the matching declaration
		/// kind produces, as the dependency handler does for StoicRollerEquilibrium_var1.
		/// </summary>
		public object MMComboBox2_1_MultiMap {get {return GetValue(MMComboBox2_1_MultiMap_Property);}}
		public object cboConcentrationBasis_MultiMap {get {return GetValue(cboConcentrationBasis_MultiMap_Property);}}
		public object lbtuTApp_var1 {get {return GetValue(lbtuTApp_var1_Property);}}
		public object cboHydrateCheck_MultiMap {get {return GetValue(cboHydrateCheck_MultiMap_Property);}}
		public object fraEquil_state {get {return GetValue(fraEquil_state_Property);}}
		public object StoicRollerEquilibrium_var2 {get {return GetValue(StoicRollerEquilibrium_var2_Property);}}
		public object StoicRollerEquilibrium_var3 {get {return GetValue(StoicRollerEquilibrium_var3_Property);}}
		public object txtA_a {get {return GetValue(txtA_a_Property);}}
		public object txtB_b {get {return GetValue(txtB_b_Property);}}
		public object txtC_c {get {return GetValue(txtC_c_Property);}}
		public object txtD_d {get {return GetValue(txtD_d_Property);}}
		public object fraSalt_state {get {return GetValue(fraSalt_state_Property);}}
		public object fraSalt_idx {get {return GetValue(fraSalt_idx_Property);}}
		public object fraSalt_saltid {get {return GetValue(fraSalt_saltid_Property);}}
		public object txtKA_ka {get {return GetValue(txtKA_ka_Property);}}
		public object txtKc_kc {get {return GetValue(txtKc_kc_Property);}}
		public object txtKB_kb {get {return GetValue(txtKB_kb_Property);}}
		public object txtKd_kd {get {return GetValue(txtKd_kd_Property);}}
		public object lblKa_state {get {return GetValue(lblKa_state_Property);}}
		public object lblKB_state {get {return GetValue(lblKB_state_Property);}}
		public object lblKC_state {get {return GetValue(lblKC_state_Property);}}
		public object lblKD_state {get {return GetValue(lblKD_state_Property);}}
		/// <summary>
		/// This is created on first access to cmdClose_Command and reused afterwards, so bindings
		/// that read the property repeatedly get the same command instance.
		/// </summary>
		private Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> _cmdClose_Command;
		public System.Windows.Input.ICommand cmdClose_Command 
		{ 
			get 
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(cmdClose_Command_Execute);
				}
				return _cmdClose_Command;
			}
		}

		/// <summary>
		/// The command argument is ignored, and every execution simply closes the form.
		/// </summary>
		private void cmdClose_Command_Execute(object args)
		{
			CloseForm();
		}

		public static readonly CxvPropertyDeclaration txtSaltId_displaysalt_Property;
		public static readonly CxvPropertyDeclaration StoicRollerEquilibrium_var1_Property;
		public static readonly CxvPropertyDeclaration strEquil_var3_Property;
		public static readonly CxvPropertyDeclaration MMFrame1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
		/// <summary>
		/// The next declarations cover the panel visibility tests, the txtnosalt flags and the
		/// basis label. All of them are parameter-backed or computed from other properties rather
		/// than tied to an input path.
		/// </summary>
		public static CxvPropertyDeclaration InputC_Equilibrium_Visible_Property;
		public static CxvPropertyDeclaration InputC_Salt_Visible_Property;
		public object txtSaltId_displaysalt {get {return GetValue(txtSaltId_displaysalt_Property);}}
		public object StoicRollerEquilibrium_var1 {get {return GetValue(StoicRollerEquilibrium_var1_Property);}}
		public object strEquil_var3 {get {return GetValue(strEquil_var3_Property);}}
		public object MMFrame1_MultiMap {get {return GetValue(MMFrame1_MultiMap_Property);}}
		public object MMOptionGroup1_MultiMap {get {return GetValue(MMOptionGroup1_MultiMap_Property);}}
		public static CxvPropertyDeclaration txtnosalt_Enable_Property;
		public static CxvPropertyDeclaration txtnosalt_Visible_Property;
		public object InputC_Equilibrium_Visible {get {return GetValue(InputC_Equilibrium_Visible_Property);}}
		public object InputC_Salt_Visible {get {return GetValue(InputC_Salt_Visible_Property);}}
		public object txtnosalt_Enable {get {return GetValue(txtnosalt_Enable_Property);}}
		public object txtnosalt_Visible {get {return GetValue(txtnosalt_Visible_Property);}}
		public static CxvPropertyDeclaration MMLabelbasis_Var_Property;
		public object MMLabelbasis_Var {get {return GetValue(MMLabelbasis_Var_Property);}}

		/// <summary>
		/// The integer from MmgExtensions.GrInqReference is read once, at construction, and the
		/// label choice in OnUpdateData depends on it.
		/// </summary>
		public MMChemistry_InputC_Equilib_ViewModel(): base()
		{
			GrInqReference = MmgExtensions.GrInqReference(this);
		}

		/// <summary>
		/// Zero and non-zero are the only two cases used. Zero selects the aqueous
		/// infinite-dilution label, and any other value selects the pure fused salt label.
		/// </summary>
		int GrInqReference;
		/// <summary>
		/// Later, non-initial updates do no extra work here. After the first update, refreshes come
		/// only from the dependency watch handler.
		/// </summary>
		protected override void OnUpdateData()
		{
			// The base update runs first so that IsInitialUpdate and the registered properties are
			// in their base-class state before the parameters below are resolved.
			base.OnUpdateData();

			// if MMControl is initialized
			if (IsInitialUpdate)
			{
				// For example, a reference of 0 writes the infinite-dilution text into the
				// MMLabelbasis_Var parameter, which MMLabelbasis_Var_Property then exposes to the
				// view.
				if (GrInqReference == 0)
				{
					ResolveUpdateParameter("MMLabelbasis_Var", Resources. MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Aqueous_Phase_Infinite_Dilution);
				}
				else
				{
					ResolveUpdateParameter("MMLabelbasis_Var", Resources. MMChemistry_InputC_Equilib_ViewModel__MMLabelbasis_Pure_Fused_Salt_Dilution);
				}
				// RefreshData follows the label so that the panel choice and the watch
				// subscription are set up during the initial update as well.
				RefreshData();
			}
		}

		/// <summary>
		/// This recomputes the EquilibriumConstants parameter from the reaction and salt
		/// coefficient counts and rebuilds the watch those counts are read through. It is called on
		/// the initial update and again from the dependency handler.
		/// </summary>
		private void RefreshData()
		{
			// refresh data sources
			// hide salt floating ID option
			ResolveUpdateParameter("txtnosalt_Visible", false);
			ResolveUpdateParameter("txtnosalt_Enable", false);

			// The handler is detached before the watch is reused and reattached only at the end.
			// Without this, each refresh run from the handler would add one more subscription, and
			// later changes would trigger RefreshData several times.
			if (varHSDependencies != null)
			{
				varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
			}
			// An existing watch is cleared and reused, while a missing one, or one dropped to null
			// by a previous refresh, is created fresh.
			if (varHSDependencies != null)
				varHSDependencies.Clear();
			else
				varHSDependencies = new CxvPropertyWatch();

			{
				// The child count of @main.Input.COEF is read through the watch. If it converts to
				// no integer, the block below sets nothing and EquilibriumConstants keeps its
				// previous value.
				int? val_0 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.COEF", "child_count", null, varHSDependencies));
				int? val_1;
				if (val_0.HasValue)
				{
					// A non-zero reaction count always selects option 1, the equilibrium panel,
					// without looking at the salt coefficients.
					if (val_0 != 0)
					{
						ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_1");
					}
					else
					{
						// The salt count is read only when there are no equilibrium reactions. For
						// example, COEF with 0 children and SALT_COEF with 3 children writes
						// MMFrame1_MultiMapOption_2, which makes InputC_Salt_Visible true and
						// InputC_Equilibrium_Visible false.
						val_1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SALT_COEF", "child_count", null, varHSDependencies));
						// With both counts at 0, option 1 is chosen, so the equilibrium panel is
						// the default when the input holds neither kind of coefficient.
						if (val_1 != 0)
						{
							ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_2");
						}
						else
						{
							ResolveUpdateParameter("EquilibriumConstants", "MMFrame1_MultiMapOption_1");
						}
					}
				}
			}

			// The handler is attached only if the lookups left something in the watch. Otherwise
			// the watch is discarded, and the next RefreshData creates a new one.
			if (!varHSDependencies.IsEmpty)
			{
				varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
			}
			else
			{
				varHSDependencies = null;
			}
		}

		/// <summary>
		/// This watch is shared between RefreshData and the cached handler, and it is set to null
		/// whenever a refresh leaves it empty.
		/// </summary>
		private CxvPropertyWatch varHSDependencies;
		/// <summary>
		/// This backing field holds a single delegate instance, so that the += and -= in
		/// RefreshData always refer to the same object.
		/// </summary>
		private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
		/// <summary>
		/// The delegate is created on first use and cached for the lifetime of the view model.
		/// </summary>
		private EventHandler varHSDependencies_PropertyDependencyChangedHandler
		{
			get 
			{
				if(_varHSDependencies_PropertyDependencyChangedHandler == null)
				{
					// The steps run in this order: recompute EquilibriumConstants, notify the
					// bindings, then rebuild the reaction list. This way the list refresh sees the
					// panel choice that was just updated.
					_varHSDependencies_PropertyDependencyChangedHandler = (object e, EventArgs m) =>
						{
						    RefreshData();

							// MMFrame1_MultiMap reads the EquilibriumConstants parameter, so it is
							// notified after RefreshData may have changed that parameter. The two
							// visibility properties are computed from MMFrame1_MultiMap.Value.
							OnPropertyChanged("MMFrame1_MultiMap");
							OnPropertyChanged("StoicRollerEquilibrium_var1");
							(StoicRollerEquilibrium_var1 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvReactionListPropertyData).RefreshData();
						}
						;
				}
				return _varHSDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Each Register call ties a property name and this view model type to a declaration
		/// object. The declaration's kind decides how the value is produced: a multimap over
		/// variables, a plain input path, a parameter, a logical test, a list, or an enable
		/// condition.
		/// </summary>
		static MMChemistry_InputC_Equilib_ViewModel()
		{
			// The single variable is bound to @main.Input.GAMMA_BASIS. Choosing option 1 or option
			// 2 maps that variable to UNSYMMETRIC or SYMMETRIC.
			MMComboBox2_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_1_MultiMap", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables = { 
						new CxvMultiMapVariable()
						{
							Name = "MMComboBox2_1_gammabasis",
							DataPath = "@main.Input.GAMMA_BASIS"
						}
					},
					Options = { 
						new CxvMultiMapOption()
						{
							Display = "Unsymmetric",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Unsymmetric",
							Value = "MMComboBox2_1_MultiMapOption_1",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox2_1_gammabasis",
									Value = "UNSYMMETRIC"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Symmetric",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Symmetric",
							Value = "MMComboBox2_1_MultiMapOption_2",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "MMComboBox2_1_gammabasis",
									Value = "SYMMETRIC"
								}
							}
						}
					}
				});
			// There are three options over @main.Input.KBASIS: MOLEFRAC, MOLAL and PARTIALPRES.
			// The third option's display resource key uses a different view model prefix from the
			// other two.
			cboConcentrationBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboConcentrationBasis_MultiMap", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables = { 
						new CxvMultiMapVariable()
						{
							Name = "cboConcentrationBasis_var1",
							DataPath = "@main.Input.KBASIS"
						}
					},
					Options = { 
						new CxvMultiMapOption()
						{
							Display = "Mole-Frac",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Mole_Frac",
							Value = "cboConcentrationBasis_MultiMapOption_1",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "cboConcentrationBasis_var1",
									Value = "MOLEFRAC"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Molal",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Molal",
							Value = "cboConcentrationBasis_MultiMapOption_2",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "cboConcentrationBasis_var1",
									Value = "MOLAL"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Partial pressure",
							DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
							Value = "cboConcentrationBasis_MultiMapOption_3",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "cboConcentrationBasis_var1",
									Value = "PARTIALPRES"
								}
							}
						}
					}
				});
			// This is a plain input-path binding with no enable condition, so it stays editable
			// whatever reaction or salt is selected.
			lbtuTApp_var1_Property = CxvPropertyDeclaration.Register("lbtuTApp_var1", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.TAPP"
				});
			// This maps @main.Input.HYDRATE_CHEC to RIGOROUS or APPROXIMATE through two options.
			cboHydrateCheck_MultiMap_Property = CxvPropertyDeclaration.Register("cboHydrateCheck_MultiMap", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables = { 
						new CxvMultiMapVariable()
						{
							Name = "cboHydrateCheck_hydrate",
							DataPath = "@main.Input.HYDRATE_CHEC"
						}
					},
					Options = { 
						new CxvMultiMapOption()
						{
							Display = "Rigorous",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Rigorous",
							Value = "cboHydrateCheck_MultiMapOption_1",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "cboHydrateCheck_hydrate",
									Value = "RIGOROUS"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Approximate",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Approximate",
							Value = "cboHydrateCheck_MultiMapOption_2",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "cboHydrateCheck_hydrate",
									Value = "APPROXIMATE"
								}
							}
						}
					}
				});
			// The frame's enabled state depends on a GreaterThan test on the equi_rxnno parameter,
			// written without an explicit comparison value. The same test is repeated on
			// StoicRollerEquilibrium_var2.
			fraEquil_state_Property = CxvPropertyDeclaration.Register("fraEquil_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvGroupBoxProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "equi_rxnno",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			// @main.Input.COEF1 is bound directly. Unlike the A to D fields below, its path has no
			// @equi_rxnno segment.
			StoicRollerEquilibrium_var2_Property = CxvPropertyDeclaration.Register("StoicRollerEquilibrium_var2", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.COEF1",
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "equi_rxnno",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			// The equi_rxnno parameter is exposed here and again through strEquil_var3, which the
			// reaction list uses as its selection binding.
			StoicRollerEquilibrium_var3_Property = CxvPropertyDeclaration.Register("StoicRollerEquilibrium_var3", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "equi_rxnno"
				});
			// The trailing @equi_rxnno segment ties each of the A, B, C and D paths to the same
			// equi_rxnno parameter that the reaction list selection exposes.
			txtA_a_Property = CxvPropertyDeclaration.Register("txtA_a", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.A.@equi_rxnno"
				});
			txtB_b_Property = CxvPropertyDeclaration.Register("txtB_b", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.B.@equi_rxnno"
				});
			txtC_c_Property = CxvPropertyDeclaration.Register("txtC_c", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.C.@equi_rxnno"
				});
			txtD_d_Property = CxvPropertyDeclaration.Register("txtD_d", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.D.@equi_rxnno"
				});
			// Everything on the salt side is keyed on the saltid parameter. That includes the
			// frame, the four K fields and their four labels, which all use the same GreaterThan
			// enable test.
			fraSalt_state_Property = CxvPropertyDeclaration.Register("fraSalt_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvGroupBoxProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			// idx is exposed as a parameter, but none of the paths or tests registered here refer
			// to it.
			fraSalt_idx_Property = CxvPropertyDeclaration.Register("fraSalt_idx", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "idx"
				});
			fraSalt_saltid_Property = CxvPropertyDeclaration.Register("fraSalt_saltid", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "saltid"
				});
			// The four K_A to K_D paths end in @saltid, so all four text fields follow whichever
			// salt fraSalt_saltid exposes.
			txtKA_ka_Property = CxvPropertyDeclaration.Register("txtKA_ka", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.K_A.@saltid",
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			txtKc_kc_Property = CxvPropertyDeclaration.Register("txtKc_kc", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.K_C.@saltid",
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			txtKB_kb_Property = CxvPropertyDeclaration.Register("txtKB_kb", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.K_B.@saltid",
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			txtKd_kd_Property = CxvPropertyDeclaration.Register("txtKd_kd", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = @"@main.Input.K_D.@saltid",
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			// The labels have no data path. Each of the four carries only the saltid enable test,
			// so it enables and disables together with its text field.
			lblKa_state_Property = CxvPropertyDeclaration.Register("lblKa_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLabelProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			lblKB_state_Property = CxvPropertyDeclaration.Register("lblKB_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLabelProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			lblKC_state_Property = CxvPropertyDeclaration.Register("lblKC_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLabelProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			lblKD_state_Property = CxvPropertyDeclaration.Register("lblKD_state", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLabelProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						Parameter = "saltid",
						Operator = CxvLogicalOperator.GreaterThan
					}
				});
			// This is a read-only collection over @main.Input.K_A, and AllowChange is false. Its
			// selection is bound to fraSalt_saltid.Value, which exposes the saltid parameter used
			// by the K paths and tests.
			txtSaltId_displaysalt_Property = CxvPropertyDeclaration.Register("txtSaltId_displaysalt", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvAdvCollectionProperty()
				{
					AllowChange = false,
					DataPath = "@main.Input.K_A",
					SelectedItemBinding = "fraSalt_saltid.Value"
				});
			// This is an equilibrium-type reaction list over @main.Input.COEF. The dependency
			// handler casts its value to CxvReactionListPropertyData and refreshes it, and its
			// selection is bound to strEquil_var3.Value, the equi_rxnno parameter.
			StoicRollerEquilibrium_var1_Property = CxvPropertyDeclaration.Register("StoicRollerEquilibrium_var1", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvReactionListProperty()
				{
					DataPath = "@main.Input.COEF",
					SelectedItemBinding = "strEquil_var3.Value",
					ReactionType = CxvReactionListProperty.eReactionType.Equilibrium
				});
			// This gives StoicRollerEquilibrium_var1 a property path to bind its selected reaction
			// to. The parameter is the same one StoicRollerEquilibrium_var3 exposes.
			strEquil_var3_Property = CxvPropertyDeclaration.Register("strEquil_var3", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "equi_rxnno"
				});
			// This exposes the EquilibriumConstants parameter as written by RefreshData, that is,
			// MMFrame1_MultiMapOption_1 or MMFrame1_MultiMapOption_2.
			MMFrame1_MultiMap_Property = CxvPropertyDeclaration.Register("MMFrame1_MultiMap", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "EquilibriumConstants"
				});
			// This multimap's variable is the EquilibriumConstants parameter rather than an input
			// path. Its option values are the same MMFrame1_MultiMapOption strings that
			// RefreshData writes, and they map to Equilibrium and Salt.
			MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables = { 
						new CxvMultiMapVariable()
						{
							Name = "MMOptionGroup1_var1",
							Parameter = "EquilibriumConstants"
						}
					},
					Options = { 
						new CxvMultiMapOption()
						{
							Display = "Equilibrium reaction",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Equilibrium_Reaction",
							Value = "MMFrame1_MultiMapOption_1",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "MMOptionGroup1_var1",
									Value = "Equilibrium"
								}
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Salt",
							DisplayResourceKey = "MMChemistry_InputC_Equilib_ViewModel__CxvMultiMapOption_Display_Salt",
							Value = "MMFrame1_MultiMapOption_2",
							Values = { 
								new CxvMultiMapValue()
								{
									Variable = "MMOptionGroup1_var1",
									Value = "Salt"
								}
							}
						}
					}
				});
			// This is true only when MMFrame1_MultiMap.Value equals option 1, the string
			// RefreshData writes for a non-zero reaction count or when both counts are zero.
			InputC_Equilibrium_Visible_Property = CxvPropertyDeclaration.Register("InputC_Equilibrium_Visible", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLogicalProperty()
				{
					PropertyPath = "MMFrame1_MultiMap.Value",
					Operator = CxvLogicalOperator.Equal,
					Value = "MMFrame1_MultiMapOption_1"
				});
			// This is the complement of the equilibrium test. It is true only for option 2, which
			// RefreshData writes when there are no reactions but there are salt coefficients.
			InputC_Salt_Visible_Property = CxvPropertyDeclaration.Register("InputC_Salt_Visible", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvLogicalProperty()
				{
					PropertyPath = "MMFrame1_MultiMap.Value",
					Operator = CxvLogicalOperator.Equal,
					Value = "MMFrame1_MultiMapOption_2"
				});
			// Both txtnosalt properties simply expose parameters of the same name, and RefreshData
			// sets both of them to false.
			txtnosalt_Enable_Property = CxvPropertyDeclaration.Register("txtnosalt_Enable", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "txtnosalt_Enable"
				});
			txtnosalt_Visible_Property = CxvPropertyDeclaration.Register("txtnosalt_Visible", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "txtnosalt_Visible"
				});
			// The value comes from OnUpdateData, which sets this parameter to one of two localized
			// resource strings during the initial update.
			MMLabelbasis_Var_Property = CxvPropertyDeclaration.Register("MMLabelbasis_Var", typeof(MMChemistry_InputC_Equilib_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "MMLabelbasis_Var"
				});
		}

		/// <summary>
		/// This performs the same three steps as the cached handler, in the same order: recompute,
		/// notify MMFrame1_MultiMap and StoicRollerEquilibrium_var1, then refresh the reaction
		/// list.
		/// </summary>
		private void MMChemistry_InputC_Equilib_ViewModel__varHSDependencies_PropertyDependencyChanged(object sender, EventArgs e)
		{
			RefreshData();

			OnPropertyChanged("MMFrame1_MultiMap");
			OnPropertyChanged("StoicRollerEquilibrium_var1");
			(StoicRollerEquilibrium_var1 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvReactionListPropertyData).RefreshData();
		}

	}
}
