namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_928_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_400 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_415 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_418 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_479", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_620", resourceCulture);
            }
        }
    }
}
