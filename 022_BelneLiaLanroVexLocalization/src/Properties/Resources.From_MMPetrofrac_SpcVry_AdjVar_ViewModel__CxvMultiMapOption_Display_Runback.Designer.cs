namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Runback {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Runback", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_product_flow_rate {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_product_flow_rate", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_API_gravity__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_API_gravity__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_1160_temperature_at_10_mmHg__dry {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_1160_temperature_at_10_mmHg__dry", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D1160_temperature_at_10_mmHg__dr {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D1160_temperature_at_10_mmHg__dr", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__liquid_vol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__liquid_vol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__weight_bas {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature__dry__weight_bas", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__weight {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_ASTM_D86_temperature_gap__dry__weight", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Feed {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Feed", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Flash_point__API_correlation__dry_bas {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Flash_point__API_correlation__dry_bas", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fractional_overflash {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_fractional_overflash", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_ratio {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_ratio", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fractional_overflash {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_fractional_overflash", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_ratio {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_ratio", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_recovery {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Mole_recovery", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Pour_point__API_correlation__dry_basi {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Pour_point__API_correlation__dry_basi", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Product_4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Refractive_index__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Refractive_index__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Reid_vapor_pressure__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Specific_gravity__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Specific_gravity__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Standard_liquid_density__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Standard_liquid_density__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_fractional_overflash {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_fractional_overflash", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry__ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry__", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry___1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature__dry___1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_True_boiling_point_temperature_gap__d_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__l {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__l", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__w {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vacuum_temperature_at_10_mmHg__dry__w", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Watson_UOP_K_factor__dry_basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_ViewModel__CxvMultiMapOption_Display_Watson_UOP_K_factor__dry_basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capaci", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Effici_ViewModel__CxvMultiMapOption_Display_Murphree {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Effici_ViewModel__CxvMultiMapOption_Display_Murphree", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", resourceCulture);
            }
        }
    }
}
