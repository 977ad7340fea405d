namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_101_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_249", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_259", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_269", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_279", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_283", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_3", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_30", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_31", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_32", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_49", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_55", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_559", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_569", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_576", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_579", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_589", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_598", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_599", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_609", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_619", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_629", resourceCulture);
            }
        }

        public static string FILEPNUM_101_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_632", resourceCulture);
            }
        }
    }
}
