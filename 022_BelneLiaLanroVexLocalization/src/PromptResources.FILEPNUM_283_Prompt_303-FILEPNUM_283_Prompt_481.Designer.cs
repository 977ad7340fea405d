namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_283_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_400 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_418 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_419 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_462 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_465 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_469", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_473 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_479", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_481", resourceCulture);
            }
        }
    }
}
