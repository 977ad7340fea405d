/*
 * Declares the four bindings used by a chemistry input tab. Three are option lists that turn a
 * chosen option into a keyword stored at an input data path, and one is a plain variable bound to
 * another path. Each declaration is registered once for the type under the name of a matching
 * read-only property, and that property's getter fetches the current value through GetValue. The
 * last option list also carries an enable condition tied to a separate data path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    public class MMChemistry_Input_Spec_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboHydrateCheck_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboHydrateCheck_MultiMap), typeof (MMChemistry_Input_Spec_ViewModel), new CxvMultiMapProperty
        {
            Variables = {new CxvMultiMapVariable {Name = "cboHydrateCheck_hydrate", DataPath = "@main.Input.HYDRATE_CHEC"}},
            Options =
            {
                new CxvMultiMapOption {Display = "Rigorous", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Rigorous", Value = "cboHydrateCheck_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "cboHydrateCheck_hydrate", Value = "RIGOROUS"}}},
                new CxvMultiMapOption {Display = "Approximate", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Approximate", Value = "cboHydrateCheck_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "cboHydrateCheck_hydrate", Value = "APPROXIMATE"}}}
            }
        });

        public static readonly CxvPropertyDeclaration lbtuTApp_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuTApp_var1), typeof (MMChemistry_Input_Spec_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.TAPP"});

        public static readonly CxvPropertyDeclaration cboConcentrationBasis_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboConcentrationBasis_MultiMap), typeof (MMChemistry_Input_Spec_ViewModel), new CxvMultiMapProperty
        {
            Variables = {new CxvMultiMapVariable {Name = "cboConcentrationBasis_var1", DataPath = "@main.Input.KBASIS"}},
            Options =
            {
                new CxvMultiMapOption {Display = "Mole-Frac", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_Frac", Value = "cboConcentrationBasis_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "cboConcentrationBasis_var1", Value = "MOLEFRAC"}}},
                new CxvMultiMapOption {Display = "Molal", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Molal", Value = "cboConcentrationBasis_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "cboConcentrationBasis_var1", Value = "MOLAL"}}},
                new CxvMultiMapOption {Display = "Partial pressure", DisplayResourceKey = "MMGENERAL_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure", Value = "cboConcentrationBasis_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "cboConcentrationBasis_var1", Value = "PARTIALPRES"}}}
            }
        });

        public static readonly CxvPropertyDeclaration MMComboBox2_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_1_MultiMap), typeof (MMChemistry_Input_Spec_ViewModel), new CxvMultiMapProperty
        {
            Variables = {new CxvMultiMapVariable {Name = "MMComboBox2_1_gammabasis", DataPath = "@main.Input.GAMMA_BASIS"}},
            Options =
            {
                new CxvMultiMapOption {Display = "Unsymmetric", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Unsymmetric", Value = "MMComboBox2_1_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "MMComboBox2_1_gammabasis", Value = "UNSYMMETRIC"}}},
                new CxvMultiMapOption {Display = "Symmetric", DisplayResourceKey = "MMChemistry_Input_Spec_ViewModel__CxvMultiMapOption_Display_Symmetric", Value = "MMComboBox2_1_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "MMComboBox2_1_gammabasis", Value = "SYMMETRIC"}}}
            },
            IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.REAC3"}
        });

        /// <summary>
        /// These properties have no setters, so values are reached only through GetValue with the
        /// matching declaration. Each property name must equal the nameof passed at registration so
        /// that the two stay linked.
        /// </summary>
        public object cboHydrateCheck_MultiMap
        {
            get { return GetValue(cboHydrateCheck_MultiMap_Property); }
        }

        public object lbtuTApp_var1
        {
            get { return GetValue(lbtuTApp_var1_Property); }
        }

        public object cboConcentrationBasis_MultiMap
        {
            get { return GetValue(cboConcentrationBasis_MultiMap_Property); }
        }

        public object MMComboBox2_1_MultiMap
        {
            get { return GetValue(MMComboBox2_1_MultiMap_Property); }
        }
    }
}
