namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_2996 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2996", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2997 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2997", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2999 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2999", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3000 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3001 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3002 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3003 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3003", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3004 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3004", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3005 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3005", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3006 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3006", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3007 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3007", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3008 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3009 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3010 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3011 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3011", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3012 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3012", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3013 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3013", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3014 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3014", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3015 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3015", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3016 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3016", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3017 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3017", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3018 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3018", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3019 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3019", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3020 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3020", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3021 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3021", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3022 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3023 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3023", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3024 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3024", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3025 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3025", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3026 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3026", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3027 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3027", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3028 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3028", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3029 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3029", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3030 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3030", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3031 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3031", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3032 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3032", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3033 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3034 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3034", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3035 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3035", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3036 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3036", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3038 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3038", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3039 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3039", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3041 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3042 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3043 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3043", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3044 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3044", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3045 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3045", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3046 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3046", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3047 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3047", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3048 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3048", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3049 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3049", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3050 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3050", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3051 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3051", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3052 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3052", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3053 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3053", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3054 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3054", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3055 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3055", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3056 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3056", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3057 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3057", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3058 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3058", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3059 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3059", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3060 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3060", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3061 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3061", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3062 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3062", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3063 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3063", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3064 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3064", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3065 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3065", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3066 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3066", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3067 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3067", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3068 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3068", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3069 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3070 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3070", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3071 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3071", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3072 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3072", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3073 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3073", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3074 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3074", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3075 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3075", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3076 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3076", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3077 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3078 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3079 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3080 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3080", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3085 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3085", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3086 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3086", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3087 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3087", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3088 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3095 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3095", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3096 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3096", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3097 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3097", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3098 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3098", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3099 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3099", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3100 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3101 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3102 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3103 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3104 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3105 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3106 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3107 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3108 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3109 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3111 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3112 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3113 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3114 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3115 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3116 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3117 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3118 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3119 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3120 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3121 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3122 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3123 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3124 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3125 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3126 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3127 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3128 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3129 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3130 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3131 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3132 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3133 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3134 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3135 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3136 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3137 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3138 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3139 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3140 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3141 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3142 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3143 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3144 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3145 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3146 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3147 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3148 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3149 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3150 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3151 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3152 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3153 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3154 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3155 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3156 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3157 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3158 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3159 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3160 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3161 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3162 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3163 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3164 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3165 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3166 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3167 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3168 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3169 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3169", resourceCulture);
            }
        }
    }
}
