/*
 * Registers this view model's bound properties, each a static CxvPropertyDeclaration with a getter
 * that returns GetValue for it. The vicid parameter links them: MMMenuButton1_target holds it, and
 * the selector's selected item is bound to that target's Value. The frame state, the labels and
 * the grid paths all expand @vicid. The grid's rows come from the collection named by the indexVar
 * parameter, which the code-behind sets to VITEMP or VISC. Each row reads the VITEMP and VISC
 * children at the same index y.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	public partial class MMPseudo_Input_Viscos_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
        /// <summary>
        /// Enables the group box through a logical test on the vicid parameter with the Unequal
        /// operator; this declaration gives no comparand.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraVisc_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraVisc_state", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { Parameter = "vicid", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Unequal, }});

		/// <summary>
		/// Like every getter in this file, it only looks up the value by its declaration, and the
		/// behaviour comes from the registration.
		/// </summary>
		public object fraVisc_state
		{
			get
			{
				return this.GetValue(fraVisc_state_Property);
			}
		}


        /// <summary>
        /// Points at the whole VITEMP entry for the current component, without a row index.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VITEMP.@vicid", });

		public object lbtuTemp_var1
		{
			get
			{
				return this.GetValue(lbtuTemp_var1_Property);
			}
		}


        /// <summary>
        /// Points at the VISC entry for the current component and is the counterpart of
        /// lbtuTemp_var1.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVisc_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVisc_var1", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VISC.@vicid", });

		public object lbtuVisc_var1
		{
			get
			{
				return this.GetValue(lbtuVisc_var1_Property);
			}
		}


        /// <summary>
        /// Bound to the vicid parameter. The code-behind's OnSubPropertyDataChanged reacts when its
        /// Value sub-property changes.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_target_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_target", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty { Parameter = "vicid", });

		public object MMMenuButton1_target
		{
			get
			{
				return this.GetValue(MMMenuButton1_target_Property);
			}
		}


        /// <summary>
        /// This property and the next two expose the CC Nodes paths that the selector below names
        /// in CompletePaths and EnteredPaths.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VICOMP_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VICOMP", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VICOMP", });

		public object MMMenuButton1_VICOMP
		{
			get
			{
				return this.GetValue(MMMenuButton1_VICOMP_Property);
			}
		}


        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VISC2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VISC2", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VISC2", });

		public object MMMenuButton1_VISC2
		{
			get
			{
				return this.GetValue(MMMenuButton1_VISC2_Property);
			}
		}


        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VIOPT2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VIOPT2", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VIOPT2", });

		public object MMMenuButton1_VIOPT2
		{
			get
			{
				return this.GetValue(MMMenuButton1_VIOPT2_Property);
			}
		}


        /// <summary>
        /// Its choices are the children of Input.VITEMP. SelectedItem stays bound to
        /// MMMenuButton1_target.Value, and the code-behind appends it to the count paths. VICOMP
        /// and VISC2 are given as complete paths and VIOPT2 as an entered path. The create-new
        /// prompt also carries a resource key for its text.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_Selector_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_Selector", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty { DataPath = "@main.Properties.Input.VITEMP", SelectedItemBinding = "MMMenuButton1_target.Value", CreateNewPrompt = "Component ID:", CreateNewPromptResourceKey = "MMPseudo_Input_Viscos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", CompletePaths = { "@main.Properties.CC Nodes.VICOMP", "@main.Properties.CC Nodes.VISC2" }, EnteredPaths = { "@main.Properties.CC Nodes.VIOPT2" }} );

		public object MMMenuButton1_Selector
		{
			get
			{
				return this.GetValue(MMMenuButton1_Selector_Property);
			}
		}


        /// <summary>
        /// The row count follows the child count of Input.@indexVar.@vicid, and each row index is
        /// exposed to the item template as y. With 2 VITEMP children and 4 VISC children, indexVar
        /// becomes VISC and the grid has 4 rows. AllowCollectionChange is false, so this
        /// declaration does not allow rows to be added or removed.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdVisc_GridData_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdVisc_GridData", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVectorProperty { IndexBasis = new global::BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Properties.Input.@indexVar.@vicid", UseChildId = true}, ItemType = typeof(global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel.grdVisc_GridData_ItemTemplate), AllowCollectionChange = false, } );

		public object grdVisc_GridData
		{
			get
			{
				return this.GetValue(grdVisc_GridData_Property);
			}
		}



		public partial class grdVisc_GridData_ItemTemplate : global::BelneLia.LanroVex.MMControls.MMViewModel
		{
            /// <summary>
            /// Row cell for the VITEMP child at index y of the current component.
            /// </summary>
            public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTemp_temp_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtTemp_temp", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel.grdVisc_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VITEMP.@vicid.@y", });

			public object txtTemp_temp
			{
				get
				{
					return this.GetValue(txtTemp_temp_Property);
				}
			}


            /// <summary>
            /// Row cell for the VISC child at the same y, so each row pairs one VITEMP entry with
            /// one VISC entry.
            /// </summary>
            public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVisc_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtVisc_var1", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Viscos_ViewModel.grdVisc_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VISC.@vicid.@y", });

			public object txtVisc_var1
			{
				get
				{
					return this.GetValue(txtVisc_var1_Property);
				}
			}


		}
	}
}
