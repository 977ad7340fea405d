namespace BelneLia.LanroVex.Localization {
    #pragma warning disable 1591

    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2960", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3360", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3365", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3510 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3510", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3515 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3515", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3520 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3520", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3525 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3525", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3530 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3530", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3535 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3535", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3555 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3555", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3560 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3560", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3565 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3565", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3570 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3570", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3575 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3575", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3755", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3760 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3760", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3810 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3810", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3820 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3820", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3830 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3830", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3840 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3840", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3870 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3870", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3880 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3880", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3890 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3890", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3910 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3910", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3965 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3965", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3970 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_3970", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4165", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4170", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4175 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4175", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4180 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4180", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4185 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4185", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4190 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4190", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4195 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4195", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_4210", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_146 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_146", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_147 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_147", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_148 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_148", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_149 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_149", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_151 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_151", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_152 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_152", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_VANKREV_153 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_VANKREV_153", resourceCulture);
            }
        }
    }
    #pragma warning restore 1591
}
