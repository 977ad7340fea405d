namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_26_Prompt_2613 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2614 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2615 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2616 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2617 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2618 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2619 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2619", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2620 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2621 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2622 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2623 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2624 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2625 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2626 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2627 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2628 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2629 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2629", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2630 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2631 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2632 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2633 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2634 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2635 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2636 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2637 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2638 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2639 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2639", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2640 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2641 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2642 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2643 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2644 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2645 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2645", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2646 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2647 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2648 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2649 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2650 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2651 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2652 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2653 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2654 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2655 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2655", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2658 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2659 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2660 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2661 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2662 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2663 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2664 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2665 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2665", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2666 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2667 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2668 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2669 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2670 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2671 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2672 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2673 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2674 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2674", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2675 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2676 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2677 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2678 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2679 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2680 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2681 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2682 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2683 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2684 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2684", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2685 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2686 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2687 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2688 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2689 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2689", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2690 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2691 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2692 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2693 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2694 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2695 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2696 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2697 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2698 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2699 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2699", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2700 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2701 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2702 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2703 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2704 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2705 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2706 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2707 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2708 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2709 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2710 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2711 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2712 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2713 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2714 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2715 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2716 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2717 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2718 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2719 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2720 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2721 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2722 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2723 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2724 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2725 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2726 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2727 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2728 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2729 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2730 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2731 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2732 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2733 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2734 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2735 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2736 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2737 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2738 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2739 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2740 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2741 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2742 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2743 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2745 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2749 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2751 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2753 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2754 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2755 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2756 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2757 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2758 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2759 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2759", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2760 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2762 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2763 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2764 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2765 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2766 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2767 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2768 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2769 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2770 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2771 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2771", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2772 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2773 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2773", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2774 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2775 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2776 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2777 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2778 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2779 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2779", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2780 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2780", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2781 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2782 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_2783 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2783", resourceCulture);
            }
        }
    }
}
