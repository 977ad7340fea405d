/*
 * Registers this view model's bound properties, each a static CxvPropertyDeclaration with a getter
 * that returns GetValue for it. The vpcid parameter ties them together: MMMenuButton1_target holds
 * it, and the selector's selected item is bound to that target's Value. The frame state, the
 * labels and the grid paths all expand @vpcid. The grid's rows come from the collection named by
 * the indexVar parameter, which the code-behind sets to TEMP or VP. Each row reads the TEMP and VP
 * children at the same index y.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	public partial class MMPseudo_Input_Vapor_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
        /// <summary>
        /// Enables the group box through a logical test on the vpcid parameter with the Unequal
        /// operator; this declaration gives no comparand.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraVapor_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraVapor_state", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { Parameter = "vpcid", Operator = global::BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Unequal, }});

		/// <summary>
		/// Like every getter in this file, it only looks up the value by its declaration, and the
		/// behaviour comes from the registration.
		/// </summary>
		public object fraVapor_state
		{
			get
			{
				return this.GetValue(fraVapor_state_Property);
			}
		}


        /// <summary>
        /// Points at the whole TEMP entry for the current component, without a row index.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.TEMP.@vpcid", });

		public object lbtuTemp_var1
		{
			get
			{
				return this.GetValue(lbtuTemp_var1_Property);
			}
		}


        /// <summary>
        /// Points at the VP entry for the current component and is the counterpart of
        /// lbtuTemp_var1.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuVisc_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuVisc_var1", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VP.@vpcid", });

		public object lbtuVisc_var1
		{
			get
			{
				return this.GetValue(lbtuVisc_var1_Property);
			}
		}


        /// <summary>
        /// Bound to the vpcid parameter. OnSubPropertyDataChanged in the code-behind reacts to a
        /// change of its Value sub-property.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_target_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_target", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty { Parameter = "vpcid", });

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
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VPCOMP_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VPCOMP", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VPCOMP", });

		public object MMMenuButton1_VPCOMP
		{
			get
			{
				return this.GetValue(MMMenuButton1_VPCOMP_Property);
			}
		}


        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VAPOR2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VAPOR2", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VAPOR2", });

		public object MMMenuButton1_VAPOR2
		{
			get
			{
				return this.GetValue(MMMenuButton1_VAPOR2_Property);
			}
		}


        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_VPOPT2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_VPOPT2", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.CC Nodes.VPOPT2", });

		public object MMMenuButton1_VPOPT2
		{
			get
			{
				return this.GetValue(MMMenuButton1_VPOPT2_Property);
			}
		}


        /// <summary>
        /// Its choices are the children of Input.TEMP. SelectedItem stays bound to
        /// MMMenuButton1_target.Value, and the code-behind appends it to the count paths. VPCOMP
        /// and VAPOR2 are given as complete paths and VPOPT2 as an entered path. The create-new
        /// prompt also carries a resource key for its text.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMMenuButton1_Selector_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMMenuButton1_Selector", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty { DataPath = "@main.Properties.Input.TEMP", SelectedItemBinding = "MMMenuButton1_target.Value", CreateNewPrompt = "Component ID:", CreateNewPromptResourceKey = "MMPseudo_Input_Vapor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", CompletePaths = { "@main.Properties.CC Nodes.VPCOMP", "@main.Properties.CC Nodes.VAPOR2" }, EnteredPaths = { "@main.Properties.CC Nodes.VPOPT2" }} );

		public object MMMenuButton1_Selector
		{
			get
			{
				return this.GetValue(MMMenuButton1_Selector_Property);
			}
		}


        /// <summary>
        /// The row count follows the child count of Input.@indexVar.@vpcid, and each row index is
        /// exposed to the item template as y. With 3 TEMP children and 5 VP children, indexVar
        /// becomes VP and the grid has 5 rows. AllowCollectionChange is false, so this declaration
        /// does not allow rows to be added or removed.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdVisc_GridData_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdVisc_GridData", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVectorProperty { IndexBasis = new global::BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Properties.Input.@indexVar.@vpcid", UseChildId = true}, ItemType = typeof(global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel.grdVisc_GridData_ItemTemplate), AllowCollectionChange = false, } );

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
            /// Row cell for the TEMP child at index y of the current component.
            /// </summary>
            public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTemp_temp_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtTemp_temp", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel.grdVisc_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.TEMP.@vpcid.@y", });

			public object txtTemp_temp
			{
				get
				{
					return this.GetValue(txtTemp_temp_Property);
				}
			}


            /// <summary>
            /// Row cell for the VP child at the same y, so each row pairs one TEMP entry with one
            /// VP entry.
            /// </summary>
            public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtVP_VP_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtVP_VP", typeof (global::BelneLia.LanroVex.MMForms.Components.Pseudocomponents.MMPseudo_Input_Vapor_ViewModel.grdVisc_GridData_ItemTemplate), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Properties.Input.VP.@vpcid.@y", });

			public object txtVP_VP
			{
				get
				{
					return this.GetValue(txtVP_VP_Property);
				}
			}


		}
	}
}
