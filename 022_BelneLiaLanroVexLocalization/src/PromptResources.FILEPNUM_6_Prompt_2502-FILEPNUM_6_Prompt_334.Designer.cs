namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_6_Prompt_2502 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2503 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2504 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2505 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2506 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2507 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2508 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2509 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2510 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2511 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2512 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2513 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2514 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2515 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2516 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2517 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2518 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2519 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2520 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2521 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2522 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2523 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2524 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2525 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2526 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2527 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2528 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2529 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2530 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2531 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2532 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2536 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2537 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2538 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2539 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2540 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2541 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2546 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2547 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2548 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2549 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2550 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2551 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2552 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2553 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2554 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2555 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2556 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2557 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2558 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2559 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2600 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2601 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2602 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2603 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2604 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2605 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2606 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2607 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2608 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2609 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2610 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2611 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2612 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2613 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2614 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2615 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2616 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2617 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2618 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2619 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2620 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2621 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2622 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2623 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2624 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2625 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2626 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2627 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2628 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2629 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2630 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2631 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2632 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2633 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2634 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2635 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2637 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_2638 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_2638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_334", resourceCulture);
            }
        }
    }
}
