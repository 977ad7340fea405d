/*
 * Declares the bindable properties behind a form page that edits two parallel groups of
 * correlation settings, one under the TGC data paths and one under the PGC data paths. Each group
 * has three parts. A group box is enabled by a logical test on a CC Nodes entry. A collection
 * combo chooses or creates a correlation ID and stores it in a parameter. Multi-map combo boxes
 * have data paths that end in that parameter. The static declarations are registered per type, and
 * the instance getters read the current values through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatCor_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The first group box's enabled state follows the logical test on TGENCOR; MMFrame2_state
        /// below does the same with PGENCOR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TGENCOR" } });
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var2), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvParameterProperty { Parameter = "tgc_id" });
        /// <summary>
        /// Lists the entries of TGC_CHARLENG; creating a new entry asks for its ID with the
        /// Correlation ID: prompt, and TSPECGC is given as its complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var1), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.TGC_CHARLENG", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Correlation ID:", CreateNewPromptResourceKey = "MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", CompletePaths = { "TSPECGC" } });
        /// <summary>
        /// Maps four display choices to a keyword stored at TGC_CHARLENG.@tgc_id; for example,
        /// choosing Column Diameter writes COLUMN-DIA for the currently selected tgc_id, while the
        /// option's own Value string only names the option.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.TGC_CHARLENG.@tgc_id" } },
            Options =
            {
                new CxvMultiMapOption { Display="Weir Length", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Length", Value="MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "WEIR-LENG" } } },
                new CxvMultiMapOption { Display="Weir Height", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Weir_Hight", Value="MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "WEIR-HGHT" } } },
                new CxvMultiMapOption { Display="Column Diameter", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter", Value="MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "COLUMN-DIA" } } },
                new CxvMultiMapOption { Display="Unit Length", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Unit_Length", Value="MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "UNIT-LENG" } } },
            },
        });
        /// <summary>
        /// Same pattern under TGC_LIQVELO and keyed by the same tgc_id, so one ID selection drives
        /// both combo boxes: Superficial stores SUPERFICIAL and Horizontal stores HORIZONTAL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_MultiMap), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Input.TGC_LIQVELO.@tgc_id" } },
            Options =
            {
                new CxvMultiMapOption { Display="Superficial", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Superficial", Value="MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "SUPERFICIAL" } } },
                new CxvMultiMapOption { Display="Horizontal", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Horizontal", Value="MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "HORIZONTAL" } } },
            },
        });
        /// <summary>
        /// Tests PGENCOR independently of TGENCOR, so each group box can be enabled without the
        /// other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PGENCOR" } });
        /// <summary>
        /// Three choices stored at PGC_CHARLENG.@pgc_id; COLUMN-DIA also appears in the TGC list
        /// but under a different path and parameter, and this resource key ends in _1 to stay
        /// distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.PGC_CHARLENG.@pgc_id" } },
            Options =
            {
                new CxvMultiMapOption { Display="Inverse of specific area", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Inverse_of_specific_area", Value="MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "INV-SAREA" } } },
                new CxvMultiMapOption { Display="Equivalent diameter", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Equivalent_diameter", Value="MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "EQVL-DIAM" } } },
                new CxvMultiMapOption { Display="Column Diameter", DisplayResourceKey="MMRadfrac_RatCor_Option_ViewModel__CxvMultiMapOption_Display_Column_Diameter_1", Value="MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "COLUMN-DIA" } } },
            },
        });
        /// <summary>
        /// Plays the same role for the PGC paths as tgc_id does for the TGC paths, receiving
        /// MMAdvCombo2_var1's selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo2_var2), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvParameterProperty { Parameter = "pgc_id" });
        /// <summary>
        /// Collection combo over PGC_CHARLENG with PSPECGC as its complete path; the prompt text
        /// matches the TGC one but has its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMAdvCombo2_var1), typeof(MMRadfrac_RatCor_Option_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.PGC_CHARLENG", SelectedItemBinding = "MMAdvCombo2_var2.Value", CreateNewPrompt = "Correlation ID:", CreateNewPromptResourceKey = "MMRadfrac_RatCor_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID__1", CompletePaths = { "PSPECGC" } });
        /// <summary>
        /// Registrations use nameof on these accessors, so renaming one changes its registered
        /// name, and string references such as MMAdvCombo1_var2.Value and the markup bindings must
        /// change with it.
        /// </summary>
        public object MMFrame1_state => GetValue(MMFrame1_state_Property);
        public object MMAdvCombo1_var2 => GetValue(MMAdvCombo1_var2_Property);
        public object MMAdvCombo1_var1 => GetValue(MMAdvCombo1_var1_Property);
        public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);
        public object MMComboBox3_MultiMap => GetValue(MMComboBox3_MultiMap_Property);
        public object MMFrame2_state => GetValue(MMFrame2_state_Property);
        public object MMComboBox2_MultiMap => GetValue(MMComboBox2_MultiMap_Property);
        public object MMAdvCombo2_var2 => GetValue(MMAdvCombo2_var2_Property);
        public object MMAdvCombo2_var1 => GetValue(MMAdvCombo2_var1_Property);
    }
}
