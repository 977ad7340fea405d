namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1564 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1564", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 1 {0} &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1565 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1565", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 1 {0}, &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1566 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1566", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1567 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1567", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1568 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1568", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1569 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1569", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 8.
        /// </summary>
        public static string FILEPNUM_108_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1570 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1571 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report prompt1 &apos;{0}&apos; Dummy report prompt2 &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1572 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1572", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1573 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1573", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1574 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1574", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message. 
        ///Second line.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1575 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1575", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1576 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1576", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 18.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1577 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1577", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 19.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1578 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1578", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1579 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1579", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1580 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1580", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1581 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1581", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1582 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1582", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1583 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1583", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message #1 #3 #5 #7.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1584 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1584", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1585 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1585", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1586 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1586", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard block report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1587 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1587", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard block report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1588 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1588", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard block report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1589 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1589", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 6.
        /// </summary>
        public static string FILEPNUM_108_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 1.
        /// </summary>
        public static string FILEPNUM_108_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1702 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1703 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1703", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1705 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1705", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1706 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1706", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1707 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1707", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 2..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1708 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1709 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is deletion acceptable.
        /// </summary>
        public static string FILEPNUM_108_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 3.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1710 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1710", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 4.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1711 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 5.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1712 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1713 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1713", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1714 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1714", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 13.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1715 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1715", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 14.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1716 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1716", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1717 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1718 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1718", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1719 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1719", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1720 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message #1 #2 #3.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1721 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message:																											.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1722 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1723 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1723", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1724 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1724", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1725 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1725", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1. The fifth item in the list has been copied to the column at the end of the aggregated list..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1726 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1726", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2. Width of each item is {0} under specifier settings dialog &apos;Document&apos; tab..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1727 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1727", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1728 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1728", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1729 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -e.
        /// </summary>
        public static string FILEPNUM_108_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1730 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1731 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1732 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1733 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1734 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1735 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1736 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1736", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1737 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1737", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 11.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1738 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1738", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 12.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1739 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1739", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1740 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1740", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1741 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1742 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1743 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1743", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1744 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1744", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1745 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1745", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1746 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1746", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1747 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1747", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1748 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1748", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1749 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1749", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 9.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1750 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1750", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 21.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1751 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1751", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 22.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1752 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1752", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 23.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1753 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1753", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 24.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1754 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1754", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1755 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1755", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1756 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1756", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1757 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1757", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1758 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1758", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1759 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1759", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1760 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1760", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1761 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1761", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1762 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1762", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Column.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1763 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1763", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnitOperation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1764 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1764", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositions.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1765 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1765", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregated Column Name.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1766 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1766", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AggregateBy List.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1767 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Operation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1768 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1768", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositions Column Name.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1769 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1769", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregated Column Name.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1770 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column for Compositions.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1771 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1771", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregated By.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1772 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1772", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column for Compositions.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1773 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1773", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saleable.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1774 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1774", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Group ID.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1775 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1775", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ComponentAttributes.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1776 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1776", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assay data for variable.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1777 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1777", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substream in report file.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1778 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1778", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1779 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1779", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some errors generated while Sulfur Recovery Unit input translator..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1780 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1780", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert after.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1781 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1781", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert before.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1782 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1782", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert new.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1783 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1783", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available Columns.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1784 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1784", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available Columns.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1785 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1785", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1786 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1786", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1787 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1787", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1788 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1788", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message di...
        /// </summary>
        public static string FILEPNUM_108_Prompt_1789 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1789", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1790 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1790", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1791 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1791", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1792 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1792", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1793 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1793", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1794 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1794", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1795 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1795", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1796 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1796", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1797 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1797", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message..
        /// </summary>
        public static string FILEPNUM_108_Prompt_1798 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1798", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1799 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1799", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message 7.
        /// </summary>
        public static string FILEPNUM_108_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1800 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1801 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1801", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1802 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1802", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1803 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1803", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1804 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1804", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1805 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1805", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1806 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1806", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1807 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1807", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1808 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1808", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The simulator has been checking consistency between user specified global bulk inerts and user specified RCYC component.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1809 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1809", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1810 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1810", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1811 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1811", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1812 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1812", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1814 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1814", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos; &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1815 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1815", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1816 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1816", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1817 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1817", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1818 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1818", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos; &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1819 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1819", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report message &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1820 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1820", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1821 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1821", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report .
        /// </summary>
        public static string FILEPNUM_108_Prompt_1822 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1822", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1823 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1823", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1824 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1824", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1825 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1825", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1826 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1826", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1827 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1827", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1828 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1828", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1829 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1829", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1830 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1831 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1832 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1833 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1834 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy report.
        /// </summary>
        public static string FILEPNUM_108_Prompt_1835 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_1835", resourceCulture);
            }
        }
    }
}
