namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_245 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_245", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_246 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_246", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_247 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_247", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_248 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_248", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_249 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_249", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_250", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_251 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_251", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_252 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_252", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_253 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_253", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_254 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_254", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_255", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_256 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_256", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_257 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_257", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_258 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_258", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_259 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_259", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_260", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_261 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_261", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_262 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_262", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_263 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_263", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_264 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_264", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_265 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_265", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_266 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_266", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_267 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_267", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_268 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_268", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_269 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_269", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_270 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_270", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_271 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_271", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_272 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_272", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_273 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_273", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_274 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_274", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_275 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_275", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_276 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_276", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_277 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_277", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_278 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_278", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_279 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_279", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_280 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_280", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_281 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_281", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_282 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_282", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_283 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_283", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_284 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_284", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_285 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_285", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_286 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_286", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_287 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_287", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_288 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_288", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_289 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_289", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_290 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_290", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_291 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_291", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_292 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_292", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_293 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_293", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_294 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_294", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_295 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_295", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_296 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_296", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_297 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_297", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_298 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_298", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_299 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_299", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_300", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_301 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_301", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_302 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_302", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_303 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_303", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_304 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_304", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_305 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_305", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_306 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_306", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_307 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_307", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_308 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_308", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_309 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_309", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_310 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_310", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_311 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_311", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_312 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_312", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_313 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_313", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_314 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_314", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_315 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_315", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_316 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_316", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_317 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_317", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_318 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_318", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_319 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_319", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_320 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_320", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_321 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_321", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_322 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_322", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_323 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_323", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_324 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_324", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_325 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_325", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_326 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_326", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_327 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_327", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_328 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_328", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_329 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_329", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_330 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_330", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_331 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_331", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_332 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_332", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_333 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_333", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_334 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_334", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_335 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_335", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_336 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_336", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_337 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_337", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_338 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_338", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_339 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_339", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_340 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_340", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_341 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_341", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_342 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_342", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_343 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_343", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_344 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_344", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_345 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_345", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_346 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_346", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_347 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_347", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_348 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_348", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_349 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_349", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_350", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_351 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_351", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_352 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_352", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_353 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_353", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_354 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_354", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_355", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_356 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_356", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_357 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_357", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_358 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_358", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_359 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_359", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_360 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_360", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_361 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_361", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_362 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_362", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_363 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_363", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_364 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_364", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_365 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_365", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_366 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_366", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_367 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_367", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_368 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_368", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_369 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_369", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_370 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_370", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_371 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_371", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_372 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_372", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_373 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_373", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_374 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_374", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_375 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_375", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_376 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_376", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_377 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_377", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_378 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_378", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_379 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_379", resourceCulture);
            }
        }
    }
}
