namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {

        public static string FILEPNUM_118_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_618", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_619", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_62", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_620", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_621", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_622", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_623", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_624", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_625", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_626", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_627", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_628", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_629", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_63", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_630", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_631", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_632", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_633", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_634", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_635", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_636", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_637", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_638", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_64", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_641", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_642", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_643", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_644", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_645", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_647", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_648", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_649", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_65", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_650", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_651", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_652", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_653", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_654", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_657", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_658", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_659", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_66", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_660", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_661", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_662", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_663", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_664", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_67", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_68", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_685", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_686", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_687", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_688", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_689", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_69", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_690", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_693", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_694", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_695", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_696", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_697", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_698", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_699", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_7", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_70", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_700", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_701", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_702", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_703", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_704", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_705", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_706", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_707", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_708", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_709", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_71", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_710", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_711", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_712", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_713", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_714", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_715", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_716", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_717", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_718", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_719", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_72", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_720", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_721", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_722", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_723", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_724", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_725", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_726", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_727", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_728", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_729", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_73", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_730", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_731", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_732", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_735", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_736", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_737", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_738", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_739", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_74", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_740", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_741", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_742", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_743", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_744", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_745", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_746", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_747", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_748", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_749", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_75", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_750", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_751", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_752", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_753", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_754", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_755", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_756", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_76", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_760", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_761", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_762", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_763", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_764", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_765", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_766", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_767", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_768", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_769", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_77", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_770", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_771", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_772", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_773 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_773", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_774", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_775", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_776", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_777", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_778", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_779", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_78", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_780", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_781", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_782", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_783", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_784", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_785", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_786", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_787", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_788", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_789 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_789", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_79", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_790", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_8", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_80", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_800", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_801", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_802", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_803", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_804", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_805", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_806 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_806", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_807 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_807", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_808 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_808", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_809 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_809", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_81", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_810 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_810", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_812 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_812", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_813 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_813", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_814", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_815", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_816", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_817", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_818 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_818", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_819", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_82", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_820 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_820", resourceCulture);
            }
        }

        public static string FILEPNUM_118_Prompt_821 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_821", resourceCulture);
            }
        }
    }
}
