namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_138_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_758 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_759", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_771", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_773 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_773", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_779", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_780", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_783", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_789 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_789", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_791 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_791", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_792 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_794 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_795 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_796 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_797 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_798 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_798", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_799 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_799", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_801", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_802", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_806 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_807 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_808 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_809 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_810 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_810", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_811 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_812 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_813 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_820 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_821 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_822 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_822", resourceCulture);
            }
        }
    }
}
