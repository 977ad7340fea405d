namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1210", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1220", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1250", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1300", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1350", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1400", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1405", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1450", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1500", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1505", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1550", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1600", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1605", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1610", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1615", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1620", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1625", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1630", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1650", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1655", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1660", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1670", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1680", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1700", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1705", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1710", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1750", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1755", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1800", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1850", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1855 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1855", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1860", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1900", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1905", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1950", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1955", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2000", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2005", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2010", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2050", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2055", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2060", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2100", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2105", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2150", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2200", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2250", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2255", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2260", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2300", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2350", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2400", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2405", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2450", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2500", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2550", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2600", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2650", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2655", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2660", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2700", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2750", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2800", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2850", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2900", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2905", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2950", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2955", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_2960", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3000", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3050", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3100", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3150", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3200", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3250", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3300", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3350", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3355", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3360", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3365", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3400", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3405", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3410", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3450", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3455 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3455", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3460 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3460", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3465 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3465", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3550", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3555 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3555", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3560 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3560", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3565 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3565", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3570 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3570", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3575 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3575", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3600", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3605", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3750", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3755", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3760 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3760", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3800", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3810 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3810", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3820 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3820", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3830 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3830", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3840 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3840", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3850", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3860 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3860", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3870 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3870", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3895 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3895", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3900", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3905 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3905", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3910 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3910", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3915 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3915", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3920 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3920", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3925 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3925", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3930 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3930", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3935 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3935", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3940 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3940", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3965 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3965", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3970 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3970", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3990 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_3990", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4000", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4005", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_4010", resourceCulture);
            }
        }
    }
}
