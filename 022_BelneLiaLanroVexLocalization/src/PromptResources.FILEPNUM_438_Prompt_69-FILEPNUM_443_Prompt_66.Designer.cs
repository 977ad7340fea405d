namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        public static global::System.String FILEPNUM_438_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_69", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_7", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_70", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_71", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_72", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_73", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_74", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_75", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_76", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_77", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_78", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_79", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_8", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_80", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_438_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_438_Prompt_9", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_1", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_10", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_11", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_12", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_13", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_14", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_15", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_16", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_2", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_3", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_4", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_5", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_6", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_7", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_8", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_440_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_440_Prompt_9", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_1", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_10", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_11", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_12", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_13", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_14", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_15", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_16", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_17", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_18", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_19", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_199", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_2", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_20", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_200", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_21", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_22", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_23", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_24", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_25", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_26", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_27", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_28", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_29", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_3", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_30", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_31", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_32", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_33", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_34", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_35", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_36", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_37", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_38", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_39", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_4", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_40", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_41", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_42", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_43", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_44", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_45", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_46", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_47", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_48", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_49", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_5", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_50", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_51", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_52", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_53", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_54", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_55", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_56", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_57", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_58", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_59", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_6", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_60", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_61", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_62", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_63", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_64", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_66", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_7", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_70", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_75", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_8", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_441_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_441_Prompt_9", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_1", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_10", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_100", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_101", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_102", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_103", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_104", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_105", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_106", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_107", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_108", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_109", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_11", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_110", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_111", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_112", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_113", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_114", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_115", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_116", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_117", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_118", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_119", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_12", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_120", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_121", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_13", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_14", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_15", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_16", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_17", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_18", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_19", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_2", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_20", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_21", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_22", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_23", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_24", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_25", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_26", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_27", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_28", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_29", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_3", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_30", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_31", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_32", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_33", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_34", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_35", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_36", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_37", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_38", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_39", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_4", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_40", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_41", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_42", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_43", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_44", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_45", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_46", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_47", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_48", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_49", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_5", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_50", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_51", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_52", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_53", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_54", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_55", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_56", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_57", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_58", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_59", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_6", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_60", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_61", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_62", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_63", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_64", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_65", resourceCulture);
            }
        }
        
        public static global::System.String FILEPNUM_443_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_443_Prompt_66", resourceCulture);
            }
        }
    }
}
