namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        /// <summary>
        ///   Looks up a localized string similar to Driving Force.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_DrivingForce {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_DrivingForce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtentToEquil.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_Equilibrium {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_Equilibrium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extent.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_Extent {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_Extent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extent.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_Extent_Rplug {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_Extent_Rplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction ID.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_ID {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_KineticFactor {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_KineticFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Rate.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_NetRate {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_NetRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate Units.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_RateUnit {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_RateUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Type.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_ReactionType {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_ReactionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_ReactionVolume {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_ReactionVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string MMRCSTR_Result_ReactionRates_ReactionVolume_Rplug {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_ReactionRates_ReactionVolume_Rplug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall balance.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy balance.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor 1 phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText10 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single liquid phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText11 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First liquid phase
        ///.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText12 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second liquid phase
        ///.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText13 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Largest Absolute element.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum of squares.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor phase component D.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single mixed phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor 2 phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First liquid phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText8 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapour 1 phase.
        /// </summary>
        public static string MMRCSTR_Result_Summry_MMFText9 {
            get {
                return ResourceManager.GetString("MMRCSTR_Result_Summry_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can specify catalyst weight for reactions by catalyst in &quot;Setup/Specifications/Catalyst&quot; or reaction (kinetic) list using &quot;Catalyst Weigth&quot; field in &quot;Specification&quot;.
        /// </summary>
        public static string MMRCSTR_Setup_Catalyst_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available when you choose molar or mass reaction rates on the Setup | Reactions | Rate Basis sheet. When the reaction rate is molar then the Weight Fraction has a default of one, otherwise the default is 1/(catalyst mass).
        /// </summary>
        public static string MMRCSTR_Setup_Catalyst_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst.
        /// </summary>
        public static string MMRCSTR_Setup_Catalyst_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Catalyst_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Many reactors, particularly granular catalyst reactors, do not allow the reactor void fractions to go above a specified value for any given vapor component. To prevent the void fractions from going over the specified value for any component, set Maximum Vapor Mole Fraction to this value. When a mixed phase/vapor liquid phase is present, the vapor component mole fraction is used to calculate the voidage fraction. Enter this specification through Setup / Specifications / Compute Options..
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Voidage Fraction applies to the vapor component that has the highest mole fraction in the vapor-phase leaving the reactor.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To calculate the reactor geometry based on the Maximum Voidage Fraction, switch to Auto Size for the Sizing Method in Dimensions section on the Setup | Reactor sheet.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The volume specified on the Setup | Reactor sheet is the vapor plus the liquid volume. The Maximum Voidage Fraction is this total volume. The vapor volume is the total volume multiplied by the volumetric vapor fraction, liquid volume is the volumetric liquid fraction multiplied by the total volume.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defaults to 1, no voidage limit. Default when no increase is specified.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compute Options.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum
        ///Voidage
        ///Fraction.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum
        ///Vapor
        ///Mole Fraction.
        /// </summary>
        public static string MMRCSTR_Setup_CompAt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_CompAt_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Voidage Fraction.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst Weight.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Properties.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving Force,.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Phase Basis.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Component.
        /// </summary>
        public static string MMRCSTR_Setup_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMFHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vessel.
        /// </summary>
        public static string MMRCSTR_Setup_MMHeaderVessel {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_MMHeaderVessel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving force is calculated as follows, .
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where Xri is the mole fraction of the specified key component.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At chemical equilibrium driving force is 0.0, because Xri equals Xrie.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xrie is the vapor or liquid fraction at equilibrium based on the phase basis.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driving Force.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF=1-(Xri/Xrie).
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.0&lt;=Xri&lt;=1.0
        ///   Maximum Xri is 1.0 and 0.0 is the minimum Xri to limit the extent of reaction to 100%.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xri=Xr/Xtot.
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where, Xr is the moles of the key component in the specified reaction and Xtot is the total moles of the key component in the reaction phase. .
        /// </summary>
        public static string MMRCSTR_Setup_PSD_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_PSD_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Phase Basis.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can designate both a Key Component and a Driving Force for a reaction. Both the driving force and the key component for a reaction are reset when the reaction is completed if the reaction stage is changed to exclude that reaction.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The reaction phase can be Liquid, Vapor, or Mixed.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displayed when you select a reaction stage, but none of the reactions assigned to that stage use kinetic rate equations. Specifies whether to base the reaction phase on the phase of the key component (Basis=Key) or on the phase of the entire mixture (Basis=Phase) in each reaction stage.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///      Options
        ///.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Selection
        ///.
        /// </summary>
        public static string MMRCSTR_Setup_React_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_React_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Delta-Volume is the change in volume for a one Kgmol liquid phase reaction. Positive Liquid Delta-Volume increases the rate of reaction because Delta-Volume specifies that volume must be reduced when a reaction occurs. Negative Liquid Delta-Volume decreases the rate of reaction.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Delta-Volume Rf=0)=1 when the reaction is specified to occur in the vapor-phase, then there is no formation or cleavage of bonds. However, volume may change to due to the formation of component in the rapid phase-separation.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Designate Delta-Volume using negative values only if the reaction rate equation does not account for reactions at negative driving force.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///For power law rate coefficient, designate an initial mass catalyst concentration.
        ///.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In RCSTR when Rate Basis is molar, mass, or concentration, enter a negative value.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In the Rate Controlled Distilation (RCD) model, Part. Vap. refers to partially vaporized column stage (a mixed phase for Rate Basis of molar, mass, or concentration).
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Basis for reactions will follow the basis specified for the corresponding stage and overrides the phase basis specified for any individual reaction.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the nominal heat of reaction for the reaction, as compared to computing it from the heat of formation data.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This value affects energy balance calculations.
        ///Units can be kcal/gmol in the U.S. Metric version.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Delta-Volume is the change in volume for a one Kgmol vapor phase reaction. Positive Vapor Delta-Volume increases the rate of reaction because Delta-Volume specifies that volume must be reduced when a reaction occurs. Negative Vapor Delta-Volume decreases the reaction rate.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For reactions that use kinetic rate equations a positive or negative Delta-Volume can occur, causing a potential change in density as the extent of reaction advances. This phenomenon occurs if a reaction changes density when the extent of reaction advances. The change in density occurs independently of the changes due to the reaction equilibrium or rate.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can specify Delta-Volume (the change in volume for a one Kgmol reaction) in the RCSTR /Rplug/ Rbatch and RCD models only. Delta-Volume is available when Reaction Extent or Driving Force is not designated in the Setup Selection section..
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A positive value may cause solving problems (divergence) because there can be no time when the driving force is zero even if the reaction begins.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rplug forces the extent of reaction to zero for a 100% driving force. All rate equations assume no reaction at zero driving force. Equilibrium reactions do not use this specification.
        ///.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The power law rate coefficient requires the mass catalyst concentration in order to estimate the net rate.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta-Volume.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat of Reaction.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst Concentration.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction.
        /// </summary>
        public static string MMRCSTR_Setup_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Specif_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Condition.
        /// </summary>
        public static string MMRCSTR_Setup_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the user-specified capacity terms to consider in the Rate Controlled Distillation (RCD) model.
        /// </summary>
        public static string MMRCSTR_Setup_Stream_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the user-specified stream rates to consider in the Rate Controlled Distillate (RCD) model.
        /// </summary>
        public static string MMRCSTR_Setup_Stream_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Setup_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By clicking on control panel then &quot;select kinetic parameters for reaction n&quot;, you can select the reaction to be specified. The selected reaction is displayed at the &quot;Setup/Specifications/Kinetics&quot; as reaction n. Only the rectangle will be shown in the reaction equation browse-style display.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To view specific results for reaction n, you can select the specified reaction from control panel item &quot;View results for specified reaction n&quot;.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you want to change the reaction number, follow the above description starting from reaction selection process. When you switch reaction numbers, the current inputs will remain but the half body and balloon explanation will be deleted. 
        ///.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If less than three terms in the rate equation are used, leave the subsequent term fields empty. By specifying &quot;Kinetic type&quot; for a specific reaction, you can use kinetic equation which uses rate, drive force, standard constant, etc. If a coefficient of numerator is equal to unit, the coefficient in the equation should be omitted.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Rate, Drive Force, Reference Temperature, If At All and also a title etc.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFContent0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFContent0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinetic Reaction Rate%1%2.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinetic Reaction Rate Selection.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selection for Kinetic Reaction Rate%1%2, by Clicking on  &quot;Selection of kinetic parameter for reaction n&quot;, you can select reaction to set.
        ///.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View results on specified reaction any%1%2, by clicking &quot;View specified reaction number&quot;, you can view the rates designated.
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Selected Reaction Type%1%2. Reaction Type and the Kinetic Type for the selecter reaction is displayed in the results..
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Rate Units%1%2. Rate units are changed for rate constants and standards..
        /// </summary>
        public static string MMRCSTR_User_Kineti_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Kineti_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Kinetic Reaction.
        /// </summary>
        public static string MMRCSTR_User_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Result.
        /// </summary>
        public static string MMRCSTR_User_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In order to view the report for each reaction, after selecting the reaction from the &quot;View results on specified reaction number&quot; of control panel, you can click the reaction report type switching button.
        /// </summary>
        public static string MMRCSTR_User_Report_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Report_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Rate Report.
        /// </summary>
        public static string MMRCSTR_User_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRCSTR_User_Report_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinetic.
        /// </summary>
        public static string MMReactdist_Input_Conv {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To designate the kinetic reaction just check  the Inverse check box of the Kinetic Reaction of the Select Reaction frame see (1) .
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inverse reaction for kinetic reaction can be specified by that time.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When using the inverse reaction tab, required reaction input item is displayed, enter it to specify.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you do not use the inverse reaction then set the inverse reaction to none.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (2) Check the inverse reaction check box which can be entered by kinetic reaction and user kinetic power law with side condition, henry application order pseudo kinetic factor and enable the following inverse kinetic data to input.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Note) When 3-term expression is activated, it is possible to input three times of terms.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In that case, press OK and the conversion process from OK and the kinetic reaction to the above reaction expression into the inverse kinetic reaction will be executed.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inverse Rate Conversion for Kinetic Reaction.
        /// </summary>
        public static string MMReactdist_Input_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To access the reaction expression edit function, first select equilibrium reaction from the Select Reaction frame. next, use the button appearing below on the list of selected reaction (1)
        ///Select Reaction
        ///.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clicking the button enables to access the following reaction expression edit screen (2).
        /// </summary>
        public static string MMReactdist_Input_Edit_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you clicks the button the button will be ......... and The reaction expression edit function returns to invalid    .
        /// </summary>
        public static string MMReactdist_Input_Edit_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium Reaction Edit Equation Operation.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (1) Select Reaction.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When the front  displays that the value of stoichiometric number of substance of the rate as follows : after  the  reaction cursor  selected   service in the list selected reaction  (1) if the reaction equation display  editing [Edit Reaction Equation] button   the following  reaction Equation edit screen  and display when pressed  (2) Dog.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The forehead next to each idea of the weighting factors we catch the following dialog session (3) A close or next to the input area if number of times to input (4) and the buttons move the cursor action proceeds to the dialog to (5).
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dog. Then errand next to input and first original count got rewrite the count to click you forehead of the note of the button closes.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (2). If you're the same, then connect the row click the Chisato above dialog  (6) we strengthen-Ken dialog Fee kind Equilibrium Equation Editor of input asking 11 click the complete cursor go was (7) Click Diary value or Beth input at times of click the cursor got possible eyes and the sixth dimensional input [optional value] of Image (8) value of compounds in ID ** left enter. nonself-Click the Next button step input accepted.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The various values, except for the compounds, the value of we input is likely to be similar to the missing right-click in the eye  display etc. Is whether one of the 47 input value of. for example if you input the 48 would also look.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Even value then added real was click the button I click the close button kites.
        /// </summary>
        public static string MMReactdist_Input_Edit_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Edit_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To access the reaction expression edit function first select electrolytic salt reaction from the Select Reaction frame, next use the button appearing below on the list selection reaction (1)     .
        /// </summary>
        public static string MMReactdist_Input_EditSalt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clicking the button enables rear acceptance eight (2).
        /// </summary>
        public static string MMReactdist_Input_EditSalt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrolytic Salt Reaction Edit Equation Operation.
        /// </summary>
        public static string MMReactdist_Input_EditSalt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1. Reaction Select ......... (displays (1) the left pink 's own reaction equation of the first time when one of the reaction bin scattered on the back) .
        /// </summary>
        public static string MMReactdist_Input_EditSalt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select reaction ...... ......................... We select one of the reaction from list boxes selecting. Then display a list of a scattered reaction bin  (1) to press the button is further left foot of the reaction to our Guide Equation Editor occurs at the back  (2) Click .
        /// </summary>
        public static string MMReactdist_Input_EditSalt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_EditSalt_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrolytic Salt Reaction.
        /// </summary>
        public static string MMReactdist_Input_Equil {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium reaction edit new setting function in the calculation of the user reaction kinetic can be used.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In the pull-down menu type of reaction Eq.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is possible to designate the reaction by that time.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When using the equilibrium reaction edit newly setting function, do not use 2by2 type user reaction  kinetics equilinium calculations.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The generation formula for each style using the presort function. Use the electrolytic salt reaction edit newly setting function to set the following Ice continuation elimination formula: For this method, you can control electrolyte balance using existing salt reaction applies to the equilibrium electrolytic  calculation.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newly setting function for reactions using an Electrolytic Salt rhenium setting by constant equilinium calculation Section required is.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When using the electrolytic salt reaction edit newly setting function, do not use T from the temperature approach is nonlinear, enthalpy calculation.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The above input is accessed toward the equilibrium reaction edit of input at Input / Reaction.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When pressed the button and then changed the reaction from the equilibrium reaction to the pull-down menu select no reaction. Because of this, edit results concerned with the equilibrium reaction will be lost.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium reaction edit results and other equilibrium reaction input when change the equilibrium menu reaction No reaction is lost. Use of the equilibrium reaction input edit need to be cautious.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium Reaction Compound ID Edit.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrolytic Salt Reaction Edit Reaction Equations.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium Reaction.
        /// </summary>
        public static string MMReactdist_Input_Equili_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Equili_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Equilibrium Reaction Edit ID function is a newly-defined input function for users to develop a new equilibrium reaction. 
        ///This method is used to set a new equilibrium reaction which is available to the temperature approach specification of the Reactdist model.
        ///In the reaction type pull-down menu of the equilibrium reaction, the new setting function of the reaction edit is displayed. Therefore it is possible to set this function.  If the equilibrium reaction related with these functions select - No reaction - all the inputs will be lost.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In the reaction type pull-down menu of the electrolytic salt reaction, the new setting function of the reaction edit is displayed. Therefore it is possible to set.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In the list selected reaction, we showed that the reaction equation that is per grid cell.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of charges of the electrolytic salt reaction displays the math or press the [Edit Reaction Equation] Edit reaction equation screen TSUGA I press (2).
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From the equation on this screen, choose one of the reaction, and then click [Edit Reaction Equation in the list box selected reaction.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When the reaction equation, the process is carried on to the edit screen to the right (2).
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (2)  In the Reaction  Equation edit screen Edit the Reaction  Equation  the weighting factors next to each of the compounds appearing, enter the values you the weighting factors.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When you press the button closes this method reaction equation edit screen,  the selected reaction equation the change has been reflected in the list.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (3) If you press the  button closes the method to edit the name of the method in general, edit the results of work is all lost.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Note) â€»  change reaction number in the dialog, lose additional input.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note to be shown here to the left, with the kind of reaction is set to 1 by 1 type:Equilibrium reaction only. When 2 by 2 type only pillars to edit the reaction equation from the edit button [Edit] can be pressed.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinetic Definition Edit.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinetic Reaction Stoichiometry Edit.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When using the inverse reaction tab, required reaction input item is displayed, enter it to specify.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The kinetic reaction stoichiometry edit function is used to register new kinetic reactions the users have defined.
        ///In the kinetic reaction type menu, if reaction editing functions are registered, it will be possible to set the following functions:
        ///&lt;p/&gt;
        ///If the kinetic reactions with these functions are selected by -Reaction not-, the inputted data will be initialized.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The kinetic reaction conversion described above is accessed from the equilibrium reaction input screen of Input / Kinetic Reaction.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To set the kinetic reaction definition edit, first select kinetic reaction in the Select Reaction box, next press the button appearing below on the selected reaction list (1).
        ///.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If pressed, the kinetic reaction definition edit screen (2) appears.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To access the kinetic reaction edit function, first select kinetic reaction from the Select Reaction frame, next use the button appearing below on the list of selected reactions (1).
        ///.
        /// </summary>
        public static string MMReactdist_Input_Kineti_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMReactdist_Input_Kineti_MMF_Content9", resourceCulture);
            }
        }
    }
}
