namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_197 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_197", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_199 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_199", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_200", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_201 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_201", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_202 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_202", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_203 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_203", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_204 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_204", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_205 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_205", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_206 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_206", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_207 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_207", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_208 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_208", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_209 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_209", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_210", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_211 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_211", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_212 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_212", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_215 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_215", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_216 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_216", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_217 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_217", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_218 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_218", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_219 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_219", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_222 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_222", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_229 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_229", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_230 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_230", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_231 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_231", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_232 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_232", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_233 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_233", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_234 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_234", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_235 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_235", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_236 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_236", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_237 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_237", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_238 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_238", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_239 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_239", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_241 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_241", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_242 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_242", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_245 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_245", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_246 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_246", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_247 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_247", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_248 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_248", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_249 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_249", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_260 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_260", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_262 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_262", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_264 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_264", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_268 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_268", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_270 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_270", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_275 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_275", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_276 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_276", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_278 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_278", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_279 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_279", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_281 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_281", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_282 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_282", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_283 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_283", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_284 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_284", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_287 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_287", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_288 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_288", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_289 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_289", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_290 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_290", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_292 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_292", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_295 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_295", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_296 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_296", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_298 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_298", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_308 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_308", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_309 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_309", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_311 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_311", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_318 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_318", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_325 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_325", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_326 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_326", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_327 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_327", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_328 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_328", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_329 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_329", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_330 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_330", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_331 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_331", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_340 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_340", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_341 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_341", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_342 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_342", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_343 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_343", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_346 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_346", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_347 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_347", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_348 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_348", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_349 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_349", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_350", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_351 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_351", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_355 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_355", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_356 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_356", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_357 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_357", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_358 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_358", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_372 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_372", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_393 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_393", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_394 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_394", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_395 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_395", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_399 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_399", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_500", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_501 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_501", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_502 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_502", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_503 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_503", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_504 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_504", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_505", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_506 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_506", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_507 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_507", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_508 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_508", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_509 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_509", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_510 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_510", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_511 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_511", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_512 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_512", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_513 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_513", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_514 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_514", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_515 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_515", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_516 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_516", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_517 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_RUZICKA_517", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1000", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1005", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1010", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1015", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1020", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1025", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1030", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1035", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1050", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1055", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1060", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1065", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1070", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1075", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1100", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1105", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1150", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1155", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1160", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_UNIF_DMD_1200", resourceCulture);
            }
        }
    }
}
