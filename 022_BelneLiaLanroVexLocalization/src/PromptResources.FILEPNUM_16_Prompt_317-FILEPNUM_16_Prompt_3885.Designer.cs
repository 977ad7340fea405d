namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3170 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3171 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3172 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3173 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3174 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3175 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3176 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3177 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3178 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3179 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3180 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3181 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3437 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3438 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3439 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3440 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3781 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3782 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3783 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3783", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3784 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3786 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3803 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3804 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3805 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3806 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3807 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3808 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3809 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3810 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3810", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3811 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3812 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3813 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3814 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3815 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3816 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3817 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3818 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3819 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3820 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3821 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3822 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3822", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3823 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3824 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3825 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3825", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3826 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3827 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3828 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3829 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3830 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3831 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3832 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3833 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3833", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3834 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3834", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3835 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3836 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3837 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3838 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3838", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3839 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3840 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3841 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3842 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3843 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3844 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3845 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3846 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3847 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3848 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3850 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3851 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3852 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3853 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3854 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3855 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3856 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3857 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3858 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3859 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3860 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3861 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3862 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3863 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3864 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3865 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3865", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3866 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3866", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3867 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3868 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3869 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3870 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3871 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3872 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3873 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3874 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3874", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3875 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3875", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3876 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3876", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3877 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3877", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3878 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3878", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3879 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3879", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3880 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3880", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3881 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3881", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3882 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3882", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3883 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3883", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3884 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3884", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_3885 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_3885", resourceCulture);
            }
        }
    }
}
