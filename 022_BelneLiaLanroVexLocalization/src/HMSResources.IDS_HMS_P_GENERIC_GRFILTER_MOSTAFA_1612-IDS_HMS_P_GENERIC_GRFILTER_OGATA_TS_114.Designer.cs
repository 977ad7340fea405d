namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {

        /// <summary>
        ///   Looks up a localized string similar to Grín filter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1612 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1612", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1613 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1613", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Twist of Thread filament (turns/m).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1614 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1614", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Whether twist is S or Z.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1615", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diameter of Yarn (wire part) raw materials.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1616 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1616", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diameter of Yarn (Copper wire part) raw materials.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1617 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1617", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The width of the tube mill.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1618 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1618", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The inner diameter of the tube produced.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1619 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1619", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width of Ultimate Yarn (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1627 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1627", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Length of Ultimate Yarn (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1628 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1628", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assumed Distance between the rollers (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1629 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1629", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Length of Ultimate Yarn (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1633 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1633", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thickness of Ultimate Yarn (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1634 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1634", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minimum thickness for After press (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1635 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1635", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum thickness for After press (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1636 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1636", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tensile elongation Yarn (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1637 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1637", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tensile Strength of Yarn (N/mm2 or MPa).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1638 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1638", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Length of the Ultimate Lay Cable 45 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1639 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1639", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Twist of Thread filament bvt (turns/m).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1640 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1640", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Whether twist is S or Z.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1641 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1641", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width of Yarn (Ultimate) buch (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1642 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1642", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Inner (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1701 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1701", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Apex (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1702 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1702", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Countable Distance = D_Ur-ul .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1703 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1703", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to length of Trending in the Mateval IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1704 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1704", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Inner (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1705", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Apex (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1706 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1706", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Countable Distance = D_Ur-ul .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1707 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1707", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to length of Trending in the Mateval IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1708 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1708", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Inner 2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1709 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1709", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber Apex 2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1710", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Countable Distance 2 = D_Ur-ul_2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1711 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1711", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to length of Trending in the Mateval IN 2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1712 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1712", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Yarn of Lay UH (mm)= Iul-l.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1714 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1714", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of Yarn of Lay U_Ul (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1715 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1715", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length the yarn of Ult Lay Wol (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1716 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1716", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of yarn between polies of Breaker mill Bsl (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1717 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1717", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of yarn between polies of Breaker mill Bsl (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1718 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1718", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Whether twist is S or Z.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1719 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1719", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1720 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1720", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to DistanceCountable Ultimate layer(mm) = D_ul.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1721 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1721", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Cap2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1722 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1722", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer cushion (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1723 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1723", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to length of Trending (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1724 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1724", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Inner (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1725 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1725", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer apex (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1726 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1726", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Countable Distance  = Di URul.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1727 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1727", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length the yarn of Ult Lay Wol (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1728 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1728", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of yarn between polies of Breaker mill Bsl (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1729 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1729", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of yarn between polies of Breaker mill Bsl (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1730 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1730", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Whether twist is S or Z.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1731 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1731", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer The top (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1732 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1732", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Inner (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1801 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1801", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer Apex (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1802 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1802", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Countable Distance (mm) = D_Ur-ul .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1803 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1803", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Trending in the Mateval IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1805 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1805", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Header of tyre.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1806 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1806", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Trending in the Printer IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1810 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1810", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of the yarn of Protector layer (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1811 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1811", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Ultimate yarn of Protector layer (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1812 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1812", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Rope length (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1815 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1815", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to pitch of rope (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1817 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1817", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Whether twist is S or Z.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1818 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1818", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Distance between filament (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1819 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1819", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Height of Before S11 or After S12 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1820 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1820", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Width of nozzle before S11 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1821 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1821", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Velocity nozzle before S11 (mm / s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1822 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1822", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Cross Velocity nozzle of tyre before S11(mm / s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1823 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1823", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tensile elongation of Rope (Ultimate).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1825 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1825", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tensile Strength of Rope (Ultimate) (N/mm2 or MPa).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1826 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1826", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Regional stretching force of rope is obtained according to the standards related to the ISO37 or ISO 6892 (Ultimate.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1827 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1827", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of yarn Ultimate BSL (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1828 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1828", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Yarn Length of Triangle in the MAX WIND I (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1829 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_1829", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Yarn Length of the Ultimate Lay Cable 8 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2002 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2002", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Distance Countable of layer 2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2003 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2003", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Lay Eqp Some 3 Before (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2006", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Width of Nozzle Lay Eqp Some 3 Before (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2008 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2008", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Velocity Nozzle Lay Eqp Some 3 Before (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2009 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2009", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Cross velocity Nozzle Lay Eqp Some 3 Before (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2010", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tensile elongation of Rope (Ultimate).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2011 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2011", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tensile Strength of Rope (Ultimate) (N/mm2 or MPa).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2012 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2012", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The length of the nozzle that captures the yarn from one pulley and moves it towards the next pulley is shown in this column (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2015", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The width of the nozzle that takes the yarn from one pulley and transfers it to the next pulley is shown in this column (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2016 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2016", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The velocity of the nozzle that moves the yarn from one pulley to the next pulley is shown in this column (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2017 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2017", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to The cross velocity of the nozzle that moves the yarn from one pulley to the next pulley is shown in this column (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2018 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2018", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Lay Eqp Some 3 Before (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2022 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2022", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Width of Nozzle Lay Eqp Some 3 Before (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2023 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2023", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Velocity Nozzle Lay Eqp Some 3 Before (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2024 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2024", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Cross velocity Nozzle Lay Eqp Some 3 Before (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2025", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to SubHeader of Tyre.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2033 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2033", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of rubber layer which used in the Mateval after Machine II.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2043 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2043", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to which frames change by fixed polies.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2048 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2048", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Velocity Conveyor Intermediate Rubber (mm/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2051 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2051", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Header of tyre.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2055", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Diameter of yarn Rubber.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2056 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2056", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to UD Top Assm Rubber (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2057 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2057", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Belt in the Bead Wire IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2059 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2059", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TotalLayer Holer.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2063 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2063", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to UD Rubber Top Rib (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2068 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2068", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Trending in the Bead Wire IN 2 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2070", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Belt in the SEBP IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2075", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Ultimate Lay yarn mill P38.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2077 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2077", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Triangle in the SEBP IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2078 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2078", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Yarn in the SA2 IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2084 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2084", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Thickness of Rubber Layer ApexI1 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2088 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2088", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Yarn in the SEBP IN (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2091 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2091", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to DistanceCountable of Layer Ultimate (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2098 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2098", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of the Ultimate Lay Cable 47 (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2103", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Length of Yarn of Lay UH (mm).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_MOSTAFA_2107", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Ogata Transfom.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Second initial moment of inertia I2.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_100", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Second parity k2.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_101", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Counter-torque co efficient fm.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_102", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Specific Aspect Ratio.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_103", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Was torsion vibration considered for Yarn to the final measurement?.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_104", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to W Turns per second (1/s).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_105", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Modelized Cost (US$).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_106", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Ed Equation for Yarn Limit between Direction of Twist Z and S in db.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_107", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Ip Equation for Yarn Limit between Direction of Twist Z and S in db.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_108", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Tensile force at M-curve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_109", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Diameter of Yarn (wire part) raw materials.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_110", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Side pressure woth outer diameter of fly.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_111", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Diameter of Yarn (Cable part) raw materials.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_112", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to ollowing examples of the Rotational speed of the bobbin Nbob (min1).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_113", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Revolving Speed of Balloon Limitation (min1).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_OGATA_TS_114", resourceCulture);
            }
        }
    }
}
