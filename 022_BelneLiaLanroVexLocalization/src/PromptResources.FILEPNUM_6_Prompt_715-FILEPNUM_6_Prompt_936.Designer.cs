namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        /// Looks up a localized string similar to The input(s) shown in red are required.
        /// </summary>
        public static string FILEPNUM_6_Prompt_715 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_715", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Temp project template.
        /// </summary>
        public static string FILEPNUM_6_Prompt_716 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_716", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Updated INPUT, INPUT-HIERARCHY, SIM-OPTIONS, FORTRAN, USER-VECS, COMPONENTS, DATABANKS, PACKING, STREAM-O* and OS-INPUT objects.
        /// </summary>
        public static string FILEPNUM_6_Prompt_718 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_718", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Do you want to change the working directory?.
        /// </summary>
        public static string FILEPNUM_6_Prompt_72 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Updated ADA and HPDA properties.
        /// </summary>
        public static string FILEPNUM_6_Prompt_720 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_720", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Command line reinput is not supported..
        /// </summary>
        public static string FILEPNUM_6_Prompt_722 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_722", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reinput with a new working folder has been requested..
        /// </summary>
        public static string FILEPNUM_6_Prompt_723 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_723", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The working directory is being changed to a new location..
        /// </summary>
        public static string FILEPNUM_6_Prompt_725 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_725", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Input Files (*.inp)|*.inp.
        /// </summary>
        public static string FILEPNUM_6_Prompt_726 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_726", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Backup Files (*.bkp)|*.bkp.
        /// </summary>
        public static string FILEPNUM_6_Prompt_727 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_727", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Template Files (*.ptt)|*.ptt.
        /// </summary>
        public static string FILEPNUM_6_Prompt_728 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_728", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Project Files (*.appdf)|*.appdf.
        /// </summary>
        public static string FILEPNUM_6_Prompt_729 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_729", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to SIM-OPTIONS object contains file path that is not found..
        /// </summary>
        public static string FILEPNUM_6_Prompt_73 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Applications Files (*.appdf)|*.appdf.
        /// </summary>
        public static string FILEPNUM_6_Prompt_730 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_730", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Modelica Files (*.mo)|*.mo.
        /// </summary>
        public static string FILEPNUM_6_Prompt_731 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_731", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Lib Files (*.lib)|*.lib.
        /// </summary>
        public static string FILEPNUM_6_Prompt_732 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_732", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Dll Files (*.dll)|*.dll.
        /// </summary>
        public static string FILEPNUM_6_Prompt_733 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_733", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to IP-UNITS object contains file path that is not found..
        /// </summary>
        public static string FILEPNUM_6_Prompt_735 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_735", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Do you want to save and move to another page?.
        /// </summary>
        public static string FILEPNUM_6_Prompt_736 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_736", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid data for Surrogate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_739 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_739", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to NEW FILE.
        /// </summary>
        public static string FILEPNUM_6_Prompt_74 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid data for SetIncludeInForSurrogates.
        /// </summary>
        public static string FILEPNUM_6_Prompt_740 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_740", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid data for SetIsSurrogateFor.
        /// </summary>
        public static string FILEPNUM_6_Prompt_741 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_741", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The input is invalid. You should enter a valid value in the range from {0} to {1}.
        /// </summary>
        public static string FILEPNUM_6_Prompt_744 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_744", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The configuration is invalid. You should set a positive integer number for Component Number..
        /// </summary>
        public static string FILEPNUM_6_Prompt_745 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_745", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The configuration is invalid. You should choose a Micro+.
        /// </summary>
        public static string FILEPNUM_6_Prompt_746 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_746", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid data for GlobalAreaKey.
        /// </summary>
        public static string FILEPNUM_6_Prompt_748 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_748", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Error caught in the PropertyChanged of PSD.
        /// </summary>
        public static string FILEPNUM_6_Prompt_75 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Please input a valid global area key..
        /// </summary>
        public static string FILEPNUM_6_Prompt_751 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_751", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Supply Area.
        /// </summary>
        public static string FILEPNUM_6_Prompt_752 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_752", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Waste 1 Area.
        /// </summary>
        public static string FILEPNUM_6_Prompt_753 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_753", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Waste 2 Area.
        /// </summary>
        public static string FILEPNUM_6_Prompt_756 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_756", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Exhaust Area.
        /// </summary>
        public static string FILEPNUM_6_Prompt_757 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_757", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to *** - Feeds from other streams not specified in this input group.
        /// </summary>
        public static string FILEPNUM_6_Prompt_758 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_758", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to * - Feeds (this stream).
        /// </summary>
        public static string FILEPNUM_6_Prompt_76 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Flow.
        /// </summary>
        public static string FILEPNUM_6_Prompt_761 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_761", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to At Surface Conditions.
        /// </summary>
        public static string FILEPNUM_6_Prompt_762 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_762", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The selection in the right panel cannot be de-selected, check the corresponding checkbox again.
        /// </summary>
        public static string FILEPNUM_6_Prompt_763 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_763", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Prompt will not show again.
        /// </summary>
        public static string FILEPNUM_6_Prompt_767 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_767", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Your selection will be deleted permanently.
        /// </summary>
        public static string FILEPNUM_6_Prompt_768 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_768", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to (See below for information about using Revision Notes).
        /// </summary>
        public static string FILEPNUM_6_Prompt_769 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_769", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to PSD database is not found!.
        /// </summary>
        public static string FILEPNUM_6_Prompt_77 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Configuration Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_773 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_773", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Micro+ / Value Options Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_775 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_775", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Configuration Component Placement.
        /// </summary>
        public static string FILEPNUM_6_Prompt_776 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_776", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gravity Tab.
        /// </summary>
        public static string FILEPNUM_6_Prompt_777 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_777", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_6_Prompt_778 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_778", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Mix Tab.
        /// </summary>
        public static string FILEPNUM_6_Prompt_779 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_779", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to PSD: Configuration Component Placement.
        /// </summary>
        public static string FILEPNUM_6_Prompt_78 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Mix Status.
        /// </summary>
        public static string FILEPNUM_6_Prompt_780 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_780", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Phases Status.
        /// </summary>
        public static string FILEPNUM_6_Prompt_781 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_781", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Centrifugal Status.
        /// </summary>
        public static string FILEPNUM_6_Prompt_782 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_782", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tank Parameters Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_784 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_784", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Dimensions Tab.
        /// </summary>
        public static string FILEPNUM_6_Prompt_785 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_785", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Information Tab.
        /// </summary>
        public static string FILEPNUM_6_Prompt_786 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_786", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Fully Mixed.
        /// </summary>
        public static string FILEPNUM_6_Prompt_787 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_787", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reservoir.
        /// </summary>
        public static string FILEPNUM_6_Prompt_788 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_788", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vertical Separator, Flash2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_789 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_789", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Length must be larger than zero to put in Size & Rating RevEng props.
        /// </summary>
        public static string FILEPNUM_6_Prompt_79 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vertical Separator, Decanter.
        /// </summary>
        public static string FILEPNUM_6_Prompt_790 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_790", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Knockout Drum.
        /// </summary>
        public static string FILEPNUM_6_Prompt_791 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_791", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Non-Absorbing Packed Column.
        /// </summary>
        public static string FILEPNUM_6_Prompt_792 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_792", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Amine Contactor.
        /// </summary>
        public static string FILEPNUM_6_Prompt_793 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_793", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Glycol Contactor.
        /// </summary>
        public static string FILEPNUM_6_Prompt_794 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_794", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Settling Tank.
        /// </summary>
        public static string FILEPNUM_6_Prompt_795 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_795", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Separator Tank.
        /// </summary>
        public static string FILEPNUM_6_Prompt_796 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_796", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Walled Tank.
        /// </summary>
        public static string FILEPNUM_6_Prompt_797 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_797", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vapor Phase Load.
        /// </summary>
        public static string FILEPNUM_6_Prompt_798 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_798", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Water Phase Load.
        /// </summary>
        public static string FILEPNUM_6_Prompt_799 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_799", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ellipsoidal (7:1) heads always exert an evaluation, whereas 2:1 Elliptical heads only exert an evaluation if the design pressure exceeds the limit.
        /// </summary>
        public static string FILEPNUM_6_Prompt_8 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Amine Load.
        /// </summary>
        public static string FILEPNUM_6_Prompt_80 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Oil Phase.
        /// </summary>
        public static string FILEPNUM_6_Prompt_800 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_800", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vapor-Water Phase.
        /// </summary>
        public static string FILEPNUM_6_Prompt_801 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_801", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vapor-Oil Phase.
        /// </summary>
        public static string FILEPNUM_6_Prompt_802 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_802", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Water-Oil Phase.
        /// </summary>
        public static string FILEPNUM_6_Prompt_803 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_803", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Apparatus Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_804 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_804", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Orientation Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_805 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_805", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tank Apparatus Selection.
        /// </summary>
        public static string FILEPNUM_6_Prompt_806 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_806", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Flash 2-Phase Apparatus.
        /// </summary>
        public static string FILEPNUM_6_Prompt_807 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_807", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Horizontal Vessel.
        /// </summary>
        public static string FILEPNUM_6_Prompt_808 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_808", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Flash 3-Phase Apparatus.
        /// </summary>
        public static string FILEPNUM_6_Prompt_809 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_809", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Length must be a positive value to size the volume..
        /// </summary>
        public static string FILEPNUM_6_Prompt_81 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Simple Simulation Heuristics Apparatus.
        /// </summary>
        public static string FILEPNUM_6_Prompt_810 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_810", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vertical Vessel.
        /// </summary>
        public static string FILEPNUM_6_Prompt_811 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_811", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to NOT REQUIRED.
        /// </summary>
        public static string FILEPNUM_6_Prompt_812 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_812", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to HORIZONTAL BASED ON:  .
        /// </summary>
        public static string FILEPNUM_6_Prompt_813 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_813", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to VERTICAL BASED ON:  .
        /// </summary>
        public static string FILEPNUM_6_Prompt_814 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_814", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gas-Gas Exchanger shown.
        /// </summary>
        public static string FILEPNUM_6_Prompt_815 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_815", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gas-Liquid Exchanger shown.
        /// </summary>
        public static string FILEPNUM_6_Prompt_816 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_816", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Liquid-Liquid Exchanger shown.
        /// </summary>
        public static string FILEPNUM_6_Prompt_817 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_817", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to UA Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_818 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_818", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Area Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_819 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_819", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Results for configurations that do not include overheads will not be displayed..
        /// </summary>
        public static string FILEPNUM_6_Prompt_82 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not Add Air Res to Holdup.
        /// </summary>
        public static string FILEPNUM_6_Prompt_822 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_822", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Pipe Packing (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_823 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_823", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Spiral Packing (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_824 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_824", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Tray Packing (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_825 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_825", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Water Tank (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_826 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_826", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Refrigerator Unit (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_827 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_827", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Globe MOC (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_828 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_828", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Air Res in Ball MOC (%).
        /// </summary>
        public static string FILEPNUM_6_Prompt_829 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_829", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to *** - Air Research holdup will be calculated in this configuration.
        /// </summary>
        public static string FILEPNUM_6_Prompt_83 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Stage Efficiency.
        /// </summary>
        public static string FILEPNUM_6_Prompt_830 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_830", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Pump Input Power.
        /// </summary>
        public static string FILEPNUM_6_Prompt_831 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_831", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Pump Pressure Rise.
        /// </summary>
        public static string FILEPNUM_6_Prompt_832 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_832", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Separator Diameter.
        /// </summary>
        public static string FILEPNUM_6_Prompt_833 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_833", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Trayed Section Height.
        /// </summary>
        public static string FILEPNUM_6_Prompt_834 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_834", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Packed Section Height.
        /// </summary>
        public static string FILEPNUM_6_Prompt_835 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_835", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Volume (Based on Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_836 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_836", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Liquid Depth (Based on Volume).
        /// </summary>
        public static string FILEPNUM_6_Prompt_837 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_837", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gravity Settling (Based on Liquid Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_838 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_838", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gravity Settling (Based on Vapor Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_839 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_839", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Waste 1 Economics.
        /// </summary>
        public static string FILEPNUM_6_Prompt_84 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Centrifugal Force (Based on Liquid Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_840 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_840", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Centrifugal Force (Based on Vapor Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_841 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_841", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hydrocyclone (Based on Residence Time).
        /// </summary>
        public static string FILEPNUM_6_Prompt_842 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_842", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vapor Flow in Pipe (Based on c-Factor).
        /// </summary>
        public static string FILEPNUM_6_Prompt_843 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_843", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Type: HORIZONTAL.
        /// </summary>
        public static string FILEPNUM_6_Prompt_844 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_844", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not a valid diameter: Enter value greater than zero or click 'Suggest' button.
        /// </summary>
        public static string FILEPNUM_6_Prompt_846 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_846", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Type: VERTICAL.
        /// </summary>
        public static string FILEPNUM_6_Prompt_847 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_847", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Outlet Pressure Invalid for trayed section: Use value greater than 0; for tall section: Use value greater than 0.1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_848 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_848", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to n/a.
        /// </summary>
        public static string FILEPNUM_6_Prompt_85 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Outlet Pressure for tall section: Use value greater than 0.1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_850 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_850", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to HORIZONTAL BASED ON: .
        /// </summary>
        public static string FILEPNUM_6_Prompt_852 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_852", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to VERTICAL BASED ON: .
        /// </summary>
        public static string FILEPNUM_6_Prompt_853 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_853", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gas-Gas Exchanger.
        /// </summary>
        public static string FILEPNUM_6_Prompt_854 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_854", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gas-Liquid Exchanger.
        /// </summary>
        public static string FILEPNUM_6_Prompt_855 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_855", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Liquid-Liquid Exchanger.
        /// </summary>
        public static string FILEPNUM_6_Prompt_857 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_857", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to TUBE.
        /// </summary>
        public static string FILEPNUM_6_Prompt_858 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_858", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tube Side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_86 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Heat Duty Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_862 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_862", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Heat Duty Calc.
        /// </summary>
        public static string FILEPNUM_6_Prompt_863 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_863", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Shell or Tube Outlet Temperature Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_864 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_864", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Temperature Approach Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_865 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_865", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to UA Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_866 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_866", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Area Given.
        /// </summary>
        public static string FILEPNUM_6_Prompt_867 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_867", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Counter-Current.
        /// </summary>
        public static string FILEPNUM_6_Prompt_868 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_868", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Co-Current.
        /// </summary>
        public static string FILEPNUM_6_Prompt_869 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_869", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hand calculation is not available for this setup because of the absence of one phase..
        /// </summary>
        public static string FILEPNUM_6_Prompt_87 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_870 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_870", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-4, 2-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_871 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_871", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-4, 1-2, 2-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_872 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_872", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2-3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_873 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_873", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-4, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_874 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_874", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3.
        /// </summary>
        public static string FILEPNUM_6_Prompt_875 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_875", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_876 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_876", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 1-4, 2-3, 4-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_877 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_877", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_878 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_878", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 2-3.
        /// </summary>
        public static string FILEPNUM_6_Prompt_879 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_879", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hand calcs not performed for configuration(s) {0}.
        /// </summary>
        public static string FILEPNUM_6_Prompt_88 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 1-4, 2-1, 2-3, 2-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_880 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_880", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 2-3, 3-4, 4-1, 4-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_881 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_881", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 2-3, 3-1, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_882 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_882", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-4, 2-1, 2-3, 2-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_883 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_883", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 2-4, 3-1, 3-2, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_884 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_884", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 2-3, 3-1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_885 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_885", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 1-4, 3-1, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_886 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_886", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 2-1, 3-1, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_887 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_887", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 2-1, 2-3.
        /// </summary>
        public static string FILEPNUM_6_Prompt_888 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_888", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 2-1, 2-3.
        /// </summary>
        public static string FILEPNUM_6_Prompt_889 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_889", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Preview not the final PFD(s).
        /// </summary>
        public static string FILEPNUM_6_Prompt_89 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 2-1, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_890 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_890", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 1-4, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_891 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_891", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 1-4, 2-3, 3-1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_892 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_892", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 1-4, 2-1, 2-3.
        /// </summary>
        public static string FILEPNUM_6_Prompt_893 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_893", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 2-4, 3-1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_894 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_894", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 2-3, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_895 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_895", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-4, 2-3, 2-4, 3-1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_896 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_896", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 1-4, 2-1, 2-3, 2-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_898 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_898", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-2, 1-3, 2-1, 3-2.
        /// </summary>
        public static string FILEPNUM_6_Prompt_899 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_899", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No overheads.
        /// </summary>
        public static string FILEPNUM_6_Prompt_9 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Only one outlet stream possible.
        /// </summary>
        public static string FILEPNUM_6_Prompt_90 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 2-3, 4-1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_900 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_900", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 1-3, 2-3, 2-4, 3-1, 3-2, 3-4.
        /// </summary>
        public static string FILEPNUM_6_Prompt_901 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_901", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid or no value entered to New Minimum..
        /// </summary>
        public static string FILEPNUM_6_Prompt_907 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_907", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Not a valid value trayed section &gt; 0; tall section &gt; 0.1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_91 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Fill in all of the required fields Input Size&gt;0, Wall Thickness&gt;0, Design Pressure property, and Design Temperature property..
        /// </summary>
        public static string FILEPNUM_6_Prompt_919 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_919", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No pressure drop data available..
        /// </summary>
        public static string FILEPNUM_6_Prompt_92 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Fill in all of the required fields Input Size&gt;0, Wall Thickness&gt;0, Design Pressure property, and Design Temperature property.
        ///Then use the Restore button on the shell/tube icon to show the exchanger with this new size..
        /// </summary>
        public static string FILEPNUM_6_Prompt_920 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_920", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Fill in all of the required fields in the Shell Dimensions: Outer Diameter&gt;0, Length Inside Head&gt;0, and Wall Thickness&gt;0..
        /// </summary>
        public static string FILEPNUM_6_Prompt_921 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_921", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to FX:.
        /// </summary>
        public static string FILEPNUM_6_Prompt_93 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Number of fixed coordinate streams must be greater than 1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_933 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_933", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Number of fixed concentration streams must be greater than 1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_934 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_934", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Number of mixing streams equal to zero is not permitted.
        /// </summary>
        public static string FILEPNUM_6_Prompt_935 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_935", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Number of mixing streams greater than 8 is not permitted.
        /// </summary>
        public static string FILEPNUM_6_Prompt_936 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_6_Prompt_936", resourceCulture);
            }
        }
    }
}
