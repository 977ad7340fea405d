/*
 * Declares the view model for the options page, registering each control's state as a
 * CxvPropertyDeclaration tied to a data path, mostly under '@main.Input'. chkP_FIX_var1 pairs a
 * boolean with the stored strings 'YES' and 'NO' and defaults to false. cboPR_Dpmeth_display shows
 * its value in upper case. cboPR_P_Update_MultiMap relates two display options to the values they
 * stand for at '@main.Input.P_FIX'. Two declarations share one enable test on '@main.CC
 * Nodes.VFLDLIM', so the hydraulic group box and the MAX_FLDPR entry follow the same node.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>MMPetrofrac_PacRat_Option_ViewModel</summary>
    public class MMPetrofrac_PacRat_Option_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>lbtuPR_Over_Desi_var1_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Over_Desi_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPR_Over_Desi_var1",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PR_OVER_DSGN.@id"
            });

        /// <summary>lbtuPR_Sysfac_var1_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Sysfac_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPR_Sysfac_var1",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PR_SYSFAC.@id"
            });

        /// <summary>lbtuPR_CS_Flood_var1_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration lbtuPR_CS_Flood_var1_Property =
            CxvPropertyDeclaration.Register("lbtuPR_CS_Flood_var1",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PR_CS_FLOOD.@id"
            });

        /// <summary>chkP_FIX_var1_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration chkP_FIX_var1_Property =
            CxvPropertyDeclaration.Register("chkP_FIX_var1",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.PR_P_UPDATE.@id",
                TrueValue = "YES" ,
                FalseValue = "NO" ,
                DefaultValue = false,
            });

        /// <summary>cboPR_Dpmeth_display_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration cboPR_Dpmeth_display_Property =
            CxvPropertyDeclaration.Register("cboPR_Dpmeth_display",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Value,
                DataPath = "@main.Input.PR_DPMETH.@id",
                DisplayedCase = CxsDisplayedCase.UpperCase,
            });

        /// <summary>cboPR_P_Update_MultiMap_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration cboPR_P_Update_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboPR_P_Update_MultiMap",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboPR_P_Update_display" , DataPath = "@main.Input.P_FIX" , },
                },
                Options =
                {
                    new CxvMultiMapOption {
                        // Each option carries a Display text, a resource key for that text, and a
                        // Value that names the option itself. Its Values list holds what the
                        // option means for the mapped variable: 'TOP' for cboPR_P_Update_display
                        // here, and 'BOTTOM' in the second option.
                        Display = "Top" , DisplayResourceKey = "MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Top" ,  Value = "cboPR_P_Update_MultiMapOption_1" , 
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPR_P_Update_display" , Value = "TOP" , },
                        },
                    },
                    new CxvMultiMapOption {
                        Display = "Bottom" , DisplayResourceKey = "MMPetrofrac_PacRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom" ,  Value = "cboPR_P_Update_MultiMapOption_2" , 
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "cboPR_P_Update_display" , Value = "BOTTOM" , },
                        },
                    },
                },
            });

        /// <summary>fraHydraulic_state_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration fraHydraulic_state_Property =
            CxvPropertyDeclaration.Register("fraHydraulic_state",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.VFLDLIM",
                    
                },
            });

        /// <summary>MMLBUText2_var1_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_var1",
            typeof(MMPetrofrac_PacRat_Option_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_FLDPR.@id",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.VFLDLIM",
                    
                },
            });

        /// <summary>Get lbtuPR_Over_Desi_var1 value.</summary>
        public object lbtuPR_Over_Desi_var1
        {
            // Value at '@main.Input.PR_OVER_DSGN.@id'. The property name and the input node are
            // spelled differently, so search by DataPath when tracing it.
            get { return GetValue(lbtuPR_Over_Desi_var1_Property); }
        }

        /// <summary>Get lbtuPR_Sysfac_var1 value.</summary>
        public object lbtuPR_Sysfac_var1
        {
            // Value at '@main.Input.PR_SYSFAC.@id', returned as object without conversion.
            get { return GetValue(lbtuPR_Sysfac_var1_Property); }
        }

        /// <summary>Get lbtuPR_CS_Flood_var1 value.</summary>
        public object lbtuPR_CS_Flood_var1
        {
            // Value at '@main.Input.PR_CS_FLOOD.@id'. Like the other getters here, it has no
            // setter.
            get { return GetValue(lbtuPR_CS_Flood_var1_Property); }
        }

        /// <summary>Get chkP_FIX_var1 value.</summary>
        public object chkP_FIX_var1
        {
            // Returns what GetValue gives for the boolean declaration over
            // '@main.Input.PR_P_UPDATE.@id', whose stored forms are 'YES' and 'NO', with false as
            // the declared default. The name says P_FIX, but the P_FIX node is the one the combo
            // box below maps.
            get { return GetValue(chkP_FIX_var1_Property); }
        }

        /// <summary>Get cboPR_Dpmeth_display value.</summary>
        public object cboPR_Dpmeth_display
        {
            // Value of '@main.Input.PR_DPMETH.@id', declared with ExposeAs Value and DisplayedCase
            // UpperCase.
            get { return GetValue(cboPR_Dpmeth_display_Property); }
        }

        /// <summary>Get cboPR_P_Update_MultiMap value.</summary>
        public object cboPR_P_Update_MultiMap
        {
            // Value of the multi-map declaration, which relates Top and Bottom to 'TOP' and
            // 'BOTTOM' at '@main.Input.P_FIX'. Unlike the other input paths here, that path has no
            // '.@id' suffix.
            get { return GetValue(cboPR_P_Update_MultiMap_Property); }
        }

        /// <summary>Get fraHydraulic_state value.</summary>
        public object fraHydraulic_state
        {
            // State object for the hydraulic group box. Its only setting is an IsEnabledCondition
            // testing '@main.CC Nodes.VFLDLIM', with no DataPath of its own.
            get { return GetValue(fraHydraulic_state_Property); }
        }

        /// <summary>Get MMLBUText2_var1 value.</summary>
        public object MMLBUText2_var1
        {
            // Value at '@main.Input.MAX_FLDPR.@id', enabled under the same VFLDLIM test as
            // fraHydraulic_state, so a change to that condition belongs in both declarations.
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        #endregion
    }

}
