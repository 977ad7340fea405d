namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        /// <summary>
        ///   Looks up a localized string similar to Companion Attributes.
        /// </summary>
        public static string MMRPlug_Profil_CompAt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_CompAt_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Digits of Carbons.
        /// </summary>
        public static string MMRPlug_Profil_CompAt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_CompAt_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular weight is not given.\nPlease select another profile type or include molecular weight in properties list..
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant Information.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant in.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coolant out.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Fluid.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External fluid in.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External fluid out.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External fluid is solids.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Data.
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Dimensions.
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Profile.
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection Attributes.
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Profile.
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Subsections Entered (2 or 3).
        /// </summary>
        public static string MMRPlug_Profil_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular weights are not given.\nPlease select another profile type or include molecular weights for all subsections in properties list..
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Either the molecular weight profile is not given or the molecular weight or component at the top of the subsection or both are not given..
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection Position and Length.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Temperature (C).
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection Position.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection Length.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular weight at bottom Δw.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversion DB.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversion DP.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component at top subsection.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component at bottom subsection.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole fraction at bottom ΔX.
        /// </summary>
        public static string MMRPlug_Profil_Proces_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_MMFLabel8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Profile.
        /// </summary>
        public static string MMRPlug_Profil_Prop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Prop_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in number of subsections entered. Please enter a number between 2 and 3..
        /// </summary>
        public static string MMRPlug_Profil_SubsAt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_SubsAt_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection Attributes.
        /// </summary>
        public static string MMRPlug_Profil_SubsAt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_SubsAt_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Subsections Entered (2 or 3).
        /// </summary>
        public static string MMRPlug_Profil_SubsAt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_SubsAt_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component Attributes.
        /// </summary>
        public static string MMRPlug_Profil_User_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_User_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Component Attributes Entered.
        /// </summary>
        public static string MMRPlug_Profil_User_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_User_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Setup Information.
        /// </summary>
        public static string MMRPlug_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Profile Data.
        /// </summary>
        public static string MMRPlug_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        public static string MMRPlug_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Report.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection &lt;index&gt; Molecular weight.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection &lt;index&gt; Temperature.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection &lt;index&gt; Length.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection &lt;index&gt; Mole Fraction of Component &lt;component name&gt;.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subsection &lt;index&gt; Position.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External &lt;flow&gt; Temperature In.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External &lt;flow&gt; Temperature Out.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MolWeights.
        /// </summary>
        public static string MMRPlug_Report_ProfR_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Report.
        /// </summary>
        public static string MMRPlug_Report_PropR_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Report Options.
        /// </summary>
        public static string MMRPlug_Report_PropR_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Selections or Additional Properties Selections.
        /// </summary>
        public static string MMRPlug_Report_PropR_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Subsections.
        /// </summary>
        public static string MMRplug_Report_Section_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report MInor Design Heading.
        /// </summary>
        public static string MMRplug_Report_Section_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Section Report.
        /// </summary>
        public static string MMRplug_Report_Section_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string MMRplug_Report_Section_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minor Design.
        /// </summary>
        public static string MMRplug_Report_Section_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section Report.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heading.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Pattern.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium Stage.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Efficiency Calculation Method.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linearization Approach.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer Coefficient.
        /// </summary>
        public static string MMRplug_Report_Section_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDIS01Template.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final and Initial Age Distribution Moments.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final and Initial Reactor Volume Distribution Moments.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final and Initial Overall Distribution Moments.
        /// </summary>
        public static string MMRplug_Result_Distrib_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consistency of Reactor.
        /// </summary>
        public static string MMRPlug_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution.
        /// </summary>
        public static string MMRPlug_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polymer Production Attributes.
        /// </summary>
        public static string MMRPlug_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular Weight Distribution.
        /// </summary>
        public static string MMRPlug_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMRPlug_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polymer Attributes.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number-Average Molecular Weight.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight-Average Molecular Weight.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z-Average Molecular Weight.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z+1-Average Molecular Weight.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viscosity-Average Molecular Weight.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Fraction of Gelled Polymer.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polydispersity Index.
        /// </summary>
        public static string MMRPlug_Result_PolyAttr_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_PolyAttr_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure change not specified. 0 bar will be used..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Product Stream &lt;stream&gt; must be assigned to COMMOM block..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet and Product Streams flow rates are zero..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residence time is zero (or not given)..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Residence time is unreasonably high. Use alternative specification to calculate residence time..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum flow rate of product streams has to be zero..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Input condition block is attached to the current reactor..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Product condition block is attached to the current reactor..
        /// </summary>
        public static string MMRPlug_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMRPlug_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Streams.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Streams.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error. Inlet streams concentration is not specified in previous sheets.
        ///Please check input specifications for giving streams, moles or mass, and catalysts..
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation of Catalysts.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalysts.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor dimensions and geometry.
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube bundle dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of tubes and tubes pass are different.Please check input specification for tubes dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of tubes and tubes pass are different.Please check input specification for tubes dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to However, tubes inner diameters are not all the same.Please check input specification for tubes dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor diameter and tube bundle diameter are not given.Please check input specification for reactor dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor diameter and tube bundle diameter are not given.Please check input specification for reactor dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  However, they are different. Please check input specification for reactor dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor diameter is smaller than the tube bundle diameter.Please check input specification for reactor dimensions.].
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor diameter is equal to the tube bundle diameter.Please check input specification for reactor dimensions.].
        /// </summary>
        public static string MMRPlug_Setup_Config_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Geometry.
        /// </summary>
        public static string MMRPlug_Setup_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Bundle Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Config_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reactor Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Config_ReactorDimensions
        {
            get
            {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ReactorDimensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tubes Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Config_TubeDimensions
        {
            get
            {
                return ResourceManager.GetString("MMRPlug_Setup_Config_TubeDimensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reactor Diameter.
        /// </summary>
        public static string MMRPlug_Setup_Diameter_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Diameter_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter Value.
        /// </summary>
        public static string MMRPlug_Setup_Diameter_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Diameter_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Diameter.
        /// </summary>
        public static string MMRPlug_Setup_Diameter_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Diameter_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor information.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube bundle dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor diameter and tube bundle diameter are not given. Please check input specification for reactor dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  However, they are different. Please check input specification for reactor dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Bundle Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Narrow Tube Volume Location.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Diameter.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Bundle in top or bottom.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loop Length.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N Location Depth 4.
        /// </summary>
        public static string MMRPlug_Setup_Holdup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Holdup_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section Main Window.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Bundle Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section Configuration Type.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalysts.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Diameter Value.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Diameter.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Gradients.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string MMRPlug_Setup_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_MMFHeader8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor&apos;s Pressure Fractions are not specified.
        ///0 bar will be used..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet stream flow rate less than or equal to zero. Design spec not added..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3
        ///Enter positive values for reactor pressure fractions..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1
        /// Stream &lt;streamname&gt; flowrate less than 0.01 kmol/hr. Design spec not added..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residence time is zero (or not given). Pressure drop change will not be determined..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure change not specified. 0 bar will be used..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Input condition block is attached to the current reactor. Pressure drop change will not be determined..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Product condition block is attached to the current reactor. Pressure drop change will not be determined..
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Settings.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop Summary.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Fractions.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drops.
        /// </summary>
        public static string MMRplug_Setup_Pres_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRplug_Setup_Pres_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Bundle Dimensions.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section Configuration Type.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section Configuration Options.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor Section Configuration Selection.
        /// </summary>
        public static string MMRPlug_Setup_Reac_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Reac_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactor&apos;s dimensions and geometry are not given. Please check for reactor specification..
        /// </summary>
        public static string MMRPlug_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Number of digits entered is not valid.
        ///Number of digits in carbons must be a positive integer. \n
        ///Please enter a positive integer for number of carbons.&gt;.
        /// </summary>
        public static string MMRPlug_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube diameter is smaller than the catalyst diameter.Please check input specification for tube bundle dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst diameter is equal to the tube diameter.Please check input specification for tube bundle dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst diameter is smaller than the tube diameter.Please check input specification for tube bundle dimensions..
        /// </summary>
        public static string MMRPlug_Setup_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Specif_MMF_Content12", resourceCulture);
            }
        }
    }
}
