namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {

        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Down {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Down", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Mixed_Throughout_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Unmixed_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Up {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Up", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_1_Cr_1_2_Mo {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_1_Cr_1_2_Mo", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_13_Chromium {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_13_Chromium", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_15_Chromium {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_15_Chromium", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_17_Chromium {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_17_Chromium", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_18 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_18", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_19 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_19", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_2_1_4_Cr__1_Mo {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_2_1_4_Cr__1_Mo", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_20 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_20", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_21 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_21", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_22 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_22", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_23 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_23", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_24 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_24", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_25 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_25", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_26 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_26", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_27 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_27", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_28 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_28", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_29 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_29", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_3_1_2_Nickel {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_3_1_2_Nickel", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_30 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_30", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_31 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_31", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_32 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_32", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_33 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_33", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_34 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_34", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_35 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_35", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_36 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_36", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_37 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_37", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_38 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_38", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_39 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_39", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_5_Cr_1_2_Mo {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_5_Cr_1_2_Mo", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_7_Cr_1_2_Mo {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_7_Cr_1_2_Mo", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_70_30_Cu_Ni {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_70_30_Cu_Ni", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_9_Cr_1_Mo {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_9_Cr_1_Mo", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_90_10_Cu_Ni {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_90_10_Cu_Ni", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Actual {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Actual", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Admiralty_Brass {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Admiralty_Brass", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_3003 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_3003", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_6061 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_6061", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Bare_tubes {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Bare_tubes", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_C_1_2_Mo_Steel {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_C_1_2_Mo_Steel", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Carbon_Steel {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Carbon_Steel", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Copper {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Copper", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Finned_tubes {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Finned_tubes", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Naval_Brass {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Naval_Brass", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_400 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_400", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_Fe_600 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_Fe_600", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Alloy_800 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Alloy_800", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Mo_Cu_Alloy_825 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Mo_Cu_Alloy_825", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Alloy_B {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Alloy_B", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Cr_Alloy_C_276 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Cr_Alloy_C_276", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nickel_200 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nickel_200", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nominal {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nominal", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_square {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_square", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_triangle {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_triangle", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Square {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Square", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Titanium {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Titanium", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_300_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_300_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_304_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_304_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_316_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_316_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_317_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_317_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_321_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_321_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_347_SS {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_347_SS", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Triangle {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Triangle", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_height_ {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_height_", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_root_mean_diameter_ {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_root_mean_diameter_", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_thickness_ {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Fin_thickness_", resourceCulture);
            }
        }
        
        public static string MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Number_of_fins_per_unit_length_ {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tufins_ViewModel__CxvMultiMapOption_Display_Number_of_fins_per_unit_l" +
                        "ength_", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetran_File_ViewModel_SelectEDRInputFile {
            get {
                return ResourceManager.GetString("MMHeatx_Hetran_File_ViewModel_SelectEDRInputFile", resourceCulture);
            }
        }
        
        public static string MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile {
            get {
                return ResourceManager.GetString("MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Caculated {
            get {
                return ResourceManager.GetString("MMHeatx_Input_HTFS_ViewModel__CxvMultiMapOption_Display_Caculated", resourceCulture);
            }
        }
    }
}
