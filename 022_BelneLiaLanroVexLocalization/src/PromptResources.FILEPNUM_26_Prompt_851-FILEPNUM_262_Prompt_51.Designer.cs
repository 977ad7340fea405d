namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_26_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_852 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_853 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_854 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_855 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_856 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_857 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_859 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_860 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_865 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_866 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_868 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_869 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_870 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_871 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_872 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_873 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_878 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_879 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_880 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_881 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_882 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_886 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_886", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_887 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_887", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_888 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_888", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_889 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_889", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_890 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_890", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_891 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_891", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_897 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_897", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_898 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_898", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_899 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_899", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_901 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_901", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_902 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_907 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_907", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_908 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_908", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_909 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_909", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_910 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_910", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_911 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_911", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_912 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_912", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_913 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_913", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_915 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_916 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_916", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_917 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_917", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_920 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_920", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_921 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_921", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_922 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_922", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_923 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_923", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_924 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_924", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_925 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_925", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_926 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_926", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_927 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_927", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_928 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_928", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_929 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_929", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_930 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_930", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_931 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_931", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_933 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_933", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_934 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_934", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_935 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_935", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_936 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_936", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_937 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_937", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_939 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_939", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_940 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_940", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_941 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_941", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_942 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_942", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_943 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_943", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_944 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_944", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_945 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_945", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_946 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_946", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_947 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_947", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_948 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_948", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_949 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_949", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_950 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_950", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_951 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_951", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_954 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_954", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_957 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_957", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_960 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_960", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_963 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_963", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_964 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_964", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_965 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_965", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_966 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_966", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_967 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_967", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_968 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_968", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_969 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_969", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_975 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_975", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_976 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_976", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_979 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_979", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_980 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_980", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_981 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_981", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_982 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_982", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_983 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_983", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_984 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_984", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_985 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_985", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_990 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_990", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_996 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_996", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_260_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_260_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_261_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_261_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_261_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_261_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_261_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_261_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_261_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_261_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_262_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_51", resourceCulture);
            }
        }
    }
}
