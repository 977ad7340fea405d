namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public partial class FormResource
    {
        public static string lbl_TFDiameter => ResourceManager.GetString("lbl_TFDiameter", resourceCulture);
        
        public static string lbl_TFDPress => ResourceManager.GetString("lbl_TFDPress", resourceCulture);
        
        public static string lbl_TFFlowDirection => ResourceManager.GetString("lbl_TFFlowDirection", resourceCulture);
        
        public static string lbl_TFGravity => ResourceManager.GetString("lbl_TFGravity", resourceCulture);
        
        public static string lbl_TFInputs => ResourceManager.GetString("lbl_TFInputs", resourceCulture);
        
        public static string lbl_TFOPress => ResourceManager.GetString("lbl_TFOPress", resourceCulture);
        
        public static string lbl_Thermal => ResourceManager.GetString("lbl_Thermal", resourceCulture);
        
        public static string lbl_ThermalExpansionWO => ResourceManager.GetString("lbl_ThermalExpansionWO", resourceCulture);
        
        public static string lbl_Time => ResourceManager.GetString("lbl_Time", resourceCulture);
        
        public static string lbl_Total => ResourceManager.GetString("lbl_Total", resourceCulture);
        
        public static string lbl_TotalHeatFlow => ResourceManager.GetString("lbl_TotalHeatFlow", resourceCulture);
        
        public static string lbl_TotExpArea => ResourceManager.GetString("lbl_TotExpArea", resourceCulture);
        
        public static string lbl_TotFireLoad => ResourceManager.GetString("lbl_TotFireLoad", resourceCulture);
        
        public static string lbl_TotHeatInput => ResourceManager.GetString("lbl_TotHeatInput", resourceCulture);
        
        public static string lbl_TotOriReq => ResourceManager.GetString("lbl_TotOriReq", resourceCulture);
        
        public static string lbl_TotSelOri => ResourceManager.GetString("lbl_TotSelOri", resourceCulture);
        
        public static string lbl_TR => ResourceManager.GetString("lbl_TR", resourceCulture);
        
        public static string lbl_TRVRelTemp => ResourceManager.GetString("lbl_TRVRelTemp", resourceCulture);
        
        public static string lbl_TwoPhaseSys => ResourceManager.GetString("lbl_TwoPhaseSys", resourceCulture);
        
        public static string lbl_TwoPhaseType => ResourceManager.GetString("lbl_TwoPhaseType", resourceCulture);
        
        public static string lbl_Type => ResourceManager.GetString("lbl_Type", resourceCulture);
        
        public static string lbl_TypeofFlow => ResourceManager.GetString("lbl_TypeofFlow", resourceCulture);
        
        public static string lbl_UnitOp => ResourceManager.GetString("lbl_UnitOp", resourceCulture);
        
        public static string lbl_Units => ResourceManager.GetString("lbl_Units", resourceCulture);
        
        public static string lbl_UnwettedCaseData => ResourceManager.GetString("lbl_UnwettedCaseData", resourceCulture);
        
        public static string lbl_UnwettedFC => ResourceManager.GetString("lbl_UnwettedFC", resourceCulture);
        
        public static string lbl_Upstream => ResourceManager.GetString("lbl_Upstream", resourceCulture);
        
        public static string lbl_UpStreamM => ResourceManager.GetString("lbl_UpStreamM", resourceCulture);
        
        public static string lbl_UsedOrifice => ResourceManager.GetString("lbl_UsedOrifice", resourceCulture);
        
        public static string lbl_UseDP => ResourceManager.GetString("lbl_UseDP", resourceCulture);
        
        public static string lbl_UserDefinedWO => ResourceManager.GetString("lbl_UserDefinedWO", resourceCulture);
        
        public static string lbl_UserDefOrCalEnvFactor => ResourceManager.GetString("lbl_UserDefOrCalEnvFactor", resourceCulture);
        
        public static string lbl_UserDefOrCalExpArea => ResourceManager.GetString("lbl_UserDefOrCalExpArea", resourceCulture);
        
        public static string lbl_V_l0 => ResourceManager.GetString("lbl_V_l0", resourceCulture);
        
        public static string lbl_V_ls => ResourceManager.GetString("lbl_V_ls", resourceCulture);
        
        public static string lbl_V_v0 => ResourceManager.GetString("lbl_V_v0", resourceCulture);
        
        public static string lbl_V_vs => ResourceManager.GetString("lbl_V_vs", resourceCulture);
        
        public static string lbl_v0 => ResourceManager.GetString("lbl_v0", resourceCulture);
        
        public static string lbl_v3wbranch => ResourceManager.GetString("lbl_v3wbranch", resourceCulture);
        
        public static string lbl_v3wstraight => ResourceManager.GetString("lbl_v3wstraight", resourceCulture);
        
        public static string lbl_v9 => ResourceManager.GetString("lbl_v9", resourceCulture);
        
        public static string lbl_VacSetPress => ResourceManager.GetString("lbl_VacSetPress", resourceCulture);
        
        public static string lbl_ValCoeffC => ResourceManager.GetString("lbl_ValCoeffC", resourceCulture);
        
        public static string lbl_ValCoeffKn => ResourceManager.GetString("lbl_ValCoeffKn", resourceCulture);
        
        public static string lbl_ValCoeffKsh => ResourceManager.GetString("lbl_ValCoeffKsh", resourceCulture);
        
        public static string lbl_ValMsg => ResourceManager.GetString("lbl_ValMsg", resourceCulture);
        
        public static string lbl_ValType => ResourceManager.GetString("lbl_ValType", resourceCulture);
        
        public static string lbl_Value => ResourceManager.GetString("lbl_Value", resourceCulture);
        
        public static string lbl_ValveMethod => ResourceManager.GetString("lbl_ValveMethod", resourceCulture);
        
        public static string lbl_ValveName => ResourceManager.GetString("lbl_ValveName", resourceCulture);
        
        public static string lbl_ValvePhaseInputs => ResourceManager.GetString("lbl_ValvePhaseInputs", resourceCulture);
        
        public static string lbl_ValveResults => ResourceManager.GetString("lbl_ValveResults", resourceCulture);
        
        public static string lbl_ValveSE => ResourceManager.GetString("lbl_ValveSE", resourceCulture);
        
        public static string lbl_ValveST => ResourceManager.GetString("lbl_ValveST", resourceCulture);
        
        public static string lbl_ValveType => ResourceManager.GetString("lbl_ValveType", resourceCulture);
        
        public static string lbl_VapFlowModel => ResourceManager.GetString("lbl_VapFlowModel", resourceCulture);
        
        public static string lbl_VapFraction => ResourceManager.GetString("lbl_VapFraction", resourceCulture);
        
        public static string lbl_Vapor => ResourceManager.GetString("lbl_Vapor", resourceCulture);
        
        public static string lbl_VaporMassFlow => ResourceManager.GetString("lbl_VaporMassFlow", resourceCulture);
        
        public static string Lbl_VaporPhaseSystemKDMethod => ResourceManager.GetString("Lbl_VaporPhaseSystemKDMethod", resourceCulture);
        
        public static string Lbl_VaporPhaseSystemKRMethod => ResourceManager.GetString("Lbl_VaporPhaseSystemKRMethod", resourceCulture);
        
        public static string lbl_VaporVolumetricFlow => ResourceManager.GetString("lbl_VaporVolumetricFlow", resourceCulture);
        
        public static string lbl_VapPress => ResourceManager.GetString("lbl_VapPress", resourceCulture);
        
        public static string lbl_Variable => ResourceManager.GetString("lbl_Variable", resourceCulture);
        
        public static string lbl_VarSupBP => ResourceManager.GetString("lbl_VarSupBP", resourceCulture);
        
        public static string lbl_Ves1 => ResourceManager.GetString("lbl_Ves1", resourceCulture);
        
        public static string lbl_Ves2 => ResourceManager.GetString("lbl_Ves2", resourceCulture);
        
        public static string lbl_Ves3 => ResourceManager.GetString("lbl_Ves3", resourceCulture);
        
        public static string lbl_Ves4 => ResourceManager.GetString("lbl_Ves4", resourceCulture);
        
        public static string lbl_Ves5 => ResourceManager.GetString("lbl_Ves5", resourceCulture);
        
        public static string lbl_Ves6 => ResourceManager.GetString("lbl_Ves6", resourceCulture);
        
        public static string lbl_Ves7 => ResourceManager.GetString("lbl_Ves7", resourceCulture);
        
        public static string lbl_Ves8 => ResourceManager.GetString("lbl_Ves8", resourceCulture);
        
        public static string lbl_Ves9 => ResourceManager.GetString("lbl_Ves9", resourceCulture);
        
        public static string lbl_VesTan => ResourceManager.GetString("lbl_VesTan", resourceCulture);
        
        public static string lbl_VesType => ResourceManager.GetString("lbl_VesType", resourceCulture);
        
        public static string lbl_VesWall => ResourceManager.GetString("lbl_VesWall", resourceCulture);
        
        public static string lbl_VF => ResourceManager.GetString("lbl_VF", resourceCulture);
        
        public static string lbl_VFCV => ResourceManager.GetString("lbl_VFCV", resourceCulture);
        
        public static string lbl_VFFlowFactor => ResourceManager.GetString("lbl_VFFlowFactor", resourceCulture);
        
        public static string lbl_VFFlowType => ResourceManager.GetString("lbl_VFFlowType", resourceCulture);
        
        public static string lbl_VFLTitle => ResourceManager.GetString("lbl_VFLTitle", resourceCulture);
        
        public static string lbl_VFNoramlFlow => ResourceManager.GetString("lbl_VFNoramlFlow", resourceCulture);
        
        public static string lbl_VFPress => ResourceManager.GetString("lbl_VFPress", resourceCulture);
        
        public static string lbl_VFTemp => ResourceManager.GetString("lbl_VFTemp", resourceCulture);
        
        public static string lbl_VFTitle => ResourceManager.GetString("lbl_VFTitle", resourceCulture);
        
        public static string lbl_ViewDetails => ResourceManager.GetString("lbl_ViewDetails", resourceCulture);
        
        public static string lbl_VisCorr => ResourceManager.GetString("lbl_VisCorr", resourceCulture);
        
        public static string lbl_vMW => ResourceManager.GetString("lbl_vMW", resourceCulture);
        
        public static string lbl_Volume => ResourceManager.GetString("lbl_Volume", resourceCulture);
        
        public static string lbl_VolumetricFlowRate => ResourceManager.GetString("lbl_VolumetricFlowRate", resourceCulture);
        
        public static string lbl_WallTemp => ResourceManager.GetString("lbl_WallTemp", resourceCulture);
        
        public static string lbl_WarningLims => ResourceManager.GetString("lbl_WarningLims", resourceCulture);
        
        public static string lbl_WettedAreaExponent => ResourceManager.GetString("lbl_WettedAreaExponent", resourceCulture);
        
        public static string lbl_WettedFC => ResourceManager.GetString("lbl_WettedFC", resourceCulture);
        
        public static string lbl_WettedSurfaceArea => ResourceManager.GetString("lbl_WettedSurfaceArea", resourceCulture);
        
        public static string lbl_xo => ResourceManager.GetString("lbl_xo", resourceCulture);
        
        public static string lblVaporRatio => ResourceManager.GetString("lblVaporRatio", resourceCulture);

        public static string LineRatingFlowSpec_Manual => ResourceManager.GetString("LineRatingFlowSpec_Manual", resourceCulture);

        public static string LineRatingFlowSpec_RatedArea => ResourceManager.GetString("LineRatingFlowSpec_RatedArea", resourceCulture);

        public static string LineRatingFlowSpec_Required => ResourceManager.GetString("LineRatingFlowSpec_Required", resourceCulture);

        public static string LineSizing_NoFlow => ResourceManager.GetString("LineSizing_NoFlow", resourceCulture);

        public static string LineSizing_RatedNoFlow => ResourceManager.GetString("LineSizing_RatedNoFlow", resourceCulture);

        public static string LineSizing_RatedNoFlow_Split => ResourceManager.GetString("LineSizing_RatedNoFlow_Split", resourceCulture);

        public static string LineSizing_Rigorous => ResourceManager.GetString("LineSizing_Rigorous", resourceCulture);

        public static string LineSizing_Simple => ResourceManager.GetString("LineSizing_Simple", resourceCulture);

        public static string LineSizingSchedule_Actual => ResourceManager.GetString("LineSizingSchedule_Actual", resourceCulture);

        public static string Liqchoking => ResourceManager.GetString("Liqchoking", resourceCulture);

        public static string LiqDenUOM => ResourceManager.GetString("LiqDenUOM", resourceCulture);

        public static string LowSG => ResourceManager.GetString("LowSG", resourceCulture);

        public static string ls_EditPipes_Fittings => ResourceManager.GetString("ls_EditPipes_Fittings", resourceCulture);

        public static string ls_Messages => ResourceManager.GetString("ls_Messages", resourceCulture);

        public static string LSMethod_LegacySinglePhase => ResourceManager.GetString("LSMethod_LegacySinglePhase", resourceCulture);

        public static string LSMethod_RigorousHydraulics => ResourceManager.GetString("LSMethod_RigorousHydraulics", resourceCulture);

        public static string MassFlux => ResourceManager.GetString("MassFlux", resourceCulture);

        public static string Maximum_Burst_Pressure => ResourceManager.GetString("Maximum_Burst_Pressure", resourceCulture);

        public static string Maximum_Marked => ResourceManager.GetString("Maximum_Marked", resourceCulture);

        public static string MaxItReached => ResourceManager.GetString("MaxItReached", resourceCulture);

        public static string MaxPDropError => ResourceManager.GetString("MaxPDropError", resourceCulture);

        public static string MaxPDropErrorOutlet => ResourceManager.GetString("MaxPDropErrorOutlet", resourceCulture);

        public static string message_DeleteAllTanks => ResourceManager.GetString("message_DeleteAllTanks", resourceCulture);

        public static string message_DeleteTank => ResourceManager.GetString("message_DeleteTank", resourceCulture);

        public static string message_FlashNO => ResourceManager.GetString("message_FlashNO", resourceCulture);

        public static string message_invalidInput => ResourceManager.GetString("message_invalidInput", resourceCulture);

        public static string MessagePair => ResourceManager.GetString("MessagePair", resourceCulture);

        public static string Minimun_Burst_Pressure => ResourceManager.GetString("Minimun_Burst_Pressure", resourceCulture);

        public static string Minimun_Marked_Burst_P => ResourceManager.GetString("Minimun_Marked_Burst_P", resourceCulture);

        public static string MixedModelSinglePhase => ResourceManager.GetString("MixedModelSinglePhase", resourceCulture);

        public static string msg_DeleteLastPRD => ResourceManager.GetString("msg_DeleteLastPRD", resourceCulture);

        public static string msg_DeleteLastSpare => ResourceManager.GetString("msg_DeleteLastSpare", resourceCulture);

        public static string msg_ImportError_1 => ResourceManager.GetString("msg_ImportError_1", resourceCulture);

        public static string msg_ImportError_2 => ResourceManager.GetString("msg_ImportError_2", resourceCulture);

        public static string msg_invalid => ResourceManager.GetString("msg_invalid", resourceCulture);

        public static string msg_prdmapping => ResourceManager.GetString("msg_prdmapping", resourceCulture);

        public static string MsgLoc_FlowCalc => ResourceManager.GetString("MsgLoc_FlowCalc", resourceCulture);

        public static string MsgLoc_LineSizing => ResourceManager.GetString("MsgLoc_LineSizing", resourceCulture);

        public static string MsgLoc_OrificeCalc => ResourceManager.GetString("MsgLoc_OrificeCalc", resourceCulture);

        public static string MsgLoc_OrificeSelection => ResourceManager.GetString("MsgLoc_OrificeSelection", resourceCulture);

        public static string MsgLoc_SummaryForm => ResourceManager.GetString("MsgLoc_SummaryForm", resourceCulture);

        public static string MsgLoc_TankCalc => ResourceManager.GetString("MsgLoc_TankCalc", resourceCulture);

        public static string NegOverPr => ResourceManager.GetString("NegOverPr", resourceCulture);

        public static string NegRelFlow => ResourceManager.GetString("NegRelFlow", resourceCulture);

        public static string NegVSP => ResourceManager.GetString("NegVSP", resourceCulture);

        public static string No => ResourceManager.GetString("No", resourceCulture);

        public static string No_cpfac => ResourceManager.GetString("No_cpfac", resourceCulture);

        public static string NoBackPres => ResourceManager.GetString("NoBackPres", resourceCulture);

        public static string NoC1 => ResourceManager.GetString("NoC1", resourceCulture);

        public static string NoCg => ResourceManager.GetString("NoCg", resourceCulture);

        public static string NoComp => ResourceManager.GetString("NoComp", resourceCulture);

        public static string NoComponent => ResourceManager.GetString("NoComponent", resourceCulture);

        public static string NoCOUN => ResourceManager.GetString("NoCOUN", resourceCulture);

        public static string NoCriticalProperties => ResourceManager.GetString("NoCriticalProperties", resourceCulture);

        public static string NoDesRate => ResourceManager.GetString("NoDesRate", resourceCulture);

        public static string NoElevationChange => ResourceManager.GetString("NoElevationChange", resourceCulture);

        public static string NoEmergencyScenario => ResourceManager.GetString("NoEmergencyScenario", resourceCulture);

        public static string NoEquivalentLength => ResourceManager.GetString("NoEquivalentLength", resourceCulture);

        public static string NoFireVesselType => ResourceManager.GetString("NoFireVesselType", resourceCulture);

        public static string NoFlangeSizeForSelectedOrifice => ResourceManager.GetString("NoFlangeSizeForSelectedOrifice", resourceCulture);

        public static string NoFluid => ResourceManager.GetString("NoFluid", resourceCulture);

        public static string NoFluidTemp => ResourceManager.GetString("NoFluidTemp", resourceCulture);

        public static string NoFp => ResourceManager.GetString("NoFp", resourceCulture);

        public static string NoFV => ResourceManager.GetString("NoFV", resourceCulture);

        public static string NoGasDen => ResourceManager.GetString("NoGasDen", resourceCulture);

        public static string NoGasVisc => ResourceManager.GetString("NoGasVisc", resourceCulture);

        public static string NoGasVisOut => ResourceManager.GetString("NoGasVisOut", resourceCulture);

        public static string NoHXPDia => ResourceManager.GetString("NoHXPDia", resourceCulture);

        public static string NoHydraulicsPackage => ResourceManager.GetString("NoHydraulicsPackage", resourceCulture);

        public static string NoInID => ResourceManager.GetString("NoInID", resourceCulture);

        public static string NoInTemp => ResourceManager.GetString("NoInTemp", resourceCulture);

        public static string NoIterationResult => ResourceManager.GetString("NoIterationResult", resourceCulture);

        public static string NoK => ResourceManager.GetString("NoK", resourceCulture);

        public static string NoKb => ResourceManager.GetString("NoKb", resourceCulture);

        public static string NoKc => ResourceManager.GetString("NoKc", resourceCulture);

        public static string NoKd => ResourceManager.GetString("NoKd", resourceCulture);

        public static string NoKm => ResourceManager.GetString("NoKm", resourceCulture);

        public static string NoKsh => ResourceManager.GetString("NoKsh", resourceCulture);

        public static string NoKv => ResourceManager.GetString("NoKv", resourceCulture);

        public static string NoKw => ResourceManager.GetString("NoKw", resourceCulture);

        public static string NoLiftRestriction => ResourceManager.GetString("NoLiftRestriction", resourceCulture);

        public static string NoLiqDen => ResourceManager.GetString("NoLiqDen", resourceCulture);

        public static string NoLiqDenOut => ResourceManager.GetString("NoLiqDenOut", resourceCulture);

        public static string NoLiquidInventory => ResourceManager.GetString("NoLiquidInventory", resourceCulture);

        public static string NoLiqVisc => ResourceManager.GetString("NoLiqVisc", resourceCulture);

        public static string NoLiqVisOut => ResourceManager.GetString("NoLiqVisOut", resourceCulture);

        public static string NoMW => ResourceManager.GetString("NoMW", resourceCulture);

        public static string NoOpPR => ResourceManager.GetString("NoOpPR", resourceCulture);

        public static string NoOprPrH => ResourceManager.GetString("NoOprPrH", resourceCulture);

        public static string NoOrificeLargeEnough => ResourceManager.GetString("NoOrificeLargeEnough", resourceCulture);

        public static string NoOutID => ResourceManager.GetString("NoOutID", resourceCulture);

        public static string NoOverPr => ResourceManager.GetString("NoOverPr", resourceCulture);

        public static string NoP_Downstream => ResourceManager.GetString("NoP_Downstream", resourceCulture);

        public static string NoP_Upstream => ResourceManager.GetString("NoP_Upstream", resourceCulture);

        public static string NoPhase => ResourceManager.GetString("NoPhase", resourceCulture);

        public static string NoPipeID => ResourceManager.GetString("NoPipeID", resourceCulture);

        public static string NoProps => ResourceManager.GetString("NoProps", resourceCulture);

        public static string NoRDLargeEnough => ResourceManager.GetString("NoRDLargeEnough", resourceCulture);

        public static string NoRelFlow => ResourceManager.GetString("NoRelFlow", resourceCulture);

        public static string NoRelTemp => ResourceManager.GetString("NoRelTemp", resourceCulture);

        public static string Normal_Maximum_Op => ResourceManager.GetString("Normal_Maximum_Op", resourceCulture);

        public static string NoRoughIn => ResourceManager.GetString("NoRoughIn", resourceCulture);

        public static string NoRoughOut => ResourceManager.GetString("NoRoughOut", resourceCulture);

        public static string NoSDT => ResourceManager.GetString("NoSDT", resourceCulture);

        public static string NoSelectedOrifice => ResourceManager.GetString("NoSelectedOrifice", resourceCulture);

        public static string NoSelectedRd => ResourceManager.GetString("NoSelectedRd", resourceCulture);

        public static string NoSG => ResourceManager.GetString("NoSG", resourceCulture);

        public static string NoSizingCase => ResourceManager.GetString("NoSizingCase", resourceCulture);

        public static string NoStream => ResourceManager.GetString("NoStream", resourceCulture);

        public static string NoT_Upstream => ResourceManager.GetString("NoT_Upstream", resourceCulture);

        public static string NotApplicable => ResourceManager.GetString("NotApplicable", resourceCulture);

        public static string NotDeleteDatabase => ResourceManager.GetString("NotDeleteDatabase", resourceCulture);

        public static string NotoAll => ResourceManager.GetString("NotoAll", resourceCulture);

        public static string NoValveFound => ResourceManager.GetString("NoValveFound", resourceCulture);

        public static string NoVaporFraction => ResourceManager.GetString("NoVaporFraction", resourceCulture);

        public static string NoVF => ResourceManager.GetString("NoVF", resourceCulture);

        public static string NoVFOut => ResourceManager.GetString("NoVFOut", resourceCulture);

        public static string NoVisc => ResourceManager.GetString("NoVisc", resourceCulture);

        public static string NoVOpPr => ResourceManager.GetString("NoVOpPr", resourceCulture);

        public static string NoVP => ResourceManager.GetString("NoVP", resourceCulture);

        public static string NoVSP => ResourceManager.GetString("NoVSP", resourceCulture);

        public static string NoXt => ResourceManager.GetString("NoXt", resourceCulture);

        public static string Omega => ResourceManager.GetString("Omega", resourceCulture);

        public static string OpenDatabase => ResourceManager.GetString("OpenDatabase", resourceCulture);

        public static string OpenDatabaseDes => ResourceManager.GetString("OpenDatabaseDes", resourceCulture);

        public static string OperPress => ResourceManager.GetString("OperPress", resourceCulture);

        public static string OperPressTooHigh => ResourceManager.GetString("OperPressTooHigh", resourceCulture);

        public static string OperTemp => ResourceManager.GetString("OperTemp", resourceCulture);

        public static string OperTempTooHigh => ResourceManager.GetString("OperTempTooHigh", resourceCulture);

        public static string opt => ResourceManager.GetString("opt", resourceCulture);

        public static string Opt_RD => ResourceManager.GetString("Opt_RD", resourceCulture);

        public static string Opt_Valve => ResourceManager.GetString("Opt_Valve", resourceCulture);

        public static string OpTHigh => ResourceManager.GetString("OpTHigh", resourceCulture);

        public static string OrComp => ResourceManager.GetString("OrComp", resourceCulture);

        public static string Orifice60 => ResourceManager.GetString("Orifice60", resourceCulture);

        public static string Orifice60RD => ResourceManager.GetString("Orifice60RD", resourceCulture);

        public static string Orifice95 => ResourceManager.GetString("Orifice95", resourceCulture);

        public static string OrificeDesignation => ResourceManager.GetString("OrificeDesignation", resourceCulture);

        public static string OrificeName => ResourceManager.GetString("OrificeName", resourceCulture);

        public static string OrificeNotSet => ResourceManager.GetString("OrificeNotSet", resourceCulture);
    }
}
