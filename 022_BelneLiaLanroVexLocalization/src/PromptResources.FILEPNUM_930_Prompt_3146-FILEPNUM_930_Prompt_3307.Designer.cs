namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
                public static string FILEPNUM_930_Prompt_3146 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3146", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3147 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3147", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3148 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3148", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3149 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3149", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_315", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3150 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3150", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3151 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3151", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3152 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3152", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3153 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3153", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3154 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3154", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3155 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3155", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3156 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3156", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3157 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3157", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3158 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3158", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3159 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3159", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_316", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3160 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3160", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3161 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3161", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3162 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3162", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3163 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3163", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3164 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3164", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3165 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3165", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3166 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3166", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3167 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3167", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3168 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3168", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3169 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3169", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_317", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3170 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3170", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3171 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3171", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3172 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3172", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3173 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3173", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3174 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3174", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3175 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3175", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3176 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3176", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3177 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3177", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3178 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3178", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3179 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3179", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_318", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3180 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3180", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3181 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3181", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3182 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3182", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3183 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3183", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3184 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3184", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3185 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3185", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3186 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3186", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3187 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3187", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3188 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3188", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3189 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3189", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_319", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3190 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3190", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3191 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3191", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3192 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3192", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3193 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3193", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3194 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3194", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3195 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3195", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3196 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3196", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3197 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3197", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3198 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3198", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3199 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3199", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_32", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_320", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3200 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3200", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3201 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3201", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3202 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3202", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3203 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3203", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3204 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3204", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3205 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3205", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3206 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3206", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3207 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3207", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3208 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3208", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3209 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3209", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_321", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3210 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3210", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3211 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3211", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3212 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3212", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3213 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3213", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3214 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3214", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3215 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3215", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3216 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3216", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3217 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3217", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3218 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3218", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3219 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3219", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_322", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3220 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3220", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3221 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3221", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3222 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3222", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3223 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3223", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3224 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3224", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3225 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3225", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3226 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3226", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3227 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3227", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3228 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3228", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3229 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3229", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_323", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3230 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3230", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3231 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3231", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3232 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3232", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3233 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3233", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3234 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3234", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3235 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3235", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3236 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3236", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3237 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3237", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3238 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3238", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3239 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3239", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_324", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3240 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3240", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3241 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3241", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3242 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3242", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3243 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3243", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3244 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3244", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3245 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3245", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3246 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3246", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3247 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3247", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3248 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3248", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3249 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3249", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_325", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3250 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3250", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3251 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3251", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3252 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3252", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3253 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3253", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3254 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3254", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3255 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3255", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3256 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3256", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3257 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3257", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3258 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3258", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3259 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3259", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_326", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3260 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3260", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3261 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3261", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3262 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3262", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3263 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3263", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3264 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3264", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3265 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3265", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3266 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3266", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3267 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3267", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3268 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3268", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3269 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3269", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_327", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3270 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3270", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3271 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3271", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3272 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3272", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3273 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3273", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3274 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3274", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3275 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3275", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3276 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3276", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3277 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3277", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3278 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3278", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3279 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3279", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_328", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3280 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3280", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3281 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3281", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3282 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3282", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3283 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3283", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3284 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3284", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3285 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3285", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3286 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3286", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3287 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3287", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3288 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3288", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3289 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3289", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_329", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3290 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3290", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3291 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3291", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3292 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3292", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3293 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3293", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3294 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3294", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3295 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3295", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3296 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3296", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3297 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3297", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3298 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3298", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3299 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3299", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_33", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_330", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3300 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3300", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3301 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3301", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3302 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3302", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3303 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3303", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3304 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3304", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3305 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3305", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3306 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3306", resourceCulture);
            }
        }
        
                public static string FILEPNUM_930_Prompt_3307 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3307", resourceCulture);
            }
        }
    }
}
