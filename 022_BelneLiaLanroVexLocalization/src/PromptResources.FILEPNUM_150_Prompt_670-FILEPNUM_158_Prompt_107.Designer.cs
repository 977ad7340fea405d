namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_150_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_671", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_673", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_674", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_675", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_676", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_677", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_678", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_68", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_680", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_681", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_682", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_683", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_684", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_685", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_686", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_687", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_688", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_689", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_690", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_691", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_692", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_693", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_694", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_695", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_696", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_697", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_698", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_70", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_700", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_701", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_702", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_703", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_704", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_705", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_706", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_707", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_708", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_71", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_710", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_711", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_712", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_713", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_714", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_715", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_716", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_717", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_72", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_720", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_721", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_722", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_723", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_726", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_727", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_728", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_73", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_730", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_731", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_732", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_733", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_734", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_735", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_736", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_737", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_738", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_74", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_740", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_741", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_742", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_743", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_744", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_745", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_746", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_747", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_748", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_75", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_750", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_751", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_752", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_753", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_754", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_755", resourceCulture);
            }
        }

        public static string FILEPNUM_150_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_150_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_150_Prompt_99", resourceCulture);
            }
        }

        public static string FILEPNUM_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_154", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_1", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_10", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_11", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_12", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_13", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_14", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_15", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_16", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_17", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_18", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_19", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_2", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_20", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_3", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_4", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_5", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_6", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_7", resourceCulture);
            }
        }

        public static string FILEPNUM_154_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_154_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_154_Prompt_9", resourceCulture);
            }
        }

        public static string FILEPNUM_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_156", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_1", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_10", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_11", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_12", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_13", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_14", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_15", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_16", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_2", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_3", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_4", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_5", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_6", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_7", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_8", resourceCulture);
            }
        }

        public static string FILEPNUM_156_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_156_Prompt_9", resourceCulture);
            }
        }

        public static string FILEPNUM_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_157", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_1", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_10", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_11", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_12", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_13", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_14", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_15", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_16", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_17", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_18", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_19", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_2", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_3", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_4", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_5", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_6", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_7", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_8", resourceCulture);
            }
        }

        public static string FILEPNUM_157_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_157_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_158", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_1", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_10", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_100", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_101", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_102", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_103", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_104", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_105", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_106", resourceCulture);
            }
        }

        public static string FILEPNUM_158_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_107", resourceCulture);
            }
        }
    }
}
