namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_5088 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5089 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5089", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5090 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5090", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5091 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5091", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5092 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5092", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5093 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5093", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5094 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5094", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5101 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5102 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5103 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5104 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5105 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5106 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5107 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5108 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5109 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5110 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5111 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5112 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5113 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5115 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5116 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5117 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5118 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5119 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5120 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5121 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5122 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5123 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5124 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5125 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5126 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5127 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5128 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5129 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5130 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5131 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5132 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5133 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5134 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5135 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5136 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5137 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5138 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5139 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5140 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5141 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5142 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5143 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5144 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5145 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5146 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5147 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5148 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5149 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_5150 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_5150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_569", resourceCulture);
            }
        }

        public static string FILEPNUM_16_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_622", resourceCulture);
            }
        }
    }
}
