namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_150_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_669", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_67", resourceCulture);
            }
        }
    }
}
