namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_930_Prompt_845 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_846 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_847 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_848 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_849 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_859 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_860 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_862 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_865 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_866 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_867 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_868 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_869 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_870 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_871 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_872 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_873 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_876 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_876", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_877 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_878 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_879 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_880 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_881 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_882 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_883 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_883", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_884 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_884", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_885 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_885", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_886 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_886", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_887 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_887", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_888 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_888", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_889 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_889", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_890 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_890", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_891 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_891", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_892 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_892", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_893 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_893", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_894 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_894", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_895 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_895", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_896 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_896", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_897 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_897", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_898 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_898", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_899 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_899", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_901 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_901", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_902 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_907 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_907", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_908 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_908", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_909 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_909", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_910 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_910", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_911 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_911", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_912 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_912", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_913 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_913", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_915 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_916 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_916", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_917 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_917", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_918 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_918", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_919 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_919", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_920 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_920", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_921 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_921", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_922 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_922", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_924 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_924", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_925 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_925", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_926 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_926", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_927 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_927", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_928 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_928", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_929 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_929", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_930 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_930", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_931 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_931", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_932 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_932", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_933 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_933", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_934 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_934", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_935 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_935", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_936 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_936", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_937 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_937", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_938 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_938", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_939 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_939", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_940 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_940", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_941 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_941", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_942 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_942", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_943 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_943", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_944 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_944", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_945 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_945", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_946 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_946", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_947 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_947", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_948 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_948", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_949 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_949", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_950 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_950", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_951 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_951", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_952 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_952", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_953 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_953", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_954 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_954", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_955 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_955", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_956 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_956", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_957 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_957", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_958 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_958", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_959 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_959", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_960 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_960", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_961 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_961", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_962 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_962", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_963 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_963", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_964 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_964", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_965 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_965", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_966 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_966", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_967 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_967", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_968 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_968", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_969 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_969", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_970 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_970", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_971 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_971", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_972 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_972", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_973 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_973", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_974 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_974", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_975 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_975", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_976 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_976", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_977 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_977", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_978 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_978", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_979 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_979", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_980 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_980", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_981 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_981", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_982 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_982", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_983 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_983", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_984 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_984", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_985 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_985", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_986 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_986", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_987 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_987", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_988 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_988", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_989 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_989", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_990 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_990", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_991 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_991", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_992 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_992", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_993 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_993", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_994 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_994", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_995 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_995", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_996 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_996", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_997 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_997", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_998 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_998", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_999 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_999", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931 {
            get {
                return ResourceManager.GetString("FILEPNUM_931", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_931_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_931_Prompt_30", resourceCulture);
            }
        }
    }
}
