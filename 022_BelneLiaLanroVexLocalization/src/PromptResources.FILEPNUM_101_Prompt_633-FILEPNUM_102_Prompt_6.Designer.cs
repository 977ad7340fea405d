namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {

        public static string FILEPNUM_101_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_101_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_101_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_102_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_102_Prompt_6", resourceCulture);
            }
        }
    }
}
