namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_158_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_663", resourceCulture);
            }
        }
    }
}
