#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {

        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_668 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_668", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_669 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_669", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_670 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_670", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_671 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_671", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_672 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_672", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_673 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_673", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_674 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_674", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_675 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_675", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_676 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_676", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_677 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_677", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_678 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_678", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_679 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_679", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_680 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_680", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_681 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_681", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_682 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_682", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_683 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_683", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_684 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_684", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_685 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_685", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_686 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_686", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_687 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_687", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_688 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_688", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_689 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_689", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_690 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_690", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_691 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_691", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_692 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_692", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_693 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_693", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_694 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_694", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_695 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_695", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_696 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_696", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_697 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_697", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_698 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_698", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_699 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_699", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_700", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_701 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_701", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_702 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_702", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_703 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_703", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_704 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_704", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_705", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_706 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_706", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_707 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_707", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_708 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_708", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_709 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_709", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_710", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_711 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_711", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_712 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_712", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_713 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_713", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_714 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_714", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_715 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_715", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_716 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_716", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_717 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_717", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_718 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_718", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_719 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_719", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_720 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_720", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_721 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_721", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_722 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_722", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_723 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_723", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_724 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_724", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_725 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_725", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_726 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_726", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_727 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_727", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_728 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_728", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_729 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_729", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_730 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_730", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_731 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_731", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_732 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_732", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_733 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_733", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_734 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_734", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_735 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_735", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_736 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_736", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_737 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_737", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_738 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_738", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_739 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_739", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_740 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_740", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_741 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_741", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_742 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_742", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_743 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_743", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_744 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_744", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_745 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_745", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_746 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_746", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_747 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_747", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_748 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_748", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_749 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_749", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_750", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_109", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_146 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_146", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_147 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_147", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
