namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_144_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_589", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_593", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_595", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_596", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_597", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_598", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_599", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_144_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_144_Prompt_732", resourceCulture);
            }
        }
    }
}
