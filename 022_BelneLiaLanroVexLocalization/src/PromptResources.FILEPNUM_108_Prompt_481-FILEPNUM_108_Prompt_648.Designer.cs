namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_108_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_489", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_490 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_496 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_499", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_648", resourceCulture);
            }
        }
    }
}
