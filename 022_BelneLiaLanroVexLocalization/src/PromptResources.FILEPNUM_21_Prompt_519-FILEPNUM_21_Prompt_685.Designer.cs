namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_21_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_685", resourceCulture);
            }
        }
    }
}
