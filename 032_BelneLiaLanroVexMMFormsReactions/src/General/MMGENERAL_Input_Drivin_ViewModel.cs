#pragma warning disable 108
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    #region Element ViewModel(s)

    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue, ResolveParameter,
    /// ResolveUpdateParameter, ExpandDataPathAndGet, ResolveViewPropertyPath and CloseForm. Every
    /// public property here has only a getter. Most of them return what GetValue yields for their
    /// static declaration, so their behaviour is set by the declarations and not by the getters.
    /// </summary>
    public class MMGENERAL_Input_Drivin_ViewModel : MMTabPageViewModel
    {
        #region Properties definitions

        #region CxvGroupProperty - fraContainer_df1

        /// <summary>
        /// .
        ///   Unit Variable Name: df1
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_df1_Property = CxvPropertyDeclaration.Register("fraContainer_df1", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "df1" });

        /// <summary>
        ///  .
        /// Unit Variable Name: df1
        /// </summary>
        public object fraContainer_df1
        {
            // Carries the df1 parameter. The two update methods set it to DF1_A or DF2_A, and the
            // @df1 segment in the data path of _lbtuA1_df1_a names this same parameter, so the
            // coefficient shown there follows the Forward or Reverse choice.
            get { return GetValue(fraContainer_df1_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_df2

        /// <summary>
        /// .
        ///   Unit Variable Name: df2
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_df2_Property = CxvPropertyDeclaration.Register("fraContainer_df2", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "df2" });

        /// <summary>
        ///  .
        /// Unit Variable Name: df2
        /// </summary>
        public object fraContainer_df2
        {
            // Carries the df2 parameter, which switches between DF1_B and DF2_B and is named by
            // the @df2 segment in the data path of _lbtuB1_df2_b.
            get { return GetValue(fraContainer_df2_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_df3

        /// <summary>
        /// .
        ///   Unit Variable Name: df3
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_df3_Property = CxvPropertyDeclaration.Register("fraContainer_df3", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "df3" });

        /// <summary>
        ///  .
        /// Unit Variable Name: df3
        /// </summary>
        public object fraContainer_df3
        {
            // Carries the df3 parameter, which switches between DF1_C and DF2_C. The data path of
            // _lbtuC1_df2_c uses @df3.
            get { return GetValue(fraContainer_df3_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_df4

        /// <summary>
        /// .
        ///   Unit Variable Name: df4
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_df4_Property = CxvPropertyDeclaration.Register("fraContainer_df4", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "df4" });

        /// <summary>
        ///  .
        /// Unit Variable Name: df4
        /// </summary>
        public object fraContainer_df4
        {
            // Carries the df4 parameter, which switches between DF1_D and DF2_D. The data path of
            // _lbtuD1_df2_d uses @df4.
            get { return GetValue(fraContainer_df4_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_exponent

        /// <summary>
        /// .
        ///   Unit Variable Name: exponent
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_exponent_Property = CxvPropertyDeclaration.Register("fraContainer_exponent", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "exponent" });

        /// <summary>
        ///  .
        /// Unit Variable Name: exponent
        /// </summary>
        public object fraContainer_exponent
        {
            // Carries the exponent parameter, which is set to EXPONENT or EXPON. Both the index
            // basis of grdExpReact1_GridData and the paths in its row template start from
            // @main.Input.@exponent, so this parameter decides which node supplies the reactant
            // exponent rows.
            get { return GetValue(fraContainer_exponent_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_exponent1

        /// <summary>
        /// .
        ///   Unit Variable Name: exponent1
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_exponent1_Property = CxvPropertyDeclaration.Register("fraContainer_exponent1", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "exponent1" });

        /// <summary>
        ///  .
        /// Unit Variable Name: exponent1
        /// </summary>
        public object fraContainer_exponent1
        {
            // Carries the exponent1 parameter, which is set to EXPONENT1 or EXPON1. It decides
            // which node supplies the rows of grdExpProd1_GridData and the paths in its row
            // template.
            get { return GetValue(fraContainer_exponent1_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraContainer_select

        /// <summary>
        /// .
        ///   Unit Variable Name: select
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainer_select_Property = CxvPropertyDeclaration.Register("fraContainer_select", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "select" });

        /// <summary>
        ///  .
        /// Unit Variable Name: select
        /// </summary>
        public object fraContainer_select
        {
            // Reads the select parameter. Advcbo_view reads the same parameter, and
            // Advcbo_AdvCollection binds its selected item to Advcbo_view.Value.
            get { return GetValue(fraContainer_select_Property); }
        }

        #endregion

        #region CxvBooleanFlagProperty - MMCheckBox1_var1

        /// <summary>
        /// Reversible reaction flag.
        ///   Unit Variable Name: var1
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.REVERSIBLE.@reactno", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.KIN.@reactno" } });

        /// <summary>
        /// Reversible reaction flag.
        /// Unit Variable Name: var1
        /// </summary>
        public object MMCheckBox1_var1
        {
            // TrueValue and FalseValue map the checked and unchecked states to the stored strings
            // YES and NO at REVERSIBLE for the current reaction, and DefaultValue is false. The
            // box is enabled only while the KIN node for the same reaction number tests true.
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        #endregion

        #region CxvMultiMapProperty - MMOptionGroup1_MultiMap
        /// <summary>
        /// No Description Found in REV-METH ptab
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvMultiMapProperty
        {
            Variables =
                {
                    new CxvMultiMapVariable()
                        {
                            // The option group writes this single variable, REV_METH for the
                            // current reaction. Each option below stores one fixed string into it.
                            // The whole group is enabled by the REVRXN node test for the reaction,
                            // not by the KIN test that governs the checkbox.
                            Name = "MMOptionGroup1_var1",
                            DataPath = "@main.Input.REV_METH.@reactno",
                        },
                },
            Options =
                {
                     new CxvMultiMapOption
                        {
                            // Value is the option's own key, MMOptionGroup1_MultiMapOption_1. What
                            // reaches the data is the string in Values below. DisplayResourceKey
                            // names the resource entry for this option's display text.
                            Display = "Compute reverse rate using microscopic  reversibility",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Compute_reverse_rate_using_microscopic__",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Choosing the first option stores AUTOMATIC in
                                                 // REV_METH.
                                                 Variable = "MMOptionGroup1_var1",
                                                 Value = "AUTOMATIC"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Specify rate const. and conc. exponents for forward and reverse reactions",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Specify_rate_const__and_conc__exponents_",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Choosing the second option stores USER-SPEC in
                                                 // REV_METH.
                                                 Variable = "MMOptionGroup1_var1",
                                                 Value = "USER-SPEC"
                                            }
                                   }
                        },
                },
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REVRXN.@reactno" }
        });

        /// <summary>
        /// No Description Found in REV-METH ptab
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            // Returns the option group declared above. Its enabled state follows REVRXN, while the
            // checkbox follows KIN and the exponent frame follows REVSPC, so these controls can be
            // enabled independently for one reaction.
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }

        #endregion

        #region CxvGroupProperty - fraDf_state

        /// <summary>
        /// Concentration exponent correlation for ideal gas and phase equilibrium reactions.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDf_state_Property = CxvPropertyDeclaration.Register("fraDf_state", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REVSPC.@reactno" } });

        /// <summary>
        /// Concentration exponent correlation for ideal gas and phase equilibrium reactions.
        /// </summary>
        public object fraDf_state
        {
            // The group box is enabled by the REVSPC node for the current reaction. MMLabel1_state
            // and Advcbo_AdvCollection are shown by that same node.
            get { return GetValue(fraDf_state_Property); }
        }

        #endregion

        #region CxvVariableProperty - _lbtuA1_df1_a

        /// <summary>
        /// Coefficients for the forward or reverse rate model.
        ///   Unit Variable Name: a
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuA1_df1_a_Property = CxvPropertyDeclaration.Register("_lbtuA1_df1_a", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.@df1.@reactno" });

        /// <summary>
        ///  Coefficients for the forward or reverse rate model.
        /// Unit Variable Name: a
        /// </summary>
        public object _lbtuA1_df1_a
        {
            // The data path @main.Input.@df1.@reactno names the df1 parameter. With df1 set to
            // DF1_A and reactno 2, for example, the path names the DF1_A entry for reaction 2.
            // After a switch to Reverse it names DF2_A instead.
            get { return GetValue(_lbtuA1_df1_a_Property); }
        }

        #endregion

        #region CxvVariableProperty - _lbtuB1_df2_b

        /// <summary>
        /// Coefficients for the forward or reverse rate model.
        ///   Unit Variable Name: b
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuB1_df2_b_Property = CxvPropertyDeclaration.Register("_lbtuB1_df2_b", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.@df2.@reactno" });

        /// <summary>
        ///  Coefficients for the forward or reverse rate model.
        /// Unit Variable Name: b
        /// </summary>
        public object _lbtuB1_df2_b
        {
            // Its path names the df2 parameter, so it points at DF1_B on the forward set and at
            // DF2_B on the reverse set.
            get { return GetValue(_lbtuB1_df2_b_Property); }
        }

        #endregion

        #region CxvVariableProperty - _lbtuC1_df2_c

        /// <summary>
        /// Coefficients for the forward or reverse rate model.
        ///   Unit Variable Name: c
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuC1_df2_c_Property = CxvPropertyDeclaration.Register("_lbtuC1_df2_c", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.@df3.@reactno" });

        /// <summary>
        ///  Coefficients for the forward or reverse rate model.
        /// Unit Variable Name: c
        /// </summary>
        public object _lbtuC1_df2_c
        {
            // Its path names the df3 parameter, so it points at DF1_C on the forward set and at
            // DF2_C on the reverse set.
            get { return GetValue(_lbtuC1_df2_c_Property); }
        }

        #endregion

        #region CxvVariableProperty - _lbtuD1_df2_d

        /// <summary>
        /// Coefficients for the forward or reverse rate model.
        ///   Unit Variable Name: d
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuD1_df2_d_Property = CxvPropertyDeclaration.Register("_lbtuD1_df2_d", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.@df4.@reactno" });

        /// <summary>
        ///  Coefficients for the forward or reverse rate model.
        /// Unit Variable Name: d
        /// </summary>
        public object _lbtuD1_df2_d
        {
            // Its path names the df4 parameter, so it points at DF1_D on the forward set and at
            // DF2_D on the reverse set.
            get { return GetValue(_lbtuD1_df2_d_Property); }
        }

        #endregion

        #region CxvVariableProperty - strKinetRev_var2

        /// <summary>
        /// Coefficients for the estimate forward reaction rate
        ///   Unit Variable Name: coef1
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinetRev_var2_Property = CxvPropertyDeclaration.Register("strKinetRev_var2", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.COEF1" });

        /// <summary>
        ///  Coefficients for the estimate forward reaction rate
        /// Unit Variable Name: coef1
        /// </summary>
        public object strKinetRev_var2
        {
            // Bound to @main.Input.COEF1 with no @reactno segment, unlike most of the data paths
            // in this class.
            get { return GetValue(strKinetRev_var2_Property); }
        }

        #endregion

        #region CxvVariableProperty - strKinetRev_var4

        /// <summary>
        ///  Kinetic reaction filter
        ///   Unit Variable Name: Style
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinetRev_var4_Property = CxvPropertyDeclaration.Register("strKinetRev_var4", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KIN" });

        /// <summary>
        ///   Kinetic reaction filter
        /// The Style of the reaction list box
        /// Unit Variable Name: Style
        /// </summary>
        public object strKinetRev_var4
        {
            // Exposes the whole KIN node with no reaction index. The same node is the
            // FilterDataPath of strKinetRev_var1, and the node with @reactno appended is the
            // enable test of MMCheckBox1_var1.
            get { return GetValue(strKinetRev_var4_Property); }
        }

        #endregion

        #region CxvMultiMapProperty - cboCibasis_MultiMap
        /// <summary>
        /// Concentration basis
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCibasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboCibasis_MultiMap", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvMultiMapProperty
        {
            Variables =
                {
                    new CxvMultiMapVariable()
                        {
                            // The concentration basis list writes R_D_CBASIS for the current
                            // reaction. It has no enabled or visible condition, so it is not
                            // switched by the CC Nodes tests that govern the other controls.
                            Name = "cboCibasis_var1",
                            DataPath = "@main.Input.R_D_CBASIS.@reactno",
                        },
                },
            Options =
                {
                     new CxvMultiMapOption
                        {
                            // The eight option keys run from cboCibasis_MultiMapOption_1 to _8 in
                            // display order. Each option stores one code into cboCibasis_var1.
                            Display = "Molarity",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molarity",
                            Value = "cboCibasis_MultiMapOption_1",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Molarity stores MOLARITY. The stored codes differ
                                                 // from the display text, for example MOLEFRAC for
                                                 // Mole fraction and MOLE-GAMMA for Mole gamma.
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MOLARITY"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Molality",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Molality",
                            Value = "cboCibasis_MultiMapOption_2",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MOLALITY"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Mole fraction",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                            Value = "cboCibasis_MultiMapOption_3",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MOLEFRAC"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Mass fraction",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                            Value = "cboCibasis_MultiMapOption_4",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MASSFRAC"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Partial pressure",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
                            Value = "cboCibasis_MultiMapOption_5",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Partial pressure stores PARTIALPRES, the longest
                                                 // of the eight codes.
                                                 Variable = "cboCibasis_var1",
                                                 Value = "PARTIALPRES"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Mass concentration",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mass_concentration",
                            Value = "cboCibasis_MultiMapOption_6",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MASSCONC"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Mole gamma",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
                            Value = "cboCibasis_MultiMapOption_7",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboCibasis_var1",
                                                 Value = "MOLE-GAMMA"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Fugacity",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Fugacity",
                            Value = "cboCibasis_MultiMapOption_8",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Fugacity, the last option, stores FUGACITY.
                                                 Variable = "cboCibasis_var1",
                                                 Value = "FUGACITY"
                                            }
                                   }
                        },
                },
        });

        /// <summary>
        /// Concentration basis
        /// </summary>
        public object cboCibasis_MultiMap
        {
            // Returns the concentration basis declaration. cbocibasis_SelectedItem reads its
            // selection through the path cboCibasis_MultiMap.SelectedItem.
            get { return GetValue(cboCibasis_MultiMap_Property); }
        }

        #endregion

        #region CxvMultiMapProperty - cboPhase_MultiMap
        /// <summary>
        /// Reacting phase
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvMultiMapProperty
        {
            Variables =
                {
                    new CxvMultiMapVariable()
                        {
                            // The phase list writes PHASE for the current reaction through the
                            // variable cboPhase_phase. Its five options store L, L1, L2, V and LS.
                            Name = "cboPhase_phase",
                            DataPath = "@main.Input.PHASE.@reactno",
                        },
                },
            Options =
                {
                     new CxvMultiMapOption
                        {
                            // Liquid stores the single letter L. Liquid 1 and Liquid 2 below store
                            // L1 and L2.
                            Display = "Liquid",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid",
                            Value = "cboPhase_MultiMapOption_1",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboPhase_phase",
                                                 Value = "L"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Liquid 1",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                            Value = "cboPhase_MultiMapOption_2",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboPhase_phase",
                                                 Value = "L1"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Liquid 2",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                            Value = "cboPhase_MultiMapOption_3",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 Variable = "cboPhase_phase",
                                                 Value = "L2"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Vapor",
                            Value = "cboPhase_MultiMapOption_4",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // Vapor stores V.
                                                 Variable = "cboPhase_phase",
                                                 Value = "V"
                                            }
                                   }
                        },
                     new CxvMultiMapOption
                        {
                            Display = "Liquid & solid",
                            DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvMultiMapOption_Display_Liquid___solid",
                            Value = "cboPhase_MultiMapOption_5",
                            Values =
                                   {
                                        new CxvMultiMapValue
                                            {
                                                 // The display text contains an ampersand, which the
                                                 // resource key replaces with underscores. The value
                                                 // stored is LS.
                                                 Variable = "cboPhase_phase",
                                                 Value = "LS"
                                            }
                                   }
                        },
                },
        });

        /// <summary>
        /// Reacting phase
        /// </summary>
        public object cboPhase_MultiMap
        {
            // Returns the phase declaration. cboPhase_SelectedItem reads its selection through the
            // path cboPhase_MultiMap.SelectedItem.
            get { return GetValue(cboPhase_MultiMap_Property); }
        }

        #endregion

        #region CxvLabelProperty - MMLabel2_state

        /// <summary>
        /// Label for the forward rate
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel2_state_Property = CxvPropertyDeclaration.Register("MMLabel2_state", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvLabelProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REVSPC1.@reactno" } });

        /// <summary>
        /// Label for the forward rate
        /// </summary>
        public object MMLabel2_state
        {
            // This label is shown by the REVSPC1 node test for the reaction. OnUpdateData reads
            // the same node as an integer, and there a value of 1 forces the forward parameter
            // names.
            get { return GetValue(MMLabel2_state_Property); }
        }

        #endregion

        #region CxvLabelProperty - MMLabel1_state

        /// <summary>
        /// Specify parameters for
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel1_state_Property = CxvPropertyDeclaration.Register("MMLabel1_state", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvLabelProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REVSPC.@reactno" } });

        /// <summary>
        /// Specify parameters for
        /// </summary>
        public object MMLabel1_state
        {
            // This label is shown by the REVSPC node test, as Advcbo_AdvCollection is, so the
            // label and the Forward/Reverse list appear and disappear together.
            get { return GetValue(MMLabel1_state_Property); }
        }

        #endregion

        #region CxvParameterProperty - Advcbo_view

        /// <summary>
        ///  .
        /// The Unit Variable Name: select
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcbo_view_Property = CxvPropertyDeclaration.Register("Advcbo_view", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "select" });

        /// <summary>
        ///  .
        /// The Unit Variable Name: select
        /// </summary>
        public object Advcbo_view
        {
            // Reads the select parameter, as fraContainer_select does. Advcbo_AdvCollection binds
            // its selection to Advcbo_view.Value, which links the list's choice to this parameter.
            get { return GetValue(Advcbo_view_Property); }
        }

        #endregion

        #region CxvAdvCollectionProperty - Advcbo_AdvCollection

        /// <summary>
        ///   Unit Catalog Variable Name: REV-METH
        ///   Unit Variable Name: select
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcbo_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcbo_AdvCollection", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Forward", DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward" }, new CxvAdvCollectionItem() { Display = "Reverse", DisplayResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse" } }, SelectedItemBinding = "Advcbo_view.Value", CreateNewPrompt = "Specify parameters for ", CreateNewPromptResourceKey = "MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Specify_parameters_for", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.REVSPC.@reactno" } });

        /// <summary>
        ///   Unit Catalog Variable Name: REV-METH
        ///   Unit Variable Name: select
        /// </summary>
        public object Advcbo_AdvCollection
        {
            // The list offers two fixed items, Forward and Reverse, taken from its own Items
            // collection. Both update methods cast this value to CxvAdvCollectionPropertyData and
            // match its SelectedItem against the localized Forward and Reverse resource strings,
            // so that display text drives the parameter switch.
            get { return GetValue(Advcbo_AdvCollection_Property); }
        }

        #endregion

        #region CxvVectorProperty - grdExpProd1_GridData

        /// <summary>
        /// ITEM:grdExpProd1
        ///   Unit Variable Name: _x_prod
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpProd1_GridData_Property = CxvPropertyDeclaration.Register("grdExpProd1_GridData", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.@exponent1.@reactno", Name = "_x_prod", UseChildId = true, ProxyRow = false }, AllowCollectionChange = false });

        /// <summary>
        ///  ITEM:grdExpProd1
        /// Unit Variable Name: _x_prod
        /// </summary>
        public object grdExpProd1_GridData
        {
            // Rows come from the children of the node that exponent1 names for the current
            // reaction, and each row takes the _x_prod index that its template's paths use.
            // Switching exponent1 between EXPONENT1 and EXPON1 changes which node supplies the
            // rows. AllowCollectionChange is false.
            get { return GetValue(grdExpProd1_GridData_Property); }
        }

        #endregion

        #region CxvVectorProperty - grdExpReact1_GridData

        /// <summary>
        /// ITEM:grdExpReact1
        ///   Unit Variable Name: _x_comp
        /// </summary>
        public static readonly CxvPropertyDeclaration grdExpReact1_GridData_Property = CxvPropertyDeclaration.Register("grdExpReact1_GridData", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.@exponent.@reactno", Name = "_x_comp", UseChildId = true, ProxyRow = false }, AllowCollectionChange = false });

        /// <summary>
        ///  ITEM:grdExpReact1
        /// Unit Variable Name: _x_comp
        /// </summary>
        public object grdExpReact1_GridData
        {
            // Rows come from the children of the node that exponent names for the current
            // reaction, indexed through _x_comp. The rows change when exponent switches between
            // EXPONENT and EXPON.
            get { return GetValue(grdExpReact1_GridData_Property); }
        }

        #endregion

        #region CxvReactionListProperty - strKinetRev_var1

        /// <summary>
        /// Intrinsic kinetic reaction expression
        ///   Unit Variable Name: COEF
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinetRev_var1_Property = CxvPropertyDeclaration.Register("strKinetRev_var1", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvReactionListProperty() { DataPath = "@main.Input.COEF", SelectedItemBinding = "strKinetRev_var3.Value", FilterDataPath = "@main.CC Nodes.KIN", ReactionType = CxvReactionListProperty.eReactionType.Kinetic, IsReadOnly = true });

        /// <summary>
        ///  No Description Found in REAC-LIS ptab
        /// Unit Variable Name: COEF
        /// </summary>
        public object strKinetRev_var1
        {
            // The read-only kinetic reaction list reads Input.COEF, filtered by the KIN node. Its
            // selection is bound to strKinetRev_var3.Value, which carries the reactnok parameter.
            get { return GetValue(strKinetRev_var1_Property); }
        }

        #endregion

        #region CxvParameterProperty - strKinetRev_var3

        /// <summary>
        /// No Description Found in REAC-LIS ptab
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinetRev_var3_Property = CxvPropertyDeclaration.Register("strKinetRev_var3", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "reactnok" });

        /// <summary>
        /// No Description Found in REAC-LIS ptab
        /// </summary>
        public object strKinetRev_var3
        {
            // Carries the reactnok parameter, which receives the reaction list's selection. The
            // data paths in this class index by reactno, which is a separate parameter.
            get { return GetValue(strKinetRev_var3_Property); }
        }

        #endregion

        #region CxvParameterProperty - reactno

        /// <summary>
        ///  No Description Found in GEN-EDITS ptab
        /// </summary>
        public static readonly CxvPropertyDeclaration reactno_Property = CxvPropertyDeclaration.Register("reactno", typeof(MMGENERAL_Input_Drivin_ViewModel), new CxvParameterProperty() { Parameter = "reactno" });

        /// <summary>
        ///  No Description Found in GEN-EDITS ptab
        /// </summary>
        public object reactno
        {
            // Carries the reactno parameter that every @reactno segment names. OnUpdateData reads
            // it through ResolveParameter and returns early when it converts to null.
            get { return GetValue(reactno_Property); }
        }

        #endregion

        #endregion

        #region Command's Implementation

        #region Command - cmdClose_Command

        /// <summary>
        /// Holds the command once it has been created and stays null until the first read of
        /// cmdClose_Command.
        /// </summary>
        private ICommand _cmdClose_Command = null;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built on first access and then reused, so every read returns the
                // same instance.
                if (_cmdClose_Command == null)
                {
                    // Only an execute delegate is passed to CxvDelegateCommand, so no can-execute
                    // check is given here.
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Ignores the command parameter and always calls CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }

        #endregion

        #endregion

        #region CxvParameterProperty - cboPhase_SelectedItem

        /// <summary>
        /// Builds a new CxvManualVariableData on every read. It wraps the phase list's current
        /// selection, resolved by path, and is marked read-only and not calculated, so nothing is
        /// cached between reads.
        /// </summary>
        public object cboPhase_SelectedItem
        {
            get
            {
                return new CxvManualVariableData
                {
                    Value = this.ResolveViewPropertyPath("cboPhase_MultiMap.SelectedItem"),
                    IsReadOnly = true,
                    IsCalculated = false,
                };
            }
        }

        #endregion

        #region CxvParameterProperty - cbocibasis_SelectedItem

        /// <summary>
        /// Builds a new wrapper on every read, in the same way as for the phase list. Here it wraps
        /// the concentration basis list's selection, resolved through
        /// cboCibasis_MultiMap.SelectedItem.
        /// </summary>
        public object cbocibasis_SelectedItem
        {
            get
            {
                return new CxvManualVariableData
                {
                    Value = this.ResolveViewPropertyPath("cboCibasis_MultiMap.SelectedItem"),
                    IsReadOnly = true,
                    IsCalculated = false,
                };
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after the base update and chooses the parameter names from both the list selection
        /// and the REVSPC1 node. When reactno is null, or the collection value is not
        /// CxvAdvCollectionPropertyData, the method returns and every parameter keeps its previous
        /// name.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The reaction number is taken as a string because it is concatenated directly into
            // the REVSPC1 path below.
            var reactno = CxsConverter.ValueToString(this.ResolveParameter("reactno"));
            if (reactno == null)
            {
                return;
            }
            // Builds the path by appending the reaction number. For reactno 3 it reads the value
            // of @main.CC Nodes.REVSPC1.3 as a nullable int. A null result equals neither 1 nor 0
            // in the tests below.
            int? REVSPC1 = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(@"@main.CC Nodes.REVSPC1." + reactno, "value"));
            // The as cast yields null rather than throwing when GetValue returns some other type,
            // and the next check returns in that case.
            CxvAdvCollectionPropertyData AdvCollectionPropertyData = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
            if (AdvCollectionPropertyData == null)
            {
                return;
            }
            // The forward names are chosen when Forward is selected, or whenever REVSPC1 is 1
            // whatever the selection is. For example, Reverse selected with REVSPC1 equal to 1
            // still gets the DF1 names.
            if ((AdvCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward || (REVSPC1) == 1))
            {
                // Sets all six parameters to the forward set, so the coefficient paths and both
                // exponent grids point at EXPONENT, EXPONENT1 and DF1_A to DF1_D.
                this.ResolveUpdateParameter("exponent", "EXPONENT");
                this.ResolveUpdateParameter("exponent1", "EXPONENT1");
                this.ResolveUpdateParameter("df1", "DF1_A");
                this.ResolveUpdateParameter("df2", "DF1_B");
                this.ResolveUpdateParameter("df3", "DF1_C");
                this.ResolveUpdateParameter("df4", "DF1_D");
            }
            // The reverse names need both Reverse selected and REVSPC1 exactly 0. Reverse with
            // REVSPC1 null or 2 matches neither branch, so the parameters keep the names they
            // already had.
            if ((AdvCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse && (REVSPC1) == 0))
            {
                // Sets all six parameters to the reverse set, EXPON, EXPON1 and DF2_A to DF2_D, in
                // the same order as the forward branch.
                this.ResolveUpdateParameter("exponent", "EXPON");
                this.ResolveUpdateParameter("exponent1", "EXPON1");
                this.ResolveUpdateParameter("df1", "DF2_A");
                this.ResolveUpdateParameter("df2", "DF2_B");
                this.ResolveUpdateParameter("df3", "DF2_C");
                this.ResolveUpdateParameter("df4", "DF2_D");
            }
        }

        /// <summary>
        /// Switches the parameters as soon as the Forward/Reverse selection changes, using the same
        /// two name sets as OnUpdateData but without reading REVSPC1. Choosing Reverse while
        /// REVSPC1 is 1 gives the reverse names here, and a later OnUpdateData then sets them back
        /// to the forward names.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handler runs first for every sub-property change. The code below acts only
            // on one property and sub-property pair.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            #region Advcbo_AdvCollection
            // The match uses the registered name string and the sub-property name SelectedItem, so
            // changes to any other property reach only the base handler.
            if ((pd.Name == "Advcbo_AdvCollection" && subPropertyName == "SelectedItem"))
            {
                // When the value is not CxvAdvCollectionPropertyData, the as cast gives null and
                // nothing is switched.
                CxvAdvCollectionPropertyData AdvCollectionPropertyData = Advcbo_AdvCollection as CxvAdvCollectionPropertyData;
                if (AdvCollectionPropertyData != null)
                {
                    // Forward sets the forward names. A selection matching neither resource string
                    // changes no parameter.
                    if (AdvCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Forward)
                    {
                        // Points the six parameters at EXPONENT, EXPONENT1 and DF1_A to DF1_D.
                        this.ResolveUpdateParameter("exponent", "EXPONENT");
                        this.ResolveUpdateParameter("exponent1", "EXPONENT1");
                        this.ResolveUpdateParameter("df1", "DF1_A");
                        this.ResolveUpdateParameter("df2", "DF1_B");
                        this.ResolveUpdateParameter("df3", "DF1_C");
                        this.ResolveUpdateParameter("df4", "DF1_D");
                    }
                    else if (AdvCollectionPropertyData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMGENERAL_Input_Drivin_ViewModel__CxvAdvCollectionItem_Display_Reverse)
                    {
                        // Points the six parameters at EXPON, EXPON1 and DF2_A to DF2_D.
                        this.ResolveUpdateParameter("exponent", "EXPON");
                        this.ResolveUpdateParameter("exponent1", "EXPON1");
                        this.ResolveUpdateParameter("df1", "DF2_A");
                        this.ResolveUpdateParameter("df2", "DF2_B");
                        this.ResolveUpdateParameter("df3", "DF2_C");
                        this.ResolveUpdateParameter("df4", "DF2_D");
                    }
                }
            } 
            #endregion
        }
        #endregion

        #region Supporting classes


      /// <summary>
      /// Each product exponent row gets one instance of this template, with paths that extend the
      /// grid's node by the row's _x_prod segment.
      /// </summary>
      public class grdExpProd1_GridData_ItemTemplate : MMViewModel
      {

        #region CxvVariableProperty - txtExponProd1_expon1

        /// <summary>
        /// No Description Found in RATECON ptab
        ///   Unit Variable Name: expon1
        /// </summary>
        public static readonly CxvPropertyDeclaration txtExponProd1_expon1_Property = CxvPropertyDeclaration.Register("txtExponProd1_expon1", typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.@exponent1.@reactno.@_x_prod.#0" });

        /// <summary>
        ///  No Description Found in RATECON ptab
        /// Unit Variable Name: expon1
        /// </summary>
        public object txtExponProd1_expon1
        {
          // The exponent value path appends #0 after the row's _x_prod segment. It follows
          // exponent1, so a switch to the reverse set points every row at EXPON1.
          get { return GetValue(txtExponProd1_expon1_Property);}
        }

        #endregion

        #region CxvVariableProperty - cmpCompProd1_Component

        /// <summary>
        /// No Description Found in RATECON ptab
        ///   Unit Variable Name: _x_prod
        /// </summary>
        public static readonly CxvPropertyDeclaration cmpCompProd1_Component_Property = CxvPropertyDeclaration.Register("cmpCompProd1_Component", typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpProd1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.@exponent1.@reactno.@_x_prod", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false });

        /// <summary>
        ///  No Description Found in RATECON ptab
        /// Unit Variable Name: _x_prod
        /// </summary>
        public object cmpCompProd1_Component
        {
          // Shows the row's _x_prod entry itself as a read-only string, with no #0 segment.
          get { return GetValue(cmpCompProd1_Component_Property);}
        }

        #endregion

      }
      /// <summary>
      /// Defines one reactant exponent row. It mirrors the product template but uses the exponent
      /// parameter and the _x_comp index.
      /// </summary>
      public class grdExpReact1_GridData_ItemTemplate : MMViewModel
      {

        #region CxvVariableProperty - cmpCompReact1_Component

        /// <summary>
        /// No Description Found in RATECON ptab
        ///   Unit Variable Name: _x_comp
        /// </summary>
        public static readonly CxvPropertyDeclaration cmpCompReact1_Component_Property = CxvPropertyDeclaration.Register("cmpCompReact1_Component", typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.@exponent.@reactno.@_x_comp", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true, IsCalculated = false });

        /// <summary>
        ///  No Description Found in RATECON ptab
        /// Unit Variable Name: _x_comp
        /// </summary>
        public object cmpCompReact1_Component
        {
          // Shows the row's _x_comp entry as a read-only string.
          get { return GetValue(cmpCompReact1_Component_Property);}
        }

        #endregion

        #region CxvVariableProperty - txtExponReact1_0_expon

        /// <summary>
        /// No Description Found in RATECON ptab
        ///   Unit Variable Name: expon
        /// </summary>
        public static readonly CxvPropertyDeclaration txtExponReact1_0_expon_Property = CxvPropertyDeclaration.Register("txtExponReact1_0_expon", typeof(MMGENERAL_Input_Drivin_ViewModel.grdExpReact1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.@exponent.@reactno.@_x_comp.#0" });

        /// <summary>
        ///  No Description Found in RATECON ptab
        /// Unit Variable Name: expon
        /// </summary>
        public object txtExponReact1_0_expon
        {
          // The exponent value path appends #0 after the row's _x_comp segment and follows the
          // exponent parameter, so it points at EXPONENT or EXPON.
          get { return GetValue(txtExponReact1_0_expon_Property);}
        }

        #endregion

      }
        #endregion
    }
    #endregion
}
