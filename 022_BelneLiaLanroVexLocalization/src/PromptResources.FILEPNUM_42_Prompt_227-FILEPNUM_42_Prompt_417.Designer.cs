namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_42_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_402 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_404 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_415 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_417", resourceCulture);
            }
        }
    }
}
