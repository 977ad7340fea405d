/*
 * Backs an input tab page for one reaction's driving-force term. Every bound value is a property
 * declared with a static CxvPropertyDeclaration and read through GetValue, so the class stores
 * nothing of its own except the lazily made close command. The term picked in the
 * Advcbo_AdvCollection list drives the rest: OnSubPropertyDataChanged, and on the first update
 * OnUpdateData, call ResolveUpdateParameter to set the exponent, exponent1, df1 to df4 and
 * TermNumber parameters. Those parameter names appear as @-placeholders in the data paths of the
 * variable, grid and component declarations, next to @reactno, so one set of controls can show
 * either term's input nodes. Two nested item templates give the per-row view models for the
 * reactant and product exponent grids.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    public class MMLHHW_Input_Drivin_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            // The null-coalescing assignment builds the delegate command on first read and then
            // reuses it, so every binding gets the same instance; its handler is
            // cmdClose_CommandExecute.
            get { return _cmdClose_Command ?? (_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute)); }
        }

        /// <summary>
        /// Each fraContainer_ property returns the value of the parameter named in its declaration
        /// below. For example, fraContainer_df1 reads parameter "df1", which ResolveUpdateParameter
        /// sets to DF1_A for Term 1 or DF2_A for Term 2.
        /// </summary>
        public object fraContainer_df1 { get { return GetValue(fraContainer_df1_Property); } }
        public object fraContainer_df2 { get { return GetValue(fraContainer_df2_Property); } }
        public object fraContainer_df3 { get { return GetValue(fraContainer_df3_Property); } }
        public object fraContainer_df4 { get { return GetValue(fraContainer_df4_Property); } }
        public object fraContainer_exponent { get { return GetValue(fraContainer_exponent_Property); } }
        public object fraContainer_exponent1 { get { return GetValue(fraContainer_exponent1_Property); } }
        public object fraContainer_select { get { return GetValue(fraContainer_select_Property); } }
        /// <summary>
        /// Reads the "select" parameter, the same one fraContainer_select declares;
        /// Advcbo_AdvCollection names Advcbo_view.Value as its SelectedItemBinding.
        /// </summary>
        public object Advcbo_view { get { return GetValue(Advcbo_view_Property); } }
        /// <summary>
        /// Returns the collection data that OnSubPropertyDataChanged and OnUpdateData cast to
        /// CxvAdvCollectionPropertyData to read the selected term.
        /// </summary>
        public object Advcbo_AdvCollection { get { return GetValue(Advcbo_AdvCollection_Property); } }
        /// <summary>
        /// Combo data mapping the concentration-basis options onto the R_D_CBASIS input of the
        /// current reaction.
        /// </summary>
        public object cboCBasis_MultiMap { get { return GetValue(cboCBasis_MultiMap_Property); } }
        public object _lbtuD1_df2_d { get { return GetValue(_lbtuD1_df2_d_Property); } }
        public object _lbtuC1_df2_c { get { return GetValue(_lbtuC1_df2_c_Property); } }
        public object _lbtuB1_df2_b { get { return GetValue(_lbtuB1_df2_b_Property); } }
        public object _lbtuA1_df1_a { get { return GetValue(_lbtuA1_df1_a_Property); } }

        /// <summary>
        /// For these parameter declarations the registered name is the property name, and Parameter
        /// is the key later passed as the first argument to ResolveUpdateParameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_df1_Property = CxvPropertyDeclaration.Register("fraContainer_df1", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "df1" });
        public static readonly CxvPropertyDeclaration fraContainer_df2_Property = CxvPropertyDeclaration.Register("fraContainer_df2", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "df2" });
        public static readonly CxvPropertyDeclaration fraContainer_df3_Property = CxvPropertyDeclaration.Register("fraContainer_df3", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "df3" });
        public static readonly CxvPropertyDeclaration fraContainer_df4_Property = CxvPropertyDeclaration.Register("fraContainer_df4", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "df4" });
        public static readonly CxvPropertyDeclaration fraContainer_exponent_Property = CxvPropertyDeclaration.Register("fraContainer_exponent", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "exponent" });
        public static readonly CxvPropertyDeclaration fraContainer_exponent1_Property = CxvPropertyDeclaration.Register("fraContainer_exponent1", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "exponent1" });
        public static readonly CxvPropertyDeclaration fraContainer_select_Property = CxvPropertyDeclaration.Register("fraContainer_select", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "select" });
        public static readonly CxvPropertyDeclaration Advcbo_view_Property = CxvPropertyDeclaration.Register("Advcbo_view", typeof(MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "select" });
        /// <summary>
        /// Term list with two fixed items whose display text is localized through their resource
        /// keys; UseItemsCollection enables the Items list, and CreateNewPrompt with its resource
        /// key gives the prompt text for creating a new entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcbo_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcbo_AdvCollection", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items = {new CxvAdvCollectionItem
                         {
                             // The localized form of this text is what OnSubPropertyDataChanged
                             // and OnUpdateData compare SelectedItem with to choose the
                             // DF1_/EXPONENT mapping; Term 2 chooses the DF2_/EXPON mapping.
                             Display = "Term 1",
                             DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1",
                         }, new CxvAdvCollectionItem
                         {
                             Display = "Term 2",
                             DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_2",
                         }},
                SelectedItemBinding = "Advcbo_view.Value",
                CreateNewPrompt = "Enter term:",
                CreateNewPromptResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Enter_term_"
            });
        public static readonly CxvPropertyDeclaration cboCBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboCBasis_MultiMap", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable {Name = "_cboCBasis_r_d_cbasis", DataPath = "@main.Input.R_D_CBASIS.@reactno"}},
                Options = {new CxvMultiMapOption
                           {
                               // Eight options in all; their keys run from
                               // cboCBasis_MultiMapOption_1 to cboCBasis_MultiMapOption_8 in
                               // display order.
                               Display = "Molarity",
                               DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity",
                               Value = "cboCBasis_MultiMapOption_1",
                               Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MOLARITY"}}
                           }, new CxvMultiMapOption
                              {
                                  Display = "Molality",
                                  DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality",
                                  Value = "cboCBasis_MultiMapOption_2",
                                  Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MOLALITY"}}
                              }, new CxvMultiMapOption
                                 {
                                     Display = "Mole fraction",
                                     DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                                     Value = "cboCBasis_MultiMapOption_3",
                                     Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MOLEFRAC"}}
                                 }, new CxvMultiMapOption
                                    {
                                        Display = "Mass fraction",
                                        DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                                        Value = "cboCBasis_MultiMapOption_4",
                                        Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MASSFRAC"}}
                                    }, new CxvMultiMapOption
                                       {
                                           Display = "Partial pressure",
                                           DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
                                           Value = "cboCBasis_MultiMapOption_5",
                                           Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "PARTIALPRES"}}
                                       }, new CxvMultiMapOption
                                          {
                                              Display = "Mass concentration",
                                              DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration",
                                              Value = "cboCBasis_MultiMapOption_6",
                                              Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MASSCONC"}}
                                          }, new CxvMultiMapOption
                                             {
                                                 Display = "Mole gamma",
                                                 DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
                                                 Value = "cboCBasis_MultiMapOption_7",
                                                 Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "MOLE-GAMMA"}}
                                             }, new CxvMultiMapOption
                                                {
                                                    Display = "Fugacity",
                                                    DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity",
                                                    Value = "cboCBasis_MultiMapOption_8",
                                                    Values = {new CxvMultiMapValue {Variable = "_cboCBasis_r_d_cbasis", Value = "FUGACITY"}}
                                                }}
            });
        public static readonly CxvPropertyDeclaration _lbtuD1_df2_d_Property = CxvPropertyDeclaration.Register("_lbtuD1_df2_d", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@df4.@reactno" });
        public static readonly CxvPropertyDeclaration _lbtuC1_df2_c_Property = CxvPropertyDeclaration.Register("_lbtuC1_df2_c", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@df3.@reactno" });
        public static readonly CxvPropertyDeclaration _lbtuB1_df2_b_Property = CxvPropertyDeclaration.Register("_lbtuB1_df2_b", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@df2.@reactno" });
        public static readonly CxvPropertyDeclaration _lbtuA1_df1_a_Property = CxvPropertyDeclaration.Register("_lbtuA1_df1_a", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@df1.@reactno" });

        /// <summary>
        /// Handler for cmdClose_Command; the command parameter is not used.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        /// <summary>
        /// Grid data for the product exponents; rows come from the CxvVectorProperty declared
        /// further down.
        /// </summary>
        public object grdExpProd1_GridData { get { return GetValue(grdExpProd1_GridData_Property); } }
        public object grdExpReact1_GridData { get { return GetValue(grdExpReact1_GridData_Property); } }
        /// <summary>
        /// Phase combo data mapping five phases onto the PHASE input of the current reaction.
        /// </summary>
        public object cboPhase_MultiMap { get { return GetValue(cboPhase_MultiMap_Property); } }
        /// <summary>
        /// Reads the TermNumber parameter, which both term branches set to the localized display
        /// text of the chosen term.
        /// </summary>
        public object TermNumber { get { return GetValue(TermNumber_Property); } }

        public class grdExpProd1_GridData_ItemTemplate : MMViewModel
        {
            public object txtExponProd1_expon1 { get { return GetValue(txtExponProd1_expon1_Property); } }

            /// <summary>
            /// Exponent for the row's product, read at #0 under the _x_prod child of the current
            /// exponent1 node.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExponProd1_expon1_Property = CxvPropertyDeclaration.Register("txtExponProd1_expon1", typeof (MMLHHW_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.@exponent1.@reactno.@_x_prod.#0" });
            public object cmpCompProd1_Component { get { return GetValue(cmpCompProd1_Component_Property); } }

            /// <summary>
            /// Component picker whose stoichiometry path is the same _x_prod node that the row's
            /// exponent is read from.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpCompProd1_Component_Property = CxvPropertyDeclaration.Register("cmpCompProd1_Component", typeof (MMLHHW_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.@exponent1.@reactno.@_x_prod" });
        }
        /// <summary>
        /// Reactant counterpart of the product template, rooted at the exponent parameter (EXPONENT
        /// or EXPON) and the _x_comp child.
        /// </summary>
        public class grdExpReact1_GridData_ItemTemplate : MMViewModel
        {
            public object cmpCompReact1_Component { get { return GetValue(cmpCompReact1_Component_Property); } }

            /// <summary>
            /// Component picker tied to the _x_comp node of the current exponent parameter; the
            /// row's exponent below reads #0 under that same node.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpCompReact1_Component_Property = CxvPropertyDeclaration.Register("cmpCompReact1_Component", typeof (MMLHHW_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.@exponent.@reactno.@_x_comp" });
            public object txtExponReact1_expon { get { return GetValue(txtExponReact1_expon_Property); } }

            public static readonly CxvPropertyDeclaration txtExponReact1_expon_Property = CxvPropertyDeclaration.Register("txtExponReact1_expon", typeof (MMLHHW_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.@exponent.@reactno.@_x_comp.#0" });
        }
        /// <summary>
        /// Rows follow the children of the current exponent1 node: the CxvChildCountIndexBasis
        /// named _x_prod counts them, and UseChildId is set so rows use the child ids.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpProd1_GridData_Property = CxvPropertyDeclaration.Register("grdExpProd1_GridData", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof (MMLHHW_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                             {
                                 Name = "_x_prod",
                                 DataPath = "@main.Input.@exponent1.@reactno",
                                 UseChildId = true,
                                 ProxyRow = false
                             }
            });
        /// <summary>
        /// Same shape as the product grid, but it counts the _x_comp children of the current
        /// exponent node.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpReact1_GridData_Property = CxvPropertyDeclaration.Register("grdExpReact1_GridData", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof (MMLHHW_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                             {
                                 Name = "_x_comp",
                                 DataPath = "@main.Input.@exponent.@reactno",
                                 UseChildId = true,
                                 ProxyRow = false
                             }
            });
        /// <summary>
        /// Here each option's Value equals its display text, while the mapped input values are
        /// short codes: Liquid, Liquid 1, Liquid 2, Vapor and Liquid &amp; solid map to L, L1, L2,
        /// V and LS in PHASE.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvMultiMapProperty
            {
                Variables = {new CxvMultiMapVariable {Name = "cboPhase_phase", DataPath = "@main.Input.PHASE.@reactno"}},
                Options = {new CxvMultiMapOption
                           {
                               Display = "Liquid",
                               DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid",
                               Value = "Liquid",
                               Values = {new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L"}}
                           }, new CxvMultiMapOption
                              {
                                  Display = "Liquid 1",
                                  DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                                  Value = "Liquid 1",
                                  Values = {new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L1"}}
                              }, new CxvMultiMapOption
                                 {
                                     Display = "Liquid 2",
                                     DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                                     Value = "Liquid 2",
                                     Values = {new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L2"}}
                                 }, new CxvMultiMapOption
                                    {
                                        Display = "Vapor",
                                        DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor",
                                        Value = "Vapor",
                                        Values = {new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "V"}}
                                    }, new CxvMultiMapOption
                                       {
                                           Display = "Liquid & solid",
                                           DisplayResourceKey = "MMLHHW_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid",
                                           Value = "Liquid & solid",
                                           Values = {new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "LS"}}
                                       }}
            });
        /// <summary>
        /// Parameter holding the chosen term's label; ResolveUpdateParameter writes it in both term
        /// branches and in the initial update.
        /// </summary>
        public static readonly CxvPropertyDeclaration TermNumber_Property = CxvPropertyDeclaration.Register("TermNumber", typeof (MMLHHW_Input_Drivin_ViewModel), new CxvParameterProperty { Parameter = "TermNumber" });
        /// <summary>
        /// Reacts to item changes in the term collection by pointing every term-dependent parameter
        /// at the chosen term's inputs.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Only an Items change of Advcbo_AdvCollection triggers the remap; any other property
            // or sub-property change stops after the base call.
            if (pd.Name == "Advcbo_AdvCollection" && subPropertyName == "Items")
            {
                // The as cast gives null when the data is of another type, and then nothing is
                // remapped.
                var collectionPropertyData = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
                if (collectionPropertyData != null)
                {
                    // The selection is matched against the localized Term 1 text, not the fixed
                    // "Term 1" Display string, so the match follows the current resource language.
                    // A selection that matches neither term text changes no parameter.
                    if (collectionPropertyData.SelectedItem == Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1)
                    {
                        // Term 1 maps the exponent grids to EXPONENT and EXPONENT1 and the four
                        // driving-force variables to DF1_A through DF1_D.
                        ResolveUpdateParameter("exponent", "EXPONENT");
                        ResolveUpdateParameter("exponent1", "EXPONENT1");
                        ResolveUpdateParameter("df1", "DF1_A");
                        ResolveUpdateParameter("df2", "DF1_B");
                        ResolveUpdateParameter("df3", "DF1_C");
                        ResolveUpdateParameter("df4", "DF1_D");
                        // Set after all the data-path parameters, to the same localized text that
                        // was matched above.
                        ResolveUpdateParameter("TermNumber", Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1);
                    }
                    else if (collectionPropertyData.SelectedItem == Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_2)
                    {
                        // Term 2 sets the same seven parameters to EXPON, EXPON1 and DF2_A through
                        // DF2_D, so the grids and variables switch to the second term's inputs.
                        ResolveUpdateParameter("exponent", "EXPON");
                        ResolveUpdateParameter("exponent1", "EXPON1");
                        ResolveUpdateParameter("df1", "DF2_A");
                        ResolveUpdateParameter("df2", "DF2_B");
                        ResolveUpdateParameter("df3", "DF2_C");
                        ResolveUpdateParameter("df4", "DF2_D");
                        ResolveUpdateParameter("TermNumber", Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_2);
                    }


                }
            }
        }
        /// <summary>
        /// On the first update, applies the Term 1 mapping if Term 1 is already selected, so the
        /// page shows that term's inputs before any collection change arrives.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // IsInitialUpdate limits this to the first update; later term changes come through
            // OnSubPropertyDataChanged.
            if (IsInitialUpdate)
            {
                var collectionPropertyData = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
                if (collectionPropertyData != null)
                {
                    // Only Term 1 is checked here; with any other initial selection this method
                    // leaves the parameters unchanged.
                    if (collectionPropertyData.SelectedItem == Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1)
                    {
                        ResolveUpdateParameter("exponent", "EXPONENT");
                        ResolveUpdateParameter("exponent1", "EXPONENT1");
                        ResolveUpdateParameter("df1", "DF1_A");
                        ResolveUpdateParameter("df2", "DF1_B");
                        ResolveUpdateParameter("df3", "DF1_C");
                        ResolveUpdateParameter("df4", "DF1_D");
                        ResolveUpdateParameter("TermNumber", Resources.MMLHHW_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Term_1);
                    }
                }
            }

        }
    }
}
