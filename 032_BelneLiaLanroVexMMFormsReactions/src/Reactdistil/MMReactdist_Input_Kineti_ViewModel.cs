/*
 * Backs a reaction kinetics input tab by registering static property declarations that bind each
 * exposed property to a data path under @main. Several of those paths end in the segment
 * @reactnok, which shares its name with the reactnok parameter property. The reaction list binds
 * its selected item to strKinet_target.Value. When that value changes, OnSubPropertyDataChanged
 * copies it into the reactnok parameter. The edit command opens another form and passes the
 * reactnok2 parameter to it as RXNNO.
 */
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    /// <summary>
    /// Each public property returns the data object that GetValue produces for its matching static
    /// declaration, typed as object, so callers must cast it as OnSubPropertyDataChanged does.
    /// </summary>
    public class MMReactdist_Input_Kineti_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for cmdEdit_Command; it stays null until the getter first runs.
        /// </summary>
        private ICommand _cmdEdit_Command;

        /// <summary>
        /// Radio-style choice that sets a single variable, OPT_KINETIC: the first option writes
        /// BUILT and the second writes SUBROUTINE. The Value strings identify the option inside the
        /// multimap, and the Display text sits next to a resource key for the localized label.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_KINETIC_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_KINETIC_MultiMap", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable() { Name = "_ogrOPT_KINETIC_opt_kinetic", DataPath = "@main.Input.OPT_KINETIC" } }, Options = { new CxvMultiMapOption() { Display = "Use built-in Power Law", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_built_in_Power_Law", Value = "ogrOPT_KINETIC_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "_ogrOPT_KINETIC_opt_kinetic", Value = "BUILT" } } }, new CxvMultiMapOption() { Display = "Use user kinetic subroutine", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Use_user_kinetic_subroutine", Value = "ogrOPT_KINETIC_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "_ogrOPT_KINETIC_opt_kinetic", Value = "SUBROUTINE" } } } } });
        public static readonly CxvPropertyDeclaration strKinet_coef1_Property = CxvPropertyDeclaration.Register("strKinet_coef1", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COEF1" });
        /// <summary>
        /// The same KIN node is used as the FilterDataPath of the reaction list in strKinet_coef.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_kin_Property = CxvPropertyDeclaration.Register("strKinet_kin", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KIN" });
        /// <summary>
        /// Phase combo with four options that write L, L1, L2 or V to PHASE.@reactnok; picking
        /// Liquid 2, for example, stores L2.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable() { Name = "cboPhase_phase", DataPath = "@main.Input.PHASE.@reactnok" } }, Options = { new CxvMultiMapOption() { Display = "Liquid", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPhase_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboPhase_phase", Value = "L" } } }, new CxvMultiMapOption() { Display = "Liquid 1", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value = "cboPhase_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboPhase_phase", Value = "L1" } } }, new CxvMultiMapOption() { Display = "Liquid 2", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value = "cboPhase_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboPhase_phase", Value = "L2" } } }, new CxvMultiMapOption() { Display = "Vapor", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPhase_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboPhase_phase", Value = "V" } } } } });
        /// <summary>
        /// Group box whose enabled state depends on a logical test of the CC Nodes.BUI node rather
        /// than on any Input value.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExpression_state_Property = CxvPropertyDeclaration.Register("fraExpression_state", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.BUI" } });
        public static readonly CxvPropertyDeclaration _MMLBUText1_t_ref_Property = CxvPropertyDeclaration.Register("_MMLBUText1_t_ref", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.T_REF.@reactnok" });
        public static readonly CxvPropertyDeclaration _lbtuE_act_energy_Property = CxvPropertyDeclaration.Register("_lbtuE_act_energy", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ACT_ENERGY.@reactnok" });
        /// <summary>
        /// Basis combo with eight options that map display names to stored codes, such as Mole
        /// fraction to MOLEFRAC and Partial pressure to PARTIALPRES. Unlike the phase combo, it is
        /// enabled only when the BUIG.@reactnok node tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable() { Name = "cboBasis_cibasis", DataPath = "@main.Input.R_D_CBASIS.@reactnok" } }, Options = { new CxvMultiMapOption() { Display = "Molarity", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molarity", Value = "cboBasis_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MOLARITY" } } }, new CxvMultiMapOption() { Display = "Molality", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molality", Value = "cboBasis_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MOLALITY" } } }, new CxvMultiMapOption() { Display = "Mole gamma", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_gamma", Value = "cboBasis_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MOLE-GAMMA" } } }, new CxvMultiMapOption() { Display = "Molal gamma", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Molal_gamma", Value = "cboBasis_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MOLAL-GAMMA" } } }, new CxvMultiMapOption() { Display = "Mole fraction", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboBasis_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MOLEFRAC" } } }, new CxvMultiMapOption() { Display = "Mass fraction", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboBasis_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MASSFRAC" } } }, new CxvMultiMapOption() { Display = "Partial pressure", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Partial_pressure", Value = "cboBasis_MultiMapOption_7", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "PARTIALPRES" } } }, new CxvMultiMapOption() { Display = "Mass concentration", DisplayResourceKey = "MMReactdist_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Mass_concentration", Value = "cboBasis_MultiMapOption_8", Values = { new CxvMultiMapValue() { Variable = "cboBasis_cibasis", Value = "MASSCONC" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.BUIG.@reactnok" } });
        public static readonly CxvPropertyDeclaration _lbtuN_t_exp_Property = CxvPropertyDeclaration.Register("_lbtuN_t_exp", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.T_EXP.@reactnok" });
        public static readonly CxvPropertyDeclaration _lbtuK_pre_exp_Property = CxvPropertyDeclaration.Register("_lbtuK_pre_exp", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRE_EXP.@reactnok" });
        /// <summary>
        /// Reaction list over COEF, filtered by the KIN node and limited to kinetic reactions.
        /// SelectedItemBinding writes the chosen item into strKinet_target.Value, and that write is
        /// what OnSubPropertyDataChanged reacts to.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_coef_Property = CxvPropertyDeclaration.Register("strKinet_coef", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvReactionListProperty { DataPath = "@main.Input.COEF", SelectedItemBinding = "strKinet_target.Value", FilterDataPath = "@main.CC Nodes.KIN", ReactionType = CxvReactionListProperty.eReactionType.Kinetic });
        /// <summary>
        /// Parameter property for reactnok2, which receives the list selection and is also the
        /// value the edit command reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration strKinet_target_Property = CxvPropertyDeclaration.Register("strKinet_target", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvParameterProperty { Parameter = "reactnok2" });
        /// <summary>
        /// Parameter property for reactnok, which changes only through ResolveUpdateParameter in
        /// OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnok_Property = CxvPropertyDeclaration.Register("reactnok", typeof(MMReactdist_Input_Kineti_ViewModel), new CxvParameterProperty { Parameter = "reactnok" });
        public ICommand cmdEdit_Command
        {
            get
            {
                // The command is created on first read and then cached, so every binding that
                // reads the property gets the same instance.
                if (_cmdEdit_Command == null)
                {
                    // The command parameter is not used by the handler.
                    _cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute);
                }

                return _cmdEdit_Command;
            }
        }
        public object ogrOPT_KINETIC_MultiMap { get { return GetValue(ogrOPT_KINETIC_MultiMap_Property); } }
        public object strKinet_coef1 { get { return GetValue(strKinet_coef1_Property); } }
        public object strKinet_kin { get { return GetValue(strKinet_kin_Property); } }
        public object cboPhase_MultiMap { get { return GetValue(cboPhase_MultiMap_Property); } }
        public object fraExpression_state { get { return GetValue(fraExpression_state_Property); } }
        public object _MMLBUText1_t_ref { get { return GetValue(_MMLBUText1_t_ref_Property); } }
        public object _lbtuE_act_energy { get { return GetValue(_lbtuE_act_energy_Property); } }
        public object cboBasis_MultiMap { get { return GetValue(cboBasis_MultiMap_Property); } }
        public object _lbtuN_t_exp { get { return GetValue(_lbtuN_t_exp_Property); } }
        public object _lbtuK_pre_exp { get { return GetValue(_lbtuK_pre_exp_Property); } }
        /// <summary>
        /// Opens the reaction edit form for the reaction currently selected through reactnok2.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Form request with a fixed help id and help file, a localized short name and prompts
            // turned on. CompleteDataPaths names only STOI.
            DisplayFormEventArgs e = new DisplayFormEventArgs { FormProgId = "MMReactdist.MMReactdist_Input_Edit", LegacyFlags = 0, HelpId = 207, HelpFile = "Reaction.hlp", ShortName = Resources.ShortName_Edit_Reaction, ShowPrompts = true, CompleteDataPaths = new[] { "STOI" } };
            // RXNNO is added only when the resolved reactnok2 converts to a non-null string.
            // Otherwise the form opens without a reaction number.
            var x_reactnok2 = CxsConverter.ValueToString(ResolveParameter("reactnok2")); if (x_reactnok2 != null) e.Parameters.Add("RXNNO", x_reactnok2);
            // DisplayForm receives the fully built arguments, so any parameters have to be added
            // before this call.
            DisplayForm(e);
        }
        public object strKinet_coef { get { return GetValue(strKinet_coef_Property); } }
        public object strKinet_target { get { return GetValue(strKinet_target_Property); } }
        public object reactnok { get { return GetValue(reactnok_Property); } }

        /// <summary>
        /// Runs whenever a sub-property of one of the declared properties changes. Only the Value
        /// of strKinet_target is handled here, and every other change is left to the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handler runs first, so its own processing of the change happens before
            // reactnok is updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            switch (pd.Name)
            {
                case "strKinet_target":
                    switch (subPropertyName)
                    {
                        case "Value":
                            {
                                // The data object for strKinet_target is read again through its
                                // getter and cast. If it is not a parameter data object, the cast
                                // gives null and nothing is updated.
                                CxvParameterPropertyData v = strKinet_target as CxvParameterPropertyData;
                                // A null Value, for example when the list has no selection, leaves
                                // reactnok unchanged, so it keeps the last non-null selection.
                                if (v != null && v.Value != null)
                                {
                                    // The selection is copied into reactnok. If the list selects a
                                    // reaction whose value is 3, reactnok becomes 3, and the
                                    // bindings ending in @reactnok can then follow that reaction.
                                    ResolveUpdateParameter("reactnok", v.Value);
                                }
                            }
                            break;
                    }
                    break;
            }
        }
    }
}
