#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5235 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5235", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5240 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5240", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5245 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5245", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5265 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5265", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5270 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5270", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5275 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5275", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5280 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5280", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5285 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5285", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5290 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5290", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5295 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5295", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5305 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5305", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5310 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5310", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5315 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5315", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5320 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5320", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5325 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5325", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5330 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5330", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5335 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5335", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5340 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5340", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5345 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5345", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5360", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5365", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5370 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5370", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5375 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5375", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5380 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5380", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5385 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5385", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5390 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5390", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5395 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5395", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5415 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5415", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5420 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5420", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5425 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5425", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5430 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5430", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5435 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5435", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5440 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5440", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5445 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5445", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5455 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5455", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5460 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5460", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5465 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5465", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5470 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5470", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5475 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5475", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5480 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5480", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5485 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5485", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5490 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5490", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5495 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5495", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5500", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5505", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5510 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5510", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5515 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5515", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5520 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5520", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5525 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5525", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5530 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5530", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5535 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5535", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5540 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5540", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5545 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5545", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5550", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5555 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5555", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5560 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5560", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5565 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5565", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5570 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5570", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5575 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5575", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5580 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5580", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5585 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5585", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5590 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5590", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5595 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5595", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5600", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5605", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5610", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5615", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5620", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5625", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5630", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5635 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5635", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5640 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5640", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5645 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5645", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5650", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5655", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5660", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5665 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5665", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5670", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5675 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5675", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5680", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5685 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5685", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5690 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5690", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5695 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5695", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5705", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5710", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5715 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5715", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_JOBACK_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_JOBACK_135", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
