namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_6_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_6_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_714", resourceCulture);
            }
        }
    }
}
