namespace BelneLia.LanroVex.Localization {
    
    
    public partial class PromptResources {
        
        public static string FILEPNUM_21_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_758 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_759", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_771", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_780", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_783", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_794 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_795 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_796 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_797 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_798 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_798", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_799 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_799", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_801", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_802", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_806 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_807 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_807", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_808 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_809 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_810 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_810", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_811 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_812 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_813 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_818 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_820 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_821 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_822 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_822", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_823 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_824 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_825 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_825", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_826 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_827 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_828 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_829 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_830 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_831 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_832 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_834 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_834", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_835 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_836 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_837 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_839 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_840 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_841 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_842 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_843 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_844 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_845 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_846 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_846", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_847 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_848 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_849 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_850 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_852 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_853 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_855 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_856 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_857 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_858 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_859 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_859", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_860 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_860", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_862 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_864", resourceCulture);
            }
        }
    }
}
