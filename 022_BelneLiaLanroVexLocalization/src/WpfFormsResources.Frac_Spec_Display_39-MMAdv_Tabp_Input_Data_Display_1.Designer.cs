namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        public static string Frac_Spec_Display_39 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_39", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_4 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_4", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_40 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_40", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_41 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_41", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_42 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_42", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_43 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_43", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_44 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_44", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_45 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_45", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_46 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_46", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_47 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_47", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_48 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_48", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_49 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_49", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_5 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_5", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_50 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_50", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_51 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_51", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_52 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_52", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_53 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_53", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_54 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_54", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_55 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_55", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_56 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_56", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_57 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_57", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_58 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_58", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_59 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_59", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_6 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_6", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_60 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_60", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_61 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_61", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_62 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_62", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_63 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_63", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_64 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_64", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_65 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_65", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_66 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_66", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_67 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_67", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_68 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_68", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_69 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_69", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_7 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_7", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_70 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_70", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_71 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_71", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_72 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_72", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_73 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_73", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_74 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_74", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_75 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_75", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_76 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_76", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_77 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_77", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_78 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_78", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_79 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_79", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_8 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_8", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_80 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_80", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_81 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_81", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_82 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_82", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_83 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_83", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_84 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_84", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_85 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_85", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_86 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_86", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_87 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_87", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_88 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_88", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_89 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_89", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_9 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_9", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_90 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_90", resourceCulture);
            }
        }
        
        public static string Frac_Spec_Display_91 {
            get {
                return ResourceManager.GetString("Frac_Spec_Display_91", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_0 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_0", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_1 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_1", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_10 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_10", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_11 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_11", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_12 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_12", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_13 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_13", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_14 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_14", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_15 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_15", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_16 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_16", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_17 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_17", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_18 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_18", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_19 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_19", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_2 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_2", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_20 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_20", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_21 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_21", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_22 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_22", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_23 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_23", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_24 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_24", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_25 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_25", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_26 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_26", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_27 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_27", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_28 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_28", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_29 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_29", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_3 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_3", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_30 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_30", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_31 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_31", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_32 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_32", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_33 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_33", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_34 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_34", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_35 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_35", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_36 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_36", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_37 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_37", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_38 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_38", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_39 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_39", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_4 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_4", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_40 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_40", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_41 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_41", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_42 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_42", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_43 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_43", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_44 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_44", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_45 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_45", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_46 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_46", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_47 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_47", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_5 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_5", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_6 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_6", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_7 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_7", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_8 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_8", resourceCulture);
            }
        }
        
        public static string Frac_streams_Display_9 {
            get {
                return ResourceManager.GetString("Frac_streams_Display_9", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_0 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_0", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_1 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_1", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_10 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_10", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_11 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_11", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_12 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_12", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_13 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_13", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_14 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_14", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_15 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_15", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_2 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_2", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_3 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_3", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_4 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_4", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_5 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_5", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_6 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_6", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_7 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_7", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_8 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_8", resourceCulture);
            }
        }
        
        public static string Frac_Vary_Display_9 {
            get {
                return ResourceManager.GetString("Frac_Vary_Display_9", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_0 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_0", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_1 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_1", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_2 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_2", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_3 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_3", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_4 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_4", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_5 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_5", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_6 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_6", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_CompList_Display_7 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_CompList_Display_7", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_CreateNewPrompt_24 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_CreateNewPrompt_24", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_10 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_10", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_11 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_11", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_12 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_12", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_13 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_13", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_14 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_14", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_15 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_15", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_16 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_16", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_17 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_17", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_18 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_18", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_19 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_19", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_20 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_20", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_21 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_21", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_22 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_22", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_23 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_23", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Display_9 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Display_9", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_0 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_1 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_2 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_3 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_4 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_5 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_6 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_7 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMACMModel_Blocko_SFlash_Prompt_8 {
            get {
                return ResourceManager.GetString("MMACMModel_Blocko_SFlash_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_ModVars_Display_0 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_ModVars_Display_0", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_ModVars_Display_1 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_ModVars_Display_1", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_Display_0 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_Display_0", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_Display_1 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_Display_1", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_Display_2 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_Display_2", resourceCulture);
            }
        }
        
        public static string MMACMUser_Input_UserVars_Display_3 {
            get {
                return ResourceManager.GetString("MMACMUser_Input_UserVars_Display_3", resourceCulture);
            }
        }
        
        public static string MMACMUser3_Setup_Variables_Display_0 {
            get {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_Display_0", resourceCulture);
            }
        }
        
        public static string MMACMUser3_Setup_Variables_Display_1 {
            get {
                return ResourceManager.GetString("MMACMUser3_Setup_Variables_Display_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_0 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_0", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_10 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_10", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_11 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_11", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_12 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_12", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_13 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_13", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_14 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_14", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_2 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_2", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_3 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_3", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_4 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_4", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_5 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_5", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_6 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_6", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_7 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_7", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_8 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_8", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Assay_Display_9 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Assay_Display_9", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_0 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_0", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_1 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_1", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_2 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_2", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_3 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_3", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_4 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_4", resourceCulture);
            }
        }
        
        public static string MMADAset_Analys_Blend_Display_5 {
            get {
                return ResourceManager.GetString("MMADAset_Analys_Blend_Display_5", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_Display_0 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_Display_0", resourceCulture);
            }
        }
        
        public static string MMAdv_Tabp_Input_Data_Display_1 {
            get {
                return ResourceManager.GetString("MMAdv_Tabp_Input_Data_Display_1", resourceCulture);
            }
        }
    }
}
