namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_37_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_400 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_37_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_37_Prompt_414", resourceCulture);
            }
        }
    }
}
