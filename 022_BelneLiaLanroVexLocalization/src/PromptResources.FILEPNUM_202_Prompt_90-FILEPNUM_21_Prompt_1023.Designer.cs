namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_202_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_202_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_202_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_203_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_203_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_204_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_204_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_209_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_209_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1001 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1002 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1003 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1003", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1004 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1004", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1005 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1005", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1006 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1006", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1007 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1007", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1008 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1009 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1010 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1011 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1011", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1012 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1012", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1013 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1013", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1014 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1014", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1015 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1015", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1016 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1016", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1017 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1017", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1018 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1018", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1019 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1019", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1020 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1020", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1021 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1021", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_1023", resourceCulture);
            }
        }
    }
}
