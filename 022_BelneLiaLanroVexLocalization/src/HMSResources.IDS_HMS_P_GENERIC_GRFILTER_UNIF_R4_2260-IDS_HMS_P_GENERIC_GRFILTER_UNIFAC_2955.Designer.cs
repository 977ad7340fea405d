namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2955", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_2960", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3360", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3365", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_R4_3450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1015", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1020", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1025", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1030", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1035", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1065", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1070", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1075", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1210", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1220", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1610", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1615", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1620", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1625", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1630", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1670", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1680", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1705", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1710", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1755", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1855 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1855", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_1955", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2415 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2415", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIFAC_2955", resourceCulture);
            }
        }
    }
}
