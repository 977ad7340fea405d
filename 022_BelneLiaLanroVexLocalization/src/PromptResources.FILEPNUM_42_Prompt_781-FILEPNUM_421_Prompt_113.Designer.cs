namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_42_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_783", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_789 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_789", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_791 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_791", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_792 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_794 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_795 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_796 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_797 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_798 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_798", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_799 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_799", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_801", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_802", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_806 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_807 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_808 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_809 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_810 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_810", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_811 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_812 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_813 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_818 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_820 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_821 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_823 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_824 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_825 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_825", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_826 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_827 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_828 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_829 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_830 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_831 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_832 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_833 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_833", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_834 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_834", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_835 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_836 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_837 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_838 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_838", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_839 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_840 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_841 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_842 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_843 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_844 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_845 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_846 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_847 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_848 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_849 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_850 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_852 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_853 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_854 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_855 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_856 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_857 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_858 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_859 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_860 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_862 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_865 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_866 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_867 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_868 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_869 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_870 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_871 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_872 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_873 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_874 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_874", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_875 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_875", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_876 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_876", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_877 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_878 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_879 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_880 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_881 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_882 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_883 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_883", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_884 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_884", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_885 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_885", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_886 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_886", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_887 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_887", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_888 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_888", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_889 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_889", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_890 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_890", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_891 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_891", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_892 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_892", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_893 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_893", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_894 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_894", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_895 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_895", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_896 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_896", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_897 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_897", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_898 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_898", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_899 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_899", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_901 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_901", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_902 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_907 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_907", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_908 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_908", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_909 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_909", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_910 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_910", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_911 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_911", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_912 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_912", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_913 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_913", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_915 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_916 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_916", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_917 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_917", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_918 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_918", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_919 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_919", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_920 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_920", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_921 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_921", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_922 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_922", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_923 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_923", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_924 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_924", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_925 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_925", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_926 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_926", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_421_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_421_Prompt_113", resourceCulture);
            }
        }
    }
}
