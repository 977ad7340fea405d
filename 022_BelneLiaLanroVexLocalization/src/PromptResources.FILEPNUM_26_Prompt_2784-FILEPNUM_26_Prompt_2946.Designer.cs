namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_26_Prompt_2784 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2785 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2786 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2787 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2788 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2789 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2789", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2790 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2791 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2791", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2792 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2793 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2794 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2795 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2796 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2797 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2798 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2798", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2799 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2799", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2800 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2801 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2801", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2802 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2802", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2803 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2804 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2805 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2806 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2807 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2808 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2809 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2810 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2810", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2811 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2812 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2813 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2814 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2815 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2816 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2817 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2818 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2819 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2820 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2821 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2822 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2822", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2823 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2824 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2825 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2825", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2826 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2827 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2828 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2829 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2830 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2831 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2832 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2833 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2833", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2834 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2834", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2835 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2836 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2837 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2838 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2838", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2839 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2840 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2841 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2842 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2843 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2844 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2845 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2846 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2847 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2848 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2849 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2850 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2851 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2852 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2853 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2854 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2855 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2856 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2857 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2858 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2859 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2860 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2861 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2862 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2863 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2864 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2865 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2866 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2867 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2868 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2869 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2870 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2871 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2872 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2873 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2874 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2874", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2875 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2875", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2876 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2876", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2877 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2878 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2879 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2880 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2881 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2882 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2883 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2883", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2884 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2884", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2885 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2885", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2886 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2886", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2887 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2887", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2888 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2888", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2889 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2889", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2890 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2890", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2891 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2891", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2892 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2892", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2893 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2893", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2894 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2894", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2895 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2895", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2896 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2896", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2897 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2897", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2898 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2898", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2899 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2899", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2900 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2901 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2901", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2902 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2903 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2904 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2905 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2906 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2907 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2907", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2908 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2908", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2909 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2909", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2910 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2910", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2911 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2911", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2912 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2912", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2913 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2913", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2914 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2914", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2915 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2915", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2916 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2916", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2917 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2917", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2918 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2918", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2919 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2919", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2920 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2920", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2921 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2921", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2922 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2922", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2923 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2923", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2924 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2924", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2925 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2925", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2926 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2926", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2927 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2927", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2928 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2928", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2929 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2929", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2930 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2930", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2931 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2931", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2932 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2932", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2933 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2933", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2934 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2934", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2935 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2935", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2936 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2936", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2937 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2937", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2938 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2938", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2939 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2939", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2940 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2940", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2941 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2941", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2942 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2942", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2944 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2944", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2945 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2945", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2946 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2946", resourceCulture);
            }
        }
    }
}
