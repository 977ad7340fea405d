namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_63_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_63_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_63_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_643_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_643_Prompt_119", resourceCulture);
            }
        }
    }
}
