/*
 * Defines a tab view model for a solids filter block. Each public property returns the value of a
 * static CxvPropertyDeclaration registered against this type, and each declaration binds one
 * control to a path under @main.Input, to a named parameter, or to a visibility test for a group
 * box. Many bindings carry an enable or visibility test read from a path under @main.CC Nodes, and
 * several properties share one input path. Two parameter-backed boxes, cboSpecOpt_var1 and
 * cboSpecOpt_var2, are kept in step with the single code at @main.Input.PHASEP_OPT:
 * UpdateComboboxes copies the code into the boxes, and OnSubPropertyDataChanged writes a code back
 * from the selected pair. Two flags stop each direction from setting off the other.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
	
	
	/// <summary>
	/// The class derives from MMTabPageViewModel and uses the base members GetValue,
	/// ResolveParameter, ExpandDataPathAndGet, ExpandDataPathAndSet and
	/// ResolveUpdateViewPropertyPath. Every declaration below is a static readonly field
	/// initialized when the type is initialized. The set of registered properties is therefore
	/// fixed and shared by all instances, and only the values read through GetValue differ per
	/// instance.
	/// </summary>
	public class MMFilter_Input_Specif_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		
		/// <summary>
		/// Returns the current value of cboMode_mode_Property through the base GetValue lookup.
		/// Every public property in this class follows the same pattern: it is get-only, reads
		/// exactly one static declaration and does no work of its own. To change what a control
		/// shows or writes, change the declaration, not the getter.
		/// </summary>
		public object cboMode_mode
		{
			get
			{
				return this.GetValue(cboMode_mode_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboMode_mode_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboMode_mode", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The multi-map has one variable, named cboMode_mode_var1 and bound to
				// @main.Input.TYPE. Each option refers to it by that Name string, so renaming it
				// here means renaming the Variable in every option's Values too.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "cboMode_mode_var1", 
						DataPath = "@main.Input.TYPE"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// Each option pairs a display text and its resource key with an option id
						// in Value, and with the code it maps to for TYPE. The first option maps
						// to SOLIDS-SEP, and the next three map to DRUM, BELT and DISC in list
						// order.
						Display = "Solids separator", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboMode_mode_MultiMapOption_1", Value = "cboMode_mode_MultiMapOption_1", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboMode_mode_var1", Value = "SOLIDS-SEP" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Drum", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboMode_mode_MultiMapOption_2", Value = "cboMode_mode_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboMode_mode_var1", Value = "DRUM" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Belt", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboMode_mode_MultiMapOption_3", Value = "cboMode_mode_MultiMapOption_3", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboMode_mode_var1", Value = "BELT" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Disc", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboMode_mode_MultiMapOption_4", Value = "cboMode_mode_MultiMapOption_4", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboMode_mode_var1", Value = "DISC" }
						}
					}
				}
			});
		
		public object cboCalcMode_mode
		{
			get
			{
				return this.GetValue(cboCalcMode_mode_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboCalcMode_mode_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboCalcMode_mode", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The only variable, cboCalcMode_mode_var1, carries the code that is written; both
				// options name it in their Values.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "cboCalcMode_mode_var1", 
						DataPath = "@main.Input.MODE"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The two options map to SIMULATION and DESIGN, and their ids end in _1
						// and _2 in list order.
						Display = "Simulation", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboCalcMode_mode_MultiMapOption_1", Value = "cboCalcMode_mode_MultiMapOption_1", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboCalcMode_mode_var1", Value = "SIMULATION" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Design", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboCalcMode_mode_MultiMapOption_2", Value = "cboCalcMode_mode_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboCalcMode_mode_var1", Value = "DESIGN" }
						}
					}
				}
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.FMODEL"}
			});
		
		public object cboFiltMode_mode
		{
			get
			{
				return this.GetValue(cboFiltMode_mode_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFiltMode_mode_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboFiltMode_mode", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The variable cboFiltMode_mode_var1 is the Name that each of the four options
				// below refers to.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "cboFiltMode_mode_var1", 
						DataPath = "@main.Input.MODEL"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The four options map to GENERAL, HOLDICH, ALLES and BROWNELL, in list
						// order.
						Display = "General", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboFiltMode_mode_MultiMapOption_1", Value = "cboFiltMode_mode_MultiMapOption_1,", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFiltMode_mode_var1", Value = "GENERAL" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Holdich", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboFiltMode_mode_MultiMapOption_2", Value = "cboFiltMode_mode_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFiltMode_mode_var1", Value = "HOLDICH" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Alles", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboFiltMode_mode_MultiMapOption_3", Value = "cboFiltMode_mode_MultiMapOption_3", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFiltMode_mode_var1", Value = "ALLES" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Brownell", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_cboFiltMode_mode_MultiMapOption_4", Value = "cboFiltMode_mode_MultiMapOption_4", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboFiltMode_mode_var1", Value = "BROWNELL" }
						}
					}
				}
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.FMODEL"}
			});
		
		/// <summary>
		/// Backed by the parameter SpecOpt1, not by a data path. It holds the text of the item
		/// selected in the list built by cboSpecphsep_AdvCollection1, whose SelectedItemBinding
		/// points at cboSpecOpt_var1.Value. UpdateComboboxes writes it through that path. Any
		/// sub-property change on it enters the mapping in OnSubPropertyDataChanged.
		/// </summary>
		public object cboSpecOpt_var1
		{
			get
			{
				return this.GetValue(cboSpecOpt_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSpecOpt_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "SpecOpt1"});
		
		/// <summary>
		/// Backed by the parameter SpecOpt2 and bound as the selection of
		/// cboSpecphsep_AdvCollection2. UpdateComboboxes reads this parameter through
		/// ResolveParameter to decide which quantity stays in this box. A change to its Value
		/// enters OnSubPropertyDataChanged only while _needUpdateVar is true.
		/// </summary>
		public object cboSpecOpt_var2
		{
			get
			{
				return this.GetValue(cboSpecOpt_var2_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSpecOpt_var2_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "SpecOpt2"});
		
		/// <summary>
		/// A selector with four choices. It compares cboSpecOpt_var2.Value with each choice's text
		/// and uses the matching choice's item list for the box whose selection is
		/// cboSpecOpt_var1.Value. Each list leaves out the text already in the other box, so the
		/// two boxes cannot name the same quantity.
		/// </summary>
		public object cboSpecphsep_AdvCollection1
		{
			get
			{
				return this.GetValue(cboSpecphsep_AdvCollection1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() { 
				// The choices are tried against the other box's current text. The four condition
				// texts are exactly the display texts the items use, so changing one item's text
				// means changing the matching condition here and in cboSpecphsep_AdvCollection2.
				Choices = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// With a single test in Conditions, the And operator reduces to that one
						// test: cboSpecOpt_var2.Value must equal the text exactly.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Fraction of solids to solid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// When the other box holds Fraction of solids to solid outlet, three
							// quantities remain. Their resource keys end in LP_Var, LL_Var and
							// SL_Var, and these are the resources OnSubPropertyDataChanged
							// compares the selection against. UseItemsCollection makes the list
							// come from Items, and the selection is bound to
							// cboSpecOpt_var1.Value.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Solid load of liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Liquid load of solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var", Prompt = "Liquid load of solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var1.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// The second choice applies when cboSpecOpt_var2 holds Solid load of
						// liquid outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Solid load of liquid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Only two items are offered here. Liquid load of solid outlet is left
							// out along with Solid load of liquid outlet, so the pair of those two
							// loads cannot be selected. OnSubPropertyDataChanged has no code for
							// that pair either.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var1.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// The third choice applies when cboSpecOpt_var2 holds Liquid load of solid
						// outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Liquid load of solid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// As with the Solid load choice, only Fraction of solids to solid
							// outlet and Fraction of liquid to liquid outlet are offered, so the
							// two loads are never paired.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var1.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// The fourth choice applies when cboSpecOpt_var2 holds Fraction of liquid
						// to liquid outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = "Fraction of liquid to liquid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Three items remain: Fraction of solids to solid outlet plus the two
							// loads. Each of these pairs with Fraction of liquid to liquid outlet
							// to give SPSL, LPSL or LLSL.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Solid load of liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Liquid load of solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var", Prompt = "Liquid load of solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var1.Value"
						}
					}
				}
			});
		
		/// <summary>
		/// The mirror of cboSpecphsep_AdvCollection1. Its choices are keyed on
		/// cboSpecOpt_var1.Value, and the picked list's selection is bound to
		/// cboSpecOpt_var2.Value. The two selectors together let the user pick either box first,
		/// and each box's list then excludes the other's text.
		/// </summary>
		public object cboSpecphsep_AdvCollection2
		{
			get
			{
				return this.GetValue(cboSpecphsep_AdvCollection2_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection2", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() { 
				// The four choices have the same texts and item lists as in
				// cboSpecphsep_AdvCollection1, with the roles of the two boxes swapped.
				Choices = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// This choice applies when cboSpecOpt_var1 holds Fraction of solids to
						// solid outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Fraction of solids to solid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Three items are offered here for the box bound to cboSpecOpt_var2;
							// any of them completes a pair with Fraction of solids to solid
							// outlet.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Solid load of liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Liquid load of solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var", Prompt = "Liquid load of solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var2.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// This choice applies when cboSpecOpt_var1 holds Solid load of liquid
						// outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Solid load of liquid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Liquid load of solid outlet is not offered, matching the missing
							// load-with-load pair in the first selector.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var2.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// This choice applies when cboSpecOpt_var1 holds Liquid load of solid
						// outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Liquid load of solid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Solid load of liquid outlet is not offered, for the same reason.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt = "Fraction of liquid to liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var2.Value"
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice() {
						// This choice applies when cboSpecOpt_var1 holds Fraction of liquid to
						// liquid outlet.
						Conditions = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Fraction of liquid to liquid outlet"}
						}, 
						Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, 
						Property = new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { 
							// Three items are offered for cboSpecOpt_var2 here, the same as in the
							// matching choice of the first selector.
							Items = {
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Solid load of liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"}, 
								new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() { Display = "Liquid load of solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var", Prompt = "Liquid load of solid outlet.", PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt"}
							}
							, 
							UseItemsCollection = true, 
							SelectedItemBinding = "cboSpecOpt_var2.Value"
						}
					}
				}
			});
		
		public object cboSolidsplit_var1
		{
			get
			{
				return this.GetValue(cboSolidsplit_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSolidsplit_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSolidsplit_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.SOLID_SPLIT"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SSOEN"}
			});
		
		public object cboFluidsplit_var1
		{
			get
			{
				return this.GetValue(cboFluidsplit_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFluidsplit_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboFluidsplit_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FLUID_SPLIT"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.FFOEN"}
			});
		
		public object cboFluidload_var1
		{
			get
			{
				return this.GetValue(cboFluidload_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFluidload_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboFluidload_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FLUID_LOAD"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.VSOEN"}
			});
		
		public object cboSolidLoad_var1
		{
			get
			{
				return this.GetValue(cboSolidLoad_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSolidLoad_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSolidLoad_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.SOLID_LOAD"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SVOEN"}
			});
		
		public object cboClasschar_MultiMap
		{
			get
			{
				return this.GetValue(cboClasschar_MultiMap_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboClasschar_MultiMap_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboClasschar_MultiMap", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The single variable cboClasschar_var1 is the Name both options refer to.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "cboClasschar_var1", 
						DataPath = "@main.Input.CLASS_CHAR"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The options map to SIZE and VELOCITY. Their display resource keys use
						// the MMHycyc prefix rather than this class's name, so their texts come
						// from those shared resources.
						Display = "Particle size", 
						DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1", Value = "cboClasschar_MultiMapOption_1", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboClasschar_var1", Value = "SIZE" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Particle settling velocity", 
						DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2", Value = "cboClasschar_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboClasschar_var1", Value = "VELOCITY" }
						}
					}
				}
			});
		
		public object cboSharpness_var1
		{
			get
			{
				return this.GetValue(cboSharpness_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboSharpness_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboSharpness_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.SHARPNESS"});
		
		public object cboFinesoffset_var1
		{
			get
			{
				return this.GetValue(cboFinesoffset_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboFinesoffset_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboFinesoffset_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FINES_OFFSET"});
		
		public object ogrSimuDrum_MultiMap
		{
			get
			{
				return this.GetValue(ogrSimuDrum_MultiMap_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrSimuDrum_MultiMap_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrSimuDrum_MultiMap", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The variable ogrSimuDrum_MultiMap_var1 is the Name both options refer to.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "ogrSimuDrum_MultiMap_var1", 
						DataPath = "@main.Input.ANGDEP_OPT"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The two options map to FILT-ANGLE and IMM-DEPTH. Their display texts end
						// in a colon, since they label the angle and depth fields declared further
						// on.
						Display = "Filtration angle:", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_ogrSimuDrum_MultiMapOption_1", Value = "ogrSimuDrum_MultiMapOption_1", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrSimuDrum_MultiMap_var1", Value = "FILT-ANGLE" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Immersion depth:", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_ogrSimuDrum_MultiMapOption_2", Value = "ogrSimuDrum_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrSimuDrum_MultiMap_var1", Value = "IMM-DEPTH" }
						}
					}
				}
				,
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SIMDRUM"}
			});
		
		public object lbtuDrumdia_var1
		{
			get
			{
				return this.GetValue(lbtuDrumdia_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDrumdia_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDrumdia_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DIAM"});
		
		public object lbtuDrumWid_var1
		{
			get
			{
				return this.GetValue(lbtuDrumWid_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDrumWid_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDrumWid_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WIDTH"});
		
		public object spnNosegement_var1
		{
			get
			{
				return this.GetValue(spnNosegement_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNosegement_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNosegement_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NSEG_DRUM"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM1"}
			});
		
		public object lbtuDrumSpeed_var1
		{
			get
			{
				return this.GetValue(lbtuDrumSpeed_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDrumSpeed_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDrumSpeed_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.REVS"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENREVS"}
			});
		
		public object lbtuDrumSpeedD_var1
		{
			get
			{
				return this.GetValue(lbtuDrumSpeedD_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDrumSpeedD_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDrumSpeedD_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.REVS"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENREVS"}
			});
		
		public object lbtuFiltrang_var1
		{
			get
			{
				return this.GetValue(lbtuFiltrang_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFiltrang_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFiltrang_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.ANGLE"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUMANG"}
			});
		
		public object lbtuImdepth_var1
		{
			get
			{
				return this.GetValue(lbtuImdepth_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuImdepth_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuImdepth_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DEPTH"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUMDEP"}
			});
		
		public object lbtuFildelang_var1
		{
			get
			{
				return this.GetValue(lbtuFildelang_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFildelang_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFildelang_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FDELIQ_ANGLE"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUMSIM"}
			});
		
		public object lbtuFilpredrop_var1
		{
			get
			{
				return this.GetValue(lbtuFilpredrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFilpredrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFilpredrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM2"}
			});
		
		public object lbtuWashang_var1
		{
			get
			{
				return this.GetValue(lbtuWashang_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuWashang_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuWashang_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_ANGLE"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM4"}
			});
		
		public object lbtuWashpdrop_var1
		{
			get
			{
				return this.GetValue(lbtuWashpdrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuWashpdrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuWashpdrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM5"}
			});
		
		public object lbtuDiliang_var1
		{
			get
			{
				return this.GetValue(lbtuDiliang_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiliang_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiliang_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_ANGLE"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM6"}
			});
		
		public object lbtuDilipdrop_var1
		{
			get
			{
				return this.GetValue(lbtuDilipdrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDilipdrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDilipdrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM7"}
			});
		
		public object lbtuBeltwid_var1
		{
			get
			{
				return this.GetValue(lbtuBeltwid_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltwid_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltwid_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BELT_WIDTH"});
		
		public object lbtuBeltleng_var1
		{
			get
			{
				return this.GetValue(lbtuBeltleng_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltleng_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltleng_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BELT_LENGTH"});
		
		public object lbtuBeltspe_var1
		{
			get
			{
				return this.GetValue(lbtuBeltspe_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltspe_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltspe_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BELT_SPEED"});
		
		public object lbtuFilarfra_var1
		{
			get
			{
				return this.GetValue(lbtuFilarfra_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFilarfra_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFilarfra_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.FILT_AFRAC"});
		
		/// <summary>
		/// Another PDROP binding under the DRUM2 test, identical to lbtuFilpredrop_var1.
		/// </summary>
		public object lbtuFiltrapdrp_var1
		{
			get
			{
				return this.GetValue(lbtuFiltrapdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFiltrapdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFiltrapdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM2"}
			});
		
		public object lbtuWareafra_var1
		{
			get
			{
				return this.GetValue(lbtuWareafra_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuWareafra_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuWareafra_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_AFRAC"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENWAF"}
			});
		
		/// <summary>
		/// Another WASH_PDROP binding under the DRUM5 test, identical to lbtuWashpdrop_var1.
		/// </summary>
		public object lbtuWapredrop_var1
		{
			get
			{
				return this.GetValue(lbtuWapredrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuWapredrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuWapredrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM5"}
			});
		
		public object lbtuDeqarfrac_var1
		{
			get
			{
				return this.GetValue(lbtuDeqarfrac_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDeqarfrac_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDeqarfrac_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_AFRAC"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENDAF"}
			});
		
		public object lbtuDeqprdop_var1
		{
			get
			{
				return this.GetValue(lbtuDeqprdop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDeqprdop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDeqprdop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"});
		
		public object lbtuOutrad_var1
		{
			get
			{
				return this.GetValue(lbtuOutrad_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuOutrad_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuOutrad_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_OUT_RAD"});
		
		public object lbtuInnrad_var1
		{
			get
			{
				return this.GetValue(lbtuInnrad_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuInnrad_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuInnrad_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_IN_RAD"});
		
		public object lbtuImerdep_var1
		{
			get
			{
				return this.GetValue(lbtuImerdep_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuImerdep_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuImerdep_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_DEPTH"});
		
		public object spnNoDiscs_var1
		{
			get
			{
				return this.GetValue(spnNoDiscs_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNoDiscs_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNoDiscs_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NDISC"});
		
		public object spnNoDisegm_var1
		{
			get
			{
				return this.GetValue(spnNoDisegm_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNoDisegm_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNoDisegm_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NSEG_DISC"});
		
		public object lbtuDiscsped_var1
		{
			get
			{
				return this.GetValue(lbtuDiscsped_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiscsped_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiscsped_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_SPEED"});
		
		/// <summary>
		/// Binds PDROP with no enable test, so the DRUM2 flag that gates the other PDROP fields
		/// does not reach this one.
		/// </summary>
		public object lbtuDisfilpdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDisfilpdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDisfilpdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDisfilpdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"});
		
		/// <summary>
		/// Binds DELIQ_PDROP with no enable test.
		/// </summary>
		public object lbtuDisdeqpdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDisdeqpdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDisdeqpdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDisdeqpdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"});
		
		public object lbtuPresdp_var1
		{
			get
			{
				return this.GetValue(lbtuPresdp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuPresdp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuPresdp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.MAX_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM8"}
			});
		
		public object lbtuCakethick_var1
		{
			get
			{
				return this.GetValue(lbtuCakethick_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuCakethick_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuCakethick_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CAKE_THICK"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENCAKET"}
			});
		
		public object lbtuCakesatu_var1
		{
			get
			{
				return this.GetValue(lbtuCakesatu_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuCakesatu_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuCakesatu_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CAKE_SAT"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENCAKES"}
			});
		
		public object lbtuResicont_var1
		{
			get
			{
				return this.GetValue(lbtuResicont_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuResicont_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuResicont_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CONTAM_REDFA"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENRCF"}
			});
		
		public object lbtuMaxfifrac_var1
		{
			get
			{
				return this.GetValue(lbtuMaxfifrac_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuMaxfifrac_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuMaxfifrac_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.MAX_FILTAREA"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.GENMFAF"}
			});
		
		public object lbtuWiddiara_var1
		{
			get
			{
				return this.GetValue(lbtuWiddiara_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuWiddiara_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuWiddiara_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.RATIO"});
		
		/// <summary>
		/// The same path and test as spnNosegement_var1: NSEG_DRUM under DRUM1.
		/// </summary>
		public object spnNoDrumseg_var1
		{
			get
			{
				return this.GetValue(spnNoDrumseg_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNoDrumseg_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNoDrumseg_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NSEG_DRUM"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM1"}
			});
		
		/// <summary>
		/// A PDROP binding under the DRUM2 test.
		/// </summary>
		public object lbtuDrumprdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDrumprdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDrumprdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDrumprdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM2"}
			});
		
		/// <summary>
		/// A WASH_PDROP binding under the DRUM5 test.
		/// </summary>
		public object lbtuDruwasprdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDruwasprdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDruwasprdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDruwasprdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM5"}
			});
		
		/// <summary>
		/// A DELIQ_PDROP binding under the DRUM7 test.
		/// </summary>
		public object lbtuDelprdrop_var1
		{
			get
			{
				return this.GetValue(lbtuDelprdrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDelprdrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDelprdrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM7"}
			});
		
		/// <summary>
		/// Binds CAKE_THICK with no enable test, so it stays editable even when GENCAKET disables
		/// lbtuCakethick_var1 on the same input.
		/// </summary>
		public object lbtuBeltthick_var1
		{
			get
			{
				return this.GetValue(lbtuBeltthick_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltthick_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltthick_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CAKE_THICK"});
		
		/// <summary>
		/// Binds CAKE_SAT with no enable test.
		/// </summary>
		public object lbtuBelcakesatu_var1
		{
			get
			{
				return this.GetValue(lbtuBelcakesatu_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBelcakesatu_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBelcakesatu_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CAKE_SAT"});
		
		/// <summary>
		/// Binds CONTAM_REDFA with no enable test.
		/// </summary>
		public object lbtuBelresicont_var1
		{
			get
			{
				return this.GetValue(lbtuBelresicont_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBelresicont_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBelresicont_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CONTAM_REDFA"});
		
		/// <summary>
		/// A second plain binding to BELT_WIDTH, matching lbtuBeltwid_var1.
		/// </summary>
		public object lbtuBeltwidth_var1
		{
			get
			{
				return this.GetValue(lbtuBeltwidth_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltwidth_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltwidth_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.BELT_WIDTH"});
		
		public object lbtuBeltderfrac_var1
		{
			get
			{
				return this.GetValue(lbtuBeltderfrac_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltderfrac_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltderfrac_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DEAD_AFRAC"});
		
		/// <summary>
		/// A PDROP binding under the DRUM2 test.
		/// </summary>
		public object lbtuBeltprdrp_var1
		{
			get
			{
				return this.GetValue(lbtuBeltprdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltprdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltprdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM2"}
			});
		
		/// <summary>
		/// A WASH_PDROP binding under the DRUM5 test.
		/// </summary>
		public object lbtuBeltwasprdrp_var1
		{
			get
			{
				return this.GetValue(lbtuBeltwasprdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltwasprdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltwasprdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.WASH_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM5"}
			});
		
		/// <summary>
		/// Binds DELIQ_PDROP with no enable test.
		/// </summary>
		public object lbtuBeltprdrop_var1
		{
			get
			{
				return this.GetValue(lbtuBeltprdrop_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBeltprdrop_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBeltprdrop_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"});
		
		/// <summary>
		/// A third binding of CAKE_THICK, with no enable test.
		/// </summary>
		public object lbtuDiscthick_var1
		{
			get
			{
				return this.GetValue(lbtuDiscthick_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiscthick_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiscthick_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.CAKE_THICK"});
		
		/// <summary>
		/// A second plain binding to DISC_OUT_RAD.
		/// </summary>
		public object lbtuDiscoutrad_var1
		{
			get
			{
				return this.GetValue(lbtuDiscoutrad_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiscoutrad_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiscoutrad_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_OUT_RAD"});
		
		/// <summary>
		/// A second plain binding to DISC_IN_RAD.
		/// </summary>
		public object lbtuDisinnerad_var1
		{
			get
			{
				return this.GetValue(lbtuDisinnerad_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDisinnerad_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDisinnerad_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_IN_RAD"});
		
		/// <summary>
		/// A second plain binding to DISC_DEPTH.
		/// </summary>
		public object lbtuDiscimerdep_var1
		{
			get
			{
				return this.GetValue(lbtuDiscimerdep_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiscimerdep_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiscimerdep_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DISC_DEPTH"});
		
		/// <summary>
		/// A second plain binding to NSEG_DISC.
		/// </summary>
		public object spnNoDiscdisegm_var1
		{
			get
			{
				return this.GetValue(spnNoDiscdisegm_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnNoDiscdisegm_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnNoDiscdisegm_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.NSEG_DISC"});
		
		/// <summary>
		/// Binds PDROP with no enable test.
		/// </summary>
		public object lbtuDisdesifilpdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDisdesifilpdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDisdesifilpdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDisdesifilpdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PDROP"});
		
		/// <summary>
		/// Binds DELIQ_PDROP under the DRUM7 test, unlike the other disc binding of the same path,
		/// lbtuDisdeqpdrp_var1.
		/// </summary>
		public object lbtuDisdesdeqpdrp_var1
		{
			get
			{
				return this.GetValue(lbtuDisdesdeqpdrp_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDisdesdeqpdrp_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDisdesdeqpdrp_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELIQ_PDROP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DRUM7"}
			});
		
		public object lbtuDiscfilmeres_var1
		{
			get
			{
				return this.GetValue(lbtuDiscfilmeres_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDiscfilmeres_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDiscfilmeres_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.MEDIUM_RES"});
		
		public object MMGroupBox_2_state
		{
			get
			{
				return this.GetValue(MMGroupBox_2_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGroupBox_2_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGroupBox_2_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.OUTFLADIS"}
			});
		
		public object fraDes_state
		{
			get
			{
				return this.GetValue(fraDes_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDes_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDes_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SIMBELT"}
			});
		
		public object fraDes1_state
		{
			get
			{
				return this.GetValue(fraDes1_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDes1_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDes1_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SIMDISC"}
			});
		
		public object Frame5_state
		{
			get
			{
				return this.GetValue(Frame5_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Frame5_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Frame5_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DESDRUM"}
			});
		
		public object Frame7_state
		{
			get
			{
				return this.GetValue(Frame7_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Frame7_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Frame7_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DESBELT"}
			});
		
		public object Frame9_state
		{
			get
			{
				return this.GetValue(Frame9_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Frame9_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Frame9_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DESDISC"}
			});
		
		public object Frame10_state
		{
			get
			{
				return this.GetValue(Frame10_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Frame10_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Frame10_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.FMODEL"}
			});
		
		public object MMGroupBox_OutletFlash_state
		{
			get
			{
				return this.GetValue(MMGroupBox_OutletFlash_state_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { 
				IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.OUTFLADIS"}
			});
		
		public object ogrOperation_MultiMap
		{
			get
			{
				return this.GetValue(ogrOperation_MultiMap_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOperation_MultiMap_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The variable ogrOperation_var1 is the Name all three options refer to.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						Name = "ogrOperation_var1", 
						DataPath = "@main.Input.OPT_OPERATE"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The options map to OPT-HEATDU, OPT-TEMP and OPT-DELT in list order.
						// Their display texts end in a colon because they label the duty,
						// temperature and temperature-change fields.
						Display = "Duty:", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_Duty_Var", Value = "ogrOperation_MultiMapOption_1", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrOperation_var1", Value = "OPT-HEATDU" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Temperature:", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_Temper_Var", Value = "ogrOperation_MultiMapOption_2", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrOperation_var1", Value = "OPT-TEMP" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						Display = "Temperature change:", 
						DisplayResourceKey = "MMFilter_Input_Specif_ViewModel_Temper_Change_Var", Value = "ogrOperation_MultiMapOption_3", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "ogrOperation_var1", Value = "OPT-DELT" }
						}
					}
				}
			});
		
		public object lbtu_Delt_Display
		{
			get
			{
				return this.GetValue(lbtu_Delt_Display_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtu_Delt_Display_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DELT"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DELTSET"}
			});
		
		public object lbtu_Temp_Display
		{
			get
			{
				return this.GetValue(lbtu_Temp_Display_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtu_Temp_Display_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.TEMP"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.TEMPSET"}
			});
		
		public object lbtu_Pres_Display
		{
			get
			{
				return this.GetValue(lbtu_Pres_Display_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtu_Pres_Display_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.PRES"});
		
		public object lbtu_Duty_Display
		{
			get
			{
				return this.GetValue(lbtu_Duty_Display_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtu_Duty_Display_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.DUTY"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.DUTYSET"}
			});
		
		public object MMLBUText_FlashTinit_var1
		{
			get
			{
				return this.GetValue(MMLBUText_FlashTinit_var1_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.TINIT"
				,
				IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.TEMPSET1"}
			});
		
		/// <summary>
		/// A multi-map over two variables, NPHASE and PHASE. An option gives values only for the
		/// variables it lists, so the first two options leave PHASE out of their mapping.
		/// </summary>
		public object cboValidPh_MultiMap
		{
			get
			{
				return this.GetValue(cboValidPh_MultiMap_Property);
			}
		}
		
		/// <summary>
		/// The field holds the declaration of the CxvPropertyDeclaration type.
		/// </summary>
		public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboValidPh_MultiMap_Property = 
			global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMFilter_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { 
				// The variables are named cboValidPh_nphase and cboValidPh_phase. The options
				// below refer to these Names, so both strings must stay in step with each option's
				// Values.
				Variables = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						// Bound to @main.Input.NPHASE; every option gives it a value.
						Name = "cboValidPh_nphase", 
						DataPath = "@main.Input.NPHASE"
					},					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { 
						// Bound to @main.Input.PHASE; only the Liquid-Only option gives it a
						// value.
						Name = "cboValidPh_phase", 
						DataPath = "@main.Input.PHASE"
					}
				}, 
				Options = {
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// Option ids do not follow list position. The first listed option has id
						// cboValidPh_MultiMapOption_2 and maps NPHASE to 2, and the display and
						// prompt texts come from resource keys prefixed
						// MMSep_Input_Outlet_ViewModel.
						Display = "Vapor-Liquid", 
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPh_MultiMapOption_2", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPh_nphase", Value = "2" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The second listed option has id _3 and maps NPHASE to 3.
						Display = "Vapor-Liquid-Liquid", 
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPh_MultiMapOption_3", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPh_nphase", Value = "3" }
						}
					},
					new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() {
						// The last listed option has id _1. It is the only option with two values:
						// NPHASE 1 and PHASE L.
						Display = "Liquid-Only", 
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cboValidPh_MultiMapOption_1", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", 
						Values = {
							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPh_nphase", Value = "1" },							new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboValidPh_phase", Value = "L" }
						}
					}
				}
			});
		
		private global::BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch varOptDependencies;
		
		/// <summary>
		/// On the first update only, this fills the two cboSpecOpt boxes from PHASEP_OPT before the
		/// base update runs. After that, the boxes are refreshed by the watch handler rather than
		/// by this override.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (this.IsInitialUpdate)
			{
				// This is the first call of UpdateComboboxes. It also creates the watch and
				// subscribes the handler when the read recorded something.
				UpdateComboboxes();
			}
			// Runs on every update, initial or not.
			base.OnUpdateData();
		}
		
		/// <summary>
		/// Cleared only between the read of SpecOpt2 and the end of the switch in UpdateComboboxes.
		/// While it is false, OnSubPropertyDataChanged ignores changes to cboSpecOpt_var2.Value, so
		/// the boxes being rewritten from PHASEP_OPT are not mapped straight back.
		/// </summary>
		private bool _needUpdateVar = true;
		
		/// <summary>
		/// Cleared only around the write to PHASEP_OPT in OnSubPropertyDataChanged. If that write
		/// raises the watch's change event during the call, the handler then skips UpdateComboboxes
		/// instead of rewriting the boxes it came from.
		/// </summary>
		private bool _needUpdateCombos = true;
		
		#region cboSpecOpt_var1, cboSpecOpt_var2
		
		/// <summary>
		/// Lazily creates the handler once and caches it in the backing field. The same delegate
		/// instance is then both removed and added in UpdateComboboxes, so a later removal matches
		/// the earlier subscription.
		/// </summary>
		private System.EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				// The delegate is created only on first access; after that the cached one is
				// returned.
				if (_varOptDependencies_PropertyDependencyChangedHandler == null)
				{
					// Neither the sender nor the event arguments are used; any change recorded by
					// the watch leads to the same refresh.
					_varOptDependencies_PropertyDependencyChangedHandler = delegate (object e, System.EventArgs p)
					{
						// Skips the refresh while OnSubPropertyDataChanged is writing PHASEP_OPT
						// itself.
						if (_needUpdateCombos)
						{
							UpdateComboboxes();
						}
					};
				}
				return _varOptDependencies_PropertyDependencyChangedHandler;
			}
		}

        /// <summary>
        /// The backing field for the handler property. Read it only through the property, which
        /// fills it on first use.
        /// </summary>
        private System.EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

		private void UpdateComboboxes()
		{
			// On the first call the watch is still null, so there is nothing to unsubscribe.
			if (varOptDependencies != null)
			{
				// Unsubscribes before the read so the handler is attached at most once when it is
				// added again at the end. Without this, each call would add another subscription,
				// and one change would run this method once for each earlier call.
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			}

			// watch @main.Input.PHASEP_OPT
			if (varOptDependencies != null)
			{
				// Reuses the existing watch but drops what the previous read recorded, so only the
				// dependencies of the read below stay watched.
				varOptDependencies.Clear();
			} 
			else
			{
				// First run, or a run after an earlier read recorded nothing and the watch was
				// discarded.
				varOptDependencies = new BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch();
			}

			// The watch is passed into the read, and whether it is empty afterwards decides below
			// whether to keep it. ValueToString gives the string that the switch compares against
			// the five codes.
			var optStr = global::BelneLia.CydaRa.CxsConverter.ValueToString(
				ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));
			// From here to the end of the switch, changes to cboSpecOpt_var2.Value do not reach
			// the mapping in OnSubPropertyDataChanged. A change to cboSpecOpt_var1 is not gated by
			// this flag.
			_needUpdateVar = false;
			// The current text of SpecOpt2 decides which quantity stays in the second box. If it
			// already holds one of the two quantities the code names, that box keeps it and the
			// other quantity goes to the first box.
			var specOpt2Str = global::BelneLia.CydaRa.CxsConverter.ValueToString(
				ResolveParameter("SpecOpt2"));
			// Only the five codes below are handled. Any other string leaves both boxes as they
			// are, and the watch is still rearmed afterwards. Example: SPLP while SpecOpt2 shows
			// Fraction of liquid to liquid outlet takes the else branch, giving var2 Fraction of
			// solids to solid outlet and var1 Solid load of liquid outlet.
			switch (optStr)
			{
				// SPLP pairs Fraction of solids to solid outlet with Solid load of liquid outlet,
				// matching the code OnSubPropertyDataChanged writes for that pair in either box
				// order.
				case "SPLP":
					// If SpecOpt2 already shows the load, the boxes keep their order, so a reload
					// does not swap what the user sees.
					if (specOpt2Str == "Solid load of liquid outlet")
					{
						// cboSpecOpt_var2 is written before cboSpecOpt_var1.
						// cboSpecphsep_AdvCollection1 picks the first box's list from
						// cboSpecOpt_var2.Value, and its list for Solid load of liquid outlet
						// contains Fraction of solids to solid outlet, the text written next.
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of liquid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
					}
					else
					{
						// This is the default order. With var2 set to Fraction of solids to solid
						// outlet, the first selector offers three items, including Solid load of
						// liquid outlet.
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of liquid outlet");
					}
					break;
				// SPLL pairs Fraction of solids to solid outlet with Liquid load of solid outlet,
				// with the same keep-or-default rule on SpecOpt2.
				case "SPLL":
					if (specOpt2Str == "Liquid load of solid outlet")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Liquid load of solid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Liquid load of solid outlet");
					}
					break;
				// SPSL pairs Fraction of solids to solid outlet with Fraction of liquid to liquid
				// outlet. By default var2 gets Fraction of solids to solid outlet.
				case "SPSL":
					if (specOpt2Str == "Fraction of liquid to liquid outlet")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
					}
					break;
				// LPSL pairs Solid load of liquid outlet with Fraction of liquid to liquid outlet.
				// By default var2 gets the solid load and var1 the liquid fraction.
				case "LPSL":
					if (specOpt2Str == "Fraction of liquid to liquid outlet")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of liquid outlet");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of liquid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
					}
					break;
				// LLSL pairs Liquid load of solid outlet with Fraction of liquid to liquid outlet.
				// By default var2 gets the liquid load.
				case "LLSL":
					if (specOpt2Str == "Fraction of liquid to liquid outlet")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Liquid load of solid outlet");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Liquid load of solid outlet");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
					}
					break;
			}
			// Reopens the var2 path of OnSubPropertyDataChanged once both boxes hold a consistent
			// pair.
			_needUpdateVar = true;

			// A watch that recorded something is kept and the handler is added again. This is the
			// only place it is subscribed.
			if (!varOptDependencies.IsEmpty)
			{
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
			}
			else
			{
				// An empty watch is dropped, so the next call creates a fresh one and no handler
				// stays attached.
				varOptDependencies = null;
			}
		}
				#endregion //cboSpecOpt_var1, cboSpecOpt_var2
		
		protected override void OnSubPropertyDataChanged(global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Because && binds tighter than ||, any sub-property change of cboSpecOpt_var1 enters,
			// whatever _needUpdateVar holds. cboSpecOpt_var2 enters only for its Value
			// sub-property and only while _needUpdateVar is true.
			if ((pd.Name == "cboSpecOpt_var1") 
						|| ((pd.Name == "cboSpecOpt_var2") 
						&& ((subPropertyName == "Value") 
						&& _needUpdateVar)))
			{
				// Both lists are read through the selector properties; the as casts give null when
				// a value is not CxvAdvCollectionPropertyData. ac is the list bound to
				// cboSpecOpt_var1 and ac2 the one bound to cboSpecOpt_var2.
				var ac = this.cboSpecphsep_AdvCollection1 as global::BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData;
				var ac2 = this.cboSpecphsep_AdvCollection2 as global::BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData;
				// Stays null when no pair below matches, and a null value blocks the write further
				// down.
				string newValue = null;
				// While a box is not yet set, the other box's selector matches no choice and yields
				// no list, so there is no pair to map.
				bool bothSet = ac?.SelectedItem != null && ac2?.SelectedItem != null;
				// Each block compares the first box's selection with one localized item text,
				// whose resource names match the items' DisplayResourceKey values, and then
				// matches the second box. The blocks are independent ifs, but at most one can
				// match a given selection, so the order does not change the result.
				if (bothSet && ac.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
				{
					// Pairs with Fraction of solids to solid outlet in the first box give SPLP,
					// SPLL or SPSL, depending on the second box.
					if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
					{
						newValue = "SPLP";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
					{
						newValue = "SPLL";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
					{
						newValue = "SPSL";
					}
				}

				// With Solid load of liquid outlet first, only the two pairs the lists offer are
				// mapped. Example: a second box of Fraction of liquid to liquid outlet gives LPSL.
				// Liquid load of solid outlet is never offered here, so it maps to nothing.
				if (bothSet && ac.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
				{
					if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
					{
						newValue = "SPLP";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
					{
						newValue = "LPSL";
					}
				}

				// Liquid load of solid outlet first maps to SPLL or LLSL. Pairing it with the
				// solid load is not offered and yields no code.
				if (bothSet && ac.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
				{
					if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
					{
						newValue = "SPLL";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
					{
						newValue = "LLSL";
					}
				}

				// Fraction of liquid to liquid outlet first maps to SPSL, LPSL or LLSL. Each code
				// is the same as for the reversed order, so the stored code does not depend on
				// which box holds which quantity.
				if (bothSet && ac.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
				{
					if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
					{
						newValue = "SPSL";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
					{
						newValue = "LPSL";
					}
					else if (ac2.SelectedItem.Equals(global::BelneLia.LanroVex.Localization.Properties.Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
					{
						newValue = "LLSL";
					}
				}
				// This read passes no watch, so it does not add to the dependencies recorded by
				// UpdateComboboxes.
				var current = global::BelneLia.CydaRa.CxsConverter.ValueToString(
					ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
				// Writes only when a pair matched and its code differs from the stored one. An
				// unset box, an unmapped pair, or a repeat of the current code leaves PHASEP_OPT
				// untouched.
				if (!string.IsNullOrEmpty(newValue) && current != newValue)
				{
					// Set just for the duration of the write, so the watch handler does not call
					// UpdateComboboxes for the value this method is storing.
					_needUpdateCombos = false;
					ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", newValue);
					// Cleared again right after the write so later outside changes to PHASEP_OPT
					// refresh the boxes as usual.
					_needUpdateCombos = true;
				}
			}
			// The base handler runs for every property and sub-property change, whether or not the
			// mapping above ran.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
}

#pragma warning restore 1591
