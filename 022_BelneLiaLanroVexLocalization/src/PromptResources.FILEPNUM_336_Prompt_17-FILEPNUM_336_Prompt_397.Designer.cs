namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_336_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_370 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_397", resourceCulture);
            }
        }
    }
}
