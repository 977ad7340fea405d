/*
 * Declares the data bindings for the equilibrium input tab of a general reaction. Each bound
 * property has a static declaration that the static constructor registers once, and each getter
 * reads its value through GetValue. Most data paths end in the @reactnoe segment, which is also
 * the name of the parameter that OnSubPropertyDataChanged updates when strEquil_var3.Value
 * changes. Both reaction lists bind their selected item to strEquil_var3.Value. The solids command
 * opens a separate form and passes it the current reactnoe value under the key reactno.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    /// <summary>
    /// View model for the equilibrium input tab of a general reaction.
    /// </summary>
    public class MMGENERAL_Input_Equili_ViewModel : MMTabPageViewModel
    {
        #region Command Binding fields

        /// <summary>
        /// Backing field for cmdSolids_Command. It stays null until the property is first read,
        /// then holds the single command instance that every later read returns.
        /// </summary>
        private ICommand _cmdSolids_Command;

        #endregion

        #region Property declaration fields

        /// <summary>
        /// Static declarations, one for each bound property, assigned only in the static
        /// constructor. Because they are readonly they cannot be reassigned later, and each public
        /// getter below passes its matching declaration to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdSolids_var1_Property;

        public static readonly CxvPropertyDeclaration lbtuDelta_delt_Property;

        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;

        public static readonly CxvPropertyDeclaration fraKeq_state_Property;

        public static readonly CxvPropertyDeclaration lbtuA_a_Property;

        public static readonly CxvPropertyDeclaration lbtuB_b_Property;

        public static readonly CxvPropertyDeclaration lbtuC_c_Property;

        public static readonly CxvPropertyDeclaration lbtuD_d_Property;

        public static readonly CxvPropertyDeclaration ogrKeq_MultiMap_Property;

        public static readonly CxvPropertyDeclaration strEquil_var2_Property;

        public static readonly CxvPropertyDeclaration strEquil_var4_Property;

        public static readonly CxvPropertyDeclaration cboR_D_KBASIS_MultiMap_Property;

        /// <summary>
        /// This declaration and strEquil_var1_Property are registered with identical reaction-list
        /// settings.
        /// </summary>
        public static readonly CxvPropertyDeclaration strStoicRoller_var_Property;

        public static readonly CxvPropertyDeclaration strEquil_var3_Property;

        /// <summary>
        /// Declaration for the reactnoe parameter, which is read by the solids command and
        /// rewritten by the change handler.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnoe_Property;

        public static readonly CxvPropertyDeclaration strEquil_var1_Property;

        #endregion

        #region Static constructor

        /// <summary>
        /// Static constructor registers the property declarations of this view model.
        /// </summary>
        static MMGENERAL_Input_Equili_ViewModel()
        {
            // The button's enabled state is a logical test on the DISSOLE node for the current
            // reaction. The action it runs is bound separately through cmdSolids_Command.
            cmdSolids_var1_Property = CxvPropertyDeclaration.Register("cmdSolids_var1", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvCmdButtonProperty{IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DISSOLE.@reactnoe" }});

            // Variable binding to the DELT input entry. Like the A to D bindings below, its path
            // ends in @reactnoe rather than naming a fixed entry.
            lbtuDelta_delt_Property = CxvPropertyDeclaration.Register("lbtuDelta_delt", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DELT.@reactnoe" });

            // Maps the phase combo box onto the single PHASE variable, and each option writes
            // exactly one code. For example, choosing "Liquid 2" stores L2 and choosing "Liquid &
            // solid" stores LS. The option Value strings are numbered identifiers, separate from
            // the stored codes.
            cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "cboPhase_phase", DataPath = "@main.Input.PHASE.@reactnoe"},
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                                            
                        // Each option pairs its English label with a resource key built from the
                        // view model name and that label, with non-alphanumeric characters turned
                        // into underscores. For example, "Liquid & solid" becomes the suffix
                        // Liquid___solid.
                        Display = "Liquid",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid",
                        Value = "cboPhase_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Liquid 1",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                        Value = "cboPhase_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L1"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Liquid 2",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                        Value = "cboPhase_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "L2"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Vapor",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor",
                        Value = "cboPhase_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "V"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Liquid & solid",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid",
                        Value = "cboPhase_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboPhase_phase", Value = "LS"},
                        },
                    },
                },
            });

            // The Keq group box is enabled by the KEQ node test. This test is separate from the
            // KEQG test that enables the basis combo box further down.
            fraKeq_state_Property = CxvPropertyDeclaration.Register("fraKeq_state", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.KEQ.@reactnoe" }});

            // A through D are four separate variable bindings to the A, B, C and D input entries.
            // They follow the same pattern as DELT and differ only in the input name.
            lbtuA_a_Property = CxvPropertyDeclaration.Register("lbtuA_a", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.A.@reactnoe" });

            lbtuB_b_Property = CxvPropertyDeclaration.Register("lbtuB_b", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.B.@reactnoe" });

            lbtuC_c_Property = CxvPropertyDeclaration.Register("lbtuC_c", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.C.@reactnoe" });

            lbtuD_d_Property = CxvPropertyDeclaration.Register("lbtuD_d", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.D.@reactnoe" });

            // Radio group that chooses how Keq is obtained. Its two options write either GIBBS or
            // BUILT to the OPT_KEQ entry, which is the only variable mapped here.
            ogrKeq_MultiMap_Property = CxvPropertyDeclaration.Register("ogrKeq_MultiMap", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "_ogrKeq_opt_keq", DataPath = "@main.Input.OPT_KEQ.@reactnoe"},
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                                            
                        // The identifiers ogrKeq_MultiMapOption_1 and _2 follow the same numbered
                        // scheme as the phase options, unlike the basis options below.
                        Display = "Compute Keq from Gibbs energies",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies",
                        Value = "ogrKeq_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "_ogrKeq_opt_keq", Value = "GIBBS"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Compute Keq from built-in expression",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression",
                        Value = "ogrKeq_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "_ogrKeq_opt_keq", Value = "BUILT"},
                        },
                    },
                },
            });

            // Unlike most declarations, this path has no @reactnoe segment, so it binds the COEF1
            // input as given rather than one reaction's entry.
            strEquil_var2_Property = CxvPropertyDeclaration.Register("strEquil_var2", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COEF1" });

            // This path also has no @reactnoe segment. It binds the REVEQU node, the same path
            // that both reaction lists use as their FilterDataPath.
            strEquil_var4_Property = CxvPropertyDeclaration.Register("strEquil_var4", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.REVEQU" });

            // Basis combo box with nine options, each writing one code such as MOLE-GAMMA,
            // MOLEFRAC or PARTIALPRES to the R_D_KBASIS entry. The whole control is enabled by the
            // KEQG node test attached after the option list.
            cboR_D_KBASIS_MultiMap_Property = CxvPropertyDeclaration.Register("cboR_D_KBASIS_MultiMap", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "cboR_D_KBASIS_kbasis", DataPath = "@main.Input.R_D_KBASIS.@reactnoe"},
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                                            
                        // Here each option's Value equals its English Display text, so "Mole
                        // gamma" is both the label and the identifier. The other two maps use
                        // numbered identifiers instead.
                        Display = "Mole gamma",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
                        Value = "Mole gamma",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MOLE-GAMMA"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Molal gamma",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma",
                        Value = "Molal gamma",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MOLAL-GAMMA"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Mole fraction",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                        Value = "Mole fraction",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MOLEFRAC"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Mass fraction",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                        Value = "Mass fraction",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MASSFRAC"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Molarity",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity",
                        Value = "Molarity",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MOLARITY"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Molality",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality",
                        Value = "Molality",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MOLALITY"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Fugacity",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity",
                        Value = "Fugacity",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "FUGACITY"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Partial pressure",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
                        Value = "Partial pressure",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "PARTIALPRES"},
                        },
                    },
                    new CxvMultiMapOption
                    {
                                            
                        Display = "Mass concentration",
                        DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration",
                        Value = "Mass concentration",
                        Values =
                        {
                            new CxvMultiMapValue {Variable = "cboR_D_KBASIS_kbasis", Value = "MASSCONC"},
                        },
                    },
                },IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.KEQG.@reactnoe" }
            });

            // Reaction list over the COEF input, filtered by the REVEQU node and limited to the
            // Equilibrium reaction type. Its selected item binds to strEquil_var3.Value, the value
            // that OnSubPropertyDataChanged watches.
            strStoicRoller_var_Property = CxvPropertyDeclaration.Register("strStoicRoller_var", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvReactionListProperty { DataPath = "@main.Input.COEF", SelectedItemBinding = "strEquil_var3.Value", FilterDataPath = "@main.CC Nodes.REVEQU", ReactionType = CxvReactionListProperty.eReactionType.Equilibrium });

            // Parameter-backed property for the parameter named reactnoe3. Its Value is the
            // sub-property that both reaction lists name as their selected-item binding.
            strEquil_var3_Property = CxvPropertyDeclaration.Register("strEquil_var3", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvParameterProperty { Parameter = "reactnoe3" });

            // Parameter-backed property for reactnoe. This is the same parameter name that
            // cmdSolids_CommandExecute resolves and OnSubPropertyDataChanged rewrites.
            reactnoe_Property = CxvPropertyDeclaration.Register("reactnoe", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvParameterProperty { Parameter = "reactnoe" });

            // Registered with exactly the same DataPath, selected-item binding, filter and
            // reaction type as strStoicRoller_var. Editing one of the two declarations without the
            // other makes the two lists show different reactions or selections.
            strEquil_var1_Property = CxvPropertyDeclaration.Register("strEquil_var1", typeof(MMGENERAL_Input_Equili_ViewModel), new CxvReactionListProperty { DataPath = "@main.Input.COEF", SelectedItemBinding = "strEquil_var3.Value", FilterDataPath = "@main.CC Nodes.REVEQU", ReactionType = CxvReactionListProperty.eReactionType.Equilibrium });

        }

        #endregion

        #region Command exec methods

        /// <summary>
        /// Command execute action for cmdSolids_Command
        /// </summary>
        /// <param name="parameter">Command parameter (unused).</param>
        private void cmdSolids_CommandExecute(object parameter)
        {
            // Resolves the current reactnoe parameter and converts it to text, so it can be handed
            // to the form as its reaction number.
            string currentReactionNumber = CxsConverter.ValueToString(ResolveParameter("reactnoe"));

            // Describes the form to open: its prog id, help file and topic, prompt display, and a
            // localized short name taken from Resources. LegacyFlags and HelpId are set to fixed
            // values here.
            DisplayFormEventArgs eventArgs = new DisplayFormEventArgs
            {
                FormProgId = "MMLHHW.MMLHHW_Input_Solids",
                LegacyFlags = 0,
                HelpId = 148,
                HelpFile = "Reaction.hlp",
                ShowPrompts = true,
                ShortName = Resources.ShortName_Solids,
            };

            // The key here is reactno, not reactnoe, so the opened form receives the reaction
            // number under that name.
            eventArgs.Parameters.Add("reactno", currentReactionNumber);

            // Passes the filled-in arguments to DisplayForm. This method does not inspect any
            // outcome, because nothing is returned to it.
            DisplayForm(eventArgs);
        }

        #endregion

        #region Command Binding properties

        public ICommand cmdSolids_Command
        {
            get
            {
                // The first read builds a CxvDelegateCommand that wraps cmdSolids_CommandExecute.
                // Later reads skip this branch and return the cached instance, so all bindings see
                // one command object.
                if (_cmdSolids_Command == null)
                {
                    _cmdSolids_Command = new CxvDelegateCommand<object>(cmdSolids_CommandExecute);
                }
                return _cmdSolids_Command;
            }
        }
        #endregion

        #region Property Bindings



        /// <summary>
        /// This and the getters below have no setter. Each returns GetValue for its own static
        /// declaration and adds no logic of its own.
        /// </summary>
        public object cmdSolids_var1
        {
            get { return GetValue(cmdSolids_var1_Property); }
        }


        public object lbtuDelta_delt
        {
            get { return GetValue(lbtuDelta_delt_Property); }
        }


        public object cboPhase_MultiMap
        {
            get { return GetValue(cboPhase_MultiMap_Property); }
        }


        public object fraKeq_state
        {
            get { return GetValue(fraKeq_state_Property); }
        }


        public object lbtuA_a
        {
            get { return GetValue(lbtuA_a_Property); }
        }


        public object lbtuB_b
        {
            get { return GetValue(lbtuB_b_Property); }
        }


        public object lbtuC_c
        {
            get { return GetValue(lbtuC_c_Property); }
        }


        public object lbtuD_d
        {
            get { return GetValue(lbtuD_d_Property); }
        }


        public object ogrKeq_MultiMap
        {
            get { return GetValue(ogrKeq_MultiMap_Property); }
        }


        public object strEquil_var2
        {
            get { return GetValue(strEquil_var2_Property); }
        }


        public object strEquil_var4
        {
            get { return GetValue(strEquil_var4_Property); }
        }


        public object cboR_D_KBASIS_MultiMap
        {
            get { return GetValue(cboR_D_KBASIS_MultiMap_Property); }
        }


        public object strStoicRoller_var
        {
            get { return GetValue(strStoicRoller_var_Property); }
        }


        public object strEquil_var3
        {
            get { return GetValue(strEquil_var3_Property); }
        }


        public object reactnoe
        {
            get { return GetValue(reactnoe_Property); }
        }

        // binding Handling when Reaction Number Changed

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handler runs first, so its handling of every change is finished before the
            // reaction number is rewritten below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only a change to the Value of strEquil_var3 triggers the update, because that is the
            // sub-property both reaction lists bind their selection to. Changes to any other
            // declaration or sub-property get only the base handling.
            if (pd.Name == "strEquil_var3" && subPropertyName == "Value")
            {
                // The as cast yields null when the stored data is not CxvParameterPropertyData.
                // The following check then skips the update instead of throwing.
                CxvParameterPropertyData strEquil_var3 = this.strEquil_var3 as CxvParameterPropertyData;
                if (strEquil_var3 != null)
                {
                    // Convert.ToInt32 normalizes the value before it becomes parameter text. The
                    // string "02" becomes 2 and is written as "2", while a null Value becomes 0.
                    // Text that is not a whole number throws FormatException at this point.
                    int val = Convert.ToInt32(strEquil_var3.Value);
                    // Writes the normalized number into the reactnoe parameter, the one declared
                    // by reactnoe_Property and resolved again by cmdSolids_CommandExecute.
                    ResolveUpdateParameter("reactnoe", val.ToString());
                }
            }
        }
        /// <summary>
        /// Getter for the second reaction list, which mirrors strStoicRoller_var. It sits after the
        /// change handler but works the same way as the getters above it.
        /// </summary>
        public object strEquil_var1
        {
            get { return GetValue(strEquil_var1_Property); }
        }


        #endregion
    }
}
