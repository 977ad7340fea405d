namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_392_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_400 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_403 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_415 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_418 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_452", resourceCulture);
            }
        }
    }
}
