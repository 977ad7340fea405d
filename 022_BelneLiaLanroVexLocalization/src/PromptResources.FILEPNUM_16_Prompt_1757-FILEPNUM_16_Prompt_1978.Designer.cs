namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_16_Prompt_1757 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1757", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1758 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1758", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1759 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1759", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_176", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1760 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1760", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1761 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1761", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1762 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1762", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1763 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1763", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1764 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1764", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1765 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1765", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1766 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1766", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1767 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1767", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1768 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1768", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1769 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1769", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_177", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1770 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1770", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1771 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1771", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1772 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1772", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1773 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1773", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_178", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1780 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1780", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1782 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1782", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1783 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1783", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1784 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1784", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1785 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1785", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1786 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1786", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1787 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1787", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1788 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1788", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1789 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1789", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_179", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1790 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1790", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1791 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1791", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1792 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1792", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1793 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1793", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1794 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1794", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1795 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1795", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1796 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1796", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1797 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1797", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1798 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1798", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1799 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1799", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_18", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_180", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1800 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1800", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1801 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1801", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1802 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1802", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1803 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1803", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1804 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1804", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1805 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1805", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1806 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1806", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1807 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1807", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1808 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1808", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1809 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1809", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_181", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1810 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1810", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1811 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1811", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1812 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1812", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1813 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1813", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1814 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1814", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1815 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1815", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1816 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1816", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1817 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1817", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1818 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1818", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1819 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1819", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_182", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1820 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1820", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1821 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1821", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1822 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1822", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1823 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1823", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1824 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1824", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1825 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1825", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_183", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1832 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1832", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1833 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1833", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1834 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1834", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1835 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1835", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1836 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1836", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1837 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1837", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1838 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1838", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1839 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1839", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_184", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1841 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1841", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1846 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1846", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1847 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1847", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1848 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1848", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1849 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1849", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_185", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1850 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1850", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1851 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1851", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1852 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1852", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1853 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1853", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1854 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1854", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1855 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1855", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1856 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1856", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1857 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1857", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1859 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1859", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_186", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1860 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1860", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1861 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1861", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1862 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1862", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1863 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1863", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1864 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1864", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1865 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1865", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1868 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1868", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1869 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1869", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_187", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1870 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1870", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_188", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1880 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1880", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1881 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1881", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1882 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1882", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1883 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1883", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1884 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1884", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1885 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1885", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1886 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1886", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1887 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1887", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1888 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1888", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1889 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1889", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_189", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1890 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1890", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1891 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1891", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1892 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1892", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1893 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1893", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1894 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1894", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1895 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1895", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1896 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1896", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1897 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1897", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1898 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1898", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1899 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1899", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_19", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_190", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1900 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1900", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1901 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1901", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1902 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1902", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1903 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1903", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1904 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1904", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1905 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1905", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1906 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1906", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1909 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1909", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_191", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1910 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1910", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1911 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1911", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1912 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1912", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1913 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1913", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1914 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1914", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1915 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1915", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1916 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1916", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1917 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1917", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1919 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1919", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_192", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1920 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1920", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1921 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1921", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1922 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1922", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1923 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1923", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1924 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1924", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1925 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1925", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1926 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1926", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_193", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_194", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_195", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_196", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1960 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1960", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1961 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1961", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1962 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1962", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1963 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1963", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1964 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1964", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1965 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1965", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1966 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1966", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1967 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1967", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1968 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1968", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1969 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1969", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_197", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1970 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1970", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1971 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1971", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1972 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1972", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1973 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1973", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1974 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1974", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1975 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1975", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1976 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1976", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1977 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1977", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_1978 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1978", resourceCulture);
            }
        }
    }
}
