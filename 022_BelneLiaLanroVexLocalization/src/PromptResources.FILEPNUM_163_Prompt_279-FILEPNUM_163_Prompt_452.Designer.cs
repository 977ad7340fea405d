namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_163_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_400 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_415 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_418 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_419 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_163_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_163_Prompt_452", resourceCulture);
            }
        }
    }
}
