namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_911_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_911_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_911_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_911_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_912_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_912_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_913_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_913_Prompt_7", resourceCulture);
            }
        }

        public static string FILEPNUM_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_914_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_914_Prompt_9", resourceCulture);
            }
        }

        public static string FILEPNUM_915 {
            get {
                return ResourceManager.GetString("FILEPNUM_915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_915_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_915_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_916_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_916_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_917_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_917_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_917_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_917_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_917_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_917_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_917_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_917_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_918_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_918_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_919_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_919_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_919_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_919_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_919_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_919_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_92_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_92_Prompt_4", resourceCulture);
            }
        }
    }
}
