namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_2737 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2738 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2739 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2740 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2741 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2742 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2743 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2744 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2745 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2746 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2747 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2748 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2749 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2750 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2751 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2752 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2753 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2756 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2757 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2758 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2760 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2761 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2762 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2763 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2764 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2765 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2766 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2767 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2768 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2769 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2770 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2771 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2771", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2772 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2773 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2773", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2774 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2775 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2776 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2777 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2778 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2779 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2779", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2781 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2782 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2783 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2783", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2784 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2785 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2786 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2787 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2788 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2789 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2789", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2790 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2792 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2793 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2794 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2795 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2796 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2797 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2798 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2798", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2799 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2799", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2803 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2804 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2805 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2806 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2807 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2808 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2812 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2813 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2816 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2817 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2818 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2819 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2820 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2821 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2822 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2822", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2823 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2824 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2826 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2827 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2828 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2829 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2830 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2831 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2832 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2833 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2833", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2834 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2834", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2835 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2836 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2837 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2838 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2838", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2839 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2840 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2841 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2842 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2843 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2844 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2845 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2846 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2847 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2849 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2850 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2851 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2852 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2853 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2854 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2855 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2856 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2857 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2858 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2859 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2860 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2861 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2862 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2863 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2864 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2865 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2866 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2867 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2868 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2869 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2870 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2871 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2872 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2873 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2874 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2874", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2875 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2875", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2876 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2876", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2877 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2878 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2879 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2880 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2881 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2972 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2972", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2973 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2973", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2974 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2974", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2975 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2975", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2976 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2976", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2977 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2977", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2978 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2978", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2979 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2979", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2980 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2980", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2981 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2981", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2982 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2982", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2983 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2983", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2986 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2986", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2987 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2987", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2988 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2988", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2989 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2989", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2990 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2990", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2991 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2991", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2992 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2992", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2993 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2993", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2994 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2994", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2995 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2995", resourceCulture);
            }
        }
    }
}
