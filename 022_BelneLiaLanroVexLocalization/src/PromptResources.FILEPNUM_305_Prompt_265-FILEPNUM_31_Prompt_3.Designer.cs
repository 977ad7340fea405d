namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {

        public static string FILEPNUM_305_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_281", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_282", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_3", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_317", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_326", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_47", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_63", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_74", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_87", resourceCulture);
            }
        }

        public static string FILEPNUM_305_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_305_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_305_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_306_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_306_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_31", resourceCulture);
            }
        }

        public static string FILEPNUM_31_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_31_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_31_Prompt_3", resourceCulture);
            }
        }
    }
}
