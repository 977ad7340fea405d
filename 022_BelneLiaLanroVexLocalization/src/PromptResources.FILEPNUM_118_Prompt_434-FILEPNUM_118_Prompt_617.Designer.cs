namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_118_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_462 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_465 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_469", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_473 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_479", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_489", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_490 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_496 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_499", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_617", resourceCulture);
            }
        }
    }
}
