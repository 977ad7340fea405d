namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions
{
    /// <summary>
    /// Resource keys of the localized option texts; each key is its own name in the localization resources.
    /// </summary>
    public static class MMLocalizationResourceKey
    {
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid_1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid_1";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases_ = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases_";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__1";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists_ = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists_";
        public const string MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists__1 = "MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists__1";
    }
}
