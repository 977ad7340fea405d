namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMPresRelief_Dynam1_HeatIn_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relief Device Inlet Specification.
        /// </summary>
        public static string MMPresRelief_Dynam1_HeatIn_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify an inlet vapor stream, or one of the options below.
        /// </summary>
        public static string MMPresRelief_Dynam1_HeatIn_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        /// The vessel heat input has been specified as zero.
        ///
        ///Dynamic system will consider:
        ///-The vessel heat will be computed based on the difference in temperature between vessel and environment (heat leak conduction using a heat transfer coefficient)
        ///-Heat input resulted from a reaction will be take into account.
        ///-Heat input resulted from latent heat of vaporization caused by pressure relief will be take into account.
        ///.
        /// </summary>
        public static string MMPresRelief_Dynam1_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEVICE - Relief Device Inlet Specification.
        /// </summary>
        public static string MMPresRelief_Dynam1_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FITTINGS - Fittings for Relief Device.
        /// </summary>
        public static string MMPresRelief_Dynam1_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMF for Times.
        /// </summary>
        public static string MMPresRelief_Dynam1_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMF for Vessel.
        /// </summary>
        public static string MMPresRelief_Dynam1_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MassEndTime.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeStep.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JacWallHiResistance.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselHeatInputType.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselHeatInput.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time .
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Times_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify the integration end time, along with other options for controlling the calculations.
        /// </summary>
        public static string MMPresRelief_Dynam1_Times_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Times_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselGeomType.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VolumeDepSelect.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselVolume.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselLengthSpecType.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselLength.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselDiameter.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselHeadType.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselElevation.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselFeedPosition.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This MMF contains input specifications for the vessel.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselGeomType VolumeDepSelect VesselVolume VesselLengthSpecType VesselLength VesselDiameter VesselHeadType VesselElevation VesselFeedPosition.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccumPRunPar results: For description of results, see Help
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is an empty input form for backward compatibility. Data for this form will only exist in imported files from older versions.
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GasRels results: For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VsRels results: For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccumPVessel results: For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_AccumP_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_AccumP_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunPardynamicsGclip .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamics Results .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summar-VesMas-GasRels-VsRels-AccumPRunPar-AccumPVessel-VesPrf-VentPr-XYZ .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary of output (XYZ file) .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams and conditions in relief device (RunPar-GasRels-VsRels) .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams and conditions in vessel (VesPrf-VesMas) .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header and Vent profle (Summary-VentPr) .
        /// </summary>
        public static string MMPresRelief_Dynam2_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunStatus.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  AccumTotal.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HeatInListo.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AccumVapor.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FeedAndProductsStatus.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BypassFlowRate.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RupHoles.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HeatIN.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesselHeatDuties.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TubeLeakRate.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TypicalFlowVelocity.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReliefDeviceStatus.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The MMF reports following status indicators for the segments during the last calculation.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunStatus AccumTotal FeedAndProductsStatus BypassFlowRate RupHoles HeatIN VesselHeatDuties TubeLeakRate TypicalFlowVelocity ReliefDeviceStatus HeatInListo AccumVapor.
        /// </summary>
        public static string MMPresRelief_Dynam2_RunPar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_RunPar_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportWarnings.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportVSRelationsWarnings .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportAccumWarnings .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CompletionStatus.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ChangeTimes.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NumEvents.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OverfillTime.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OverfillWarning .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DryoutTime.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DryoutWarning.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FailedNoMassBalSol.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ImportWarnings .
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam2_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation terminated with errors.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ChangeTimes. NumEvents. OverfillTime. OverfillWarning . DryoutTime. DryoutWarning. FailedNoMassBalSol. ImportWarnings. ImportVSRelationsWarnings . ImportAccumWarnings . CompletionStatus.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VentPr results.
        /// </summary>
        public static string MMPresRelief_Dynam2_VentPr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_VentPr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VentPr results: Profile of vent rates exiting the vessel during the calculation..
        /// </summary>
        public static string MMPresRelief_Dynam2_VentPr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesMas results.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesMas_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesMas_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_VesMas_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesMas_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is an empty input form for backward compatibility. Data for this form will only exist in imported files from older versions.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesMas_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesMas_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesPrf results: For description of results, see Help..
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VesPrf results: For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data on latent heats of vaporization may be available on the Vessel sheet.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click on the user variable names below for more information.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For description of results, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual pressure values are subject to an additional tuning factor.
        /// </summary>
        public static string MMPresRelief_Dynam2_VesPrf_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VesPrf_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XYZ results.
        /// </summary>
        public static string MMPresRelief_Dynam2_XYZ_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description .
        /// </summary>
        public static string MMPresRelief_Dynam2_XYZ_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For explanation of values, see Help.
        /// </summary>
        public static string MMPresRelief_Dynam2_XYZ_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_XYZ_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For friction flow.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FricFactForm.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wen value is used in calculation of pressure drop across fittings.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify the friction form which is used to calculate the wall friction in fittings..
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rules used for various bends, each with a different geometrical configuration.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to k factors.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify k factors for type 1 fitting.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify k factors for type 2 fitting.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify k factors for type 3 fitting.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Fittin_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FittinKfactors.FricFactForm. Wen. FricFactForm. KFacType1. KFacType2. KFacType3.
        /// </summary>
        public static string MMPresRelief_InletP_Fittin_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Fittin_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PressureSpecType.
        /// </summary>
        public static string MMPresRelief_InletP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MMPresRelief_InletP_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MinSysPresDrop.
        /// </summary>
        public static string MMPresRelief_InletP_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MaxSysPresDrop.
        /// </summary>
        public static string MMPresRelief_InletP_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For inlet pipe.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PipeDiameter.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PipeLength.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PipeElevation.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ElbowsHa.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elbows45.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tees.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Others.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RoughnessSpecType.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RelativeRoughness.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Pipe_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PipeDiameter.PipeLength.PipeElevation.ElbowsHa.Elbows45.Tees.Others.RoughnessSpecType.RelativeRoughness.
        /// </summary>
        public static string MMPresRelief_InletP_Pipe_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Pipe_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For thermal losses.
        /// </summary>
        public static string MMPresRelief_InletP_Therma_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ThermalLoss.
        /// </summary>
        public static string MMPresRelief_InletP_Therma_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JHeatTraceSpec.
        /// </summary>
        public static string MMPresRelief_InletP_Therma_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JacketHeatTraceSpec.
        /// </summary>
        public static string MMPresRelief_InletP_Therma_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MMPresRelief_InletP_Therma_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Therma_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For valves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartOnGlobeValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartStraightThroughGateValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPart90DegreeGateValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartRotatingDiskValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartRotatingWaferValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartTopHatValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_InletP_Valves_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NPartOnGlobeValves. NPartStraightThroughGateValves. NPart90DegreeGateValves. NPartRotatingDiskValves. NPartRotatingWaferValves. NPartTopHatValves.
        /// </summary>
        public static string MMPresRelief_InletP_Valves_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_InletP_Valves_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or both segments are in stopped state. Check the run status.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Known limitations in the current release of the dynamic system.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system only supports vapor relief devices without fittings.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system currently requires that a relation of MOLE-FRAC type be specified for vapor relief rate on either HeatInLimits or VapLimits form.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently supported limits on a vapor relief flow rate are in terms of either:.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1) overfeasibility of the HeatInList variable, or.
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2) the overfeasibility of a dependent variable, which is allowed to be linearly related to the FeedRate variable..
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use of the sensitivity block to vary a flowsheet parameter can prevent convergence of this calculation. The sensitivity block is intended for steady-state simulations only..
        /// </summary>
        public static string MMPresRelief_Operat_StopCr_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Operat_StopCr_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IndependentType .
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpecifiedPressure.
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpecifiedResidenceStream.
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ComPos.
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ManipulatedFlowSpecType .
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SateScontrol .
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScControlType.
        /// </summary>
        public static string MMPresRelief_Relief_Config_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Relief_Config_MMF_Content7", resourceCulture);
            }
        }
    }
}
