namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {

        public static string FILEPNUM_42_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_606", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_609", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_759", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_771", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_773 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_773", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_779", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_42_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_42_Prompt_780", resourceCulture);
            }
        }
    }
}
