namespace BelneLia.LanroVex.Localization
{
    public partial class HMSResources {

        public static string IDS_HMS_nostlab {
            get {
                return ResourceManager.GetString("IDS_HMS_nostlab", resourceCulture);
            }
        }
        
        public static string IDS_HMS_not_enough_streams {
            get {
                return ResourceManager.GetString("IDS_HMS_not_enough_streams", resourceCulture);
            }
        }
        
        public static string IDS_HMS_novarindo {
            get {
                return ResourceManager.GetString("IDS_HMS_novarindo", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1015", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1020", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1025", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1030", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1035", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1065", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1070", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1075", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1210", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1220", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1610", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1615", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1620", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1625", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1630", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1670", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1680", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1705", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1710", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1755", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1855 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1855", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1860", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_1955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_1955", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2005", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2010", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2055", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2060", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2800", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2850", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2900", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2905", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2950", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2955", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_2960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_2960", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3000", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3050", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3360", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3365", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3455 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3455", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3460 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3460", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3465 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3465", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3510 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3510", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3515 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3515", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3520 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3520", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3525 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3525", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3530 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3530", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3535 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3535", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3555 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3555", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3560 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3560", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3565 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3565", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3570 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3570", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3575 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3575", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3755", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_ALLUNIFS_UNIF_ALL_3760 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_ALLUNIFS_UNIF_ALL_3760", resourceCulture);
            }
        }
    }
}
