/*
 * Maps enum values from the equipment-analysis, sizing-engine and hydraulics libraries to display
 * strings for the UI. Most enums get a hand-written static readonly table that pairs each listed
 * member with a resource string or a literal. Those tables are built once, when the class's static
 * fields are initialized. Any other enum can go through GetEnumTranslator, which builds a table
 * from every member name through a lookup function and caches it by the enum's full type name. The
 * cache is shared static state, so the first request for an enum fixes its texts for all later
 * requests. Every text is read when its table is built, so later resource changes do not reach
 * tables that already exist.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.Hydraulics.Framework;
    using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;
    using BelneLia.Hydraulics.PipeFittingServer;
    using BelneLia.Hydraulics.TeeJunctionMethodLib;
    using PSVSizingEngine;

    /// <summary>
    /// Every table is a static field initializer, and a dictionary collection initializer calls Add
    /// for each entry. A duplicated key in any table therefore throws during type initialization.
    /// That surfaces as a TypeInitializationException on the first use of any member of this class,
    /// GetEnumTranslator included.
    /// </summary>
    public static class TranslateUiStrings
    {
        /// <summary>
        /// Builds a translator that covers every declared member of T, giving each member the text
        /// the provider returns for its name. The result is not cached here. Only GetEnumTranslator
        /// calls this method, and it stores what comes back.
        /// </summary>
        private static EnumTranslator<T> GenerateEnumTranslator<T>(Func<string, string> resourceKeyFormatProvider) where T : struct
        {
            var t = typeof(T);

            // The struct constraint still admits int, DateTime and other value types, so the enum
            // requirement is enforced here at run time. A non-enum T throws before any resource
            // lookup happens.
            if (!t.IsEnum)
            {
                throw new ArgumentException("The type of T must be an enum.");
            }

            var translatorStorage = new Dictionary<T, string>();

            // Names are fetched apart from the values and matched to them by position in the loop
            // below. Enum.GetNames and Enum.GetValues both order their results by underlying
            // value, so entry i of one belongs to entry i of the other.
            var names = Enum.GetNames(t);

            // A null provider falls back to a key made of the enum's short type name, an
            // underscore and the member name. For example, member Conventional of an enum named
            // PsvType gives the key PsvType_Conventional. t.Name leaves out the namespace, so two
            // enums with the same short name in different namespaces would read the same keys.
            if (resourceKeyFormatProvider == null)
            {
                resourceKeyFormatProvider = (enumName) =>
                {
                    // By default EnumName is used as the suffix in the key. in resource file.
                    return ResourceHelper.GetResourceString(t.Name + "_" + enumName);
                };
            }

            // enumIndex advances once per value, which keeps it in step with names only because
            // both arrays have the same length and order.
            int enumIndex = 0;
            foreach (var value in Enum.GetValues(t))
            {
                // Add is used rather than the indexer. If two member names share one underlying
                // value, GetValues yields that value twice and the second Add throws
                // ArgumentException. Such enums cannot be translated through this path.
                translatorStorage.Add(((T)value), resourceKeyFormatProvider((names[enumIndex++])));
            }

            // The generated translator gets the same fallback resource and flag that most
            // hand-written tables below pass, namely FormResource.str_Empty and true.
            return (new EnumTranslator<T>(translatorStorage, FormResource.str_Empty, true));
        }

        /// <summary>
        /// Returns the cached translator for T, building it on the first request. The provider
        /// matters only on that first call. A later call with another provider, or through the
        /// prefix overload, still gets the translator built the first time. Calling with no
        /// argument selects this overload and the default Type_Member key scheme.
        /// </summary>
        public static EnumTranslator<T> GetEnumTranslator<T>(Func<string, string> resourceKeyFormatProvider = null) where T : struct
        {
            // FullName includes the namespace, so same-named enums from different namespaces get
            // separate cache entries, even though the default key scheme above does not tell them
            // apart.
            var typeName = typeof(T).FullName;

            if (!_enumTranslatorStorage.ContainsKey(typeName))
            {
                // If GenerateEnumTranslator throws, for a non-enum T or duplicated underlying
                // values, nothing is stored and the next request for T tries again.
                _enumTranslatorStorage.Add(typeName, GenerateEnumTranslator<T>(resourceKeyFormatProvider));
            }

            // The as cast finds an EnumTranslator<T> because the entry under T's full name was
            // created for that same T. The storage is typed as object only so that one dictionary
            // can hold translators for different enums.
            return _enumTranslatorStorage[typeName] as EnumTranslator<T>;
        }

        /// <summary>
        /// Static fields initialize in textual order, so this cache exists before the public tables
        /// below. None of those tables reads it.
        /// </summary>
        private static Dictionary<string, object> _enumTranslatorStorage = new Dictionary<string, object>();

        /// <summary>
        /// Variant whose key is the prefix followed directly by the member name, with no separator
        /// added. For example, prefix Dev_ and member Fire give Dev_Fire, so a prefix that needs an
        /// underscore must include it.
        /// </summary>
        public static EnumTranslator<T> GetEnumTranslator<T>(string resourcePrefix) where T : struct
        {
            // The lambda captures resourcePrefix. It runs only when this call is the one that
            // builds T's translator. If T is already cached, the prefix is never used.
            Func<string, string> resourceSelector = (s) =>
            {
                return ResourceHelper.GetResourceString(resourcePrefix + s);
            };

            // Passing a delegate routes to the caching overload. A null prefix is concatenated as
            // an empty string by C# string concatenation, so the keys become the bare member
            // names.
            return GetEnumTranslator<T>(resourceSelector);
        }

        /// <summary>
        /// Built as a one-way translator with plain string.Empty as its fallback, unlike every
        /// other table here. HeaderPipeLineCalc and HeaderPipeSegCalc both map to
        /// MsgLoc_LineSizing, so two locations share one label. Keys are qualified with
        /// Infrastructure because inside this class the simple name MessageLocation refers to this
        /// field, whose type has no such members.
        /// </summary>
        public readonly static EnumTranslatorOneWay<MessageLocation> MessageLocation =
            new EnumTranslatorOneWay<MessageLocation>(
                new Dictionary<MessageLocation, string>
                    { 
                        { Infrastructure.MessageLocation.HeaderHeaderLossCalc , FormResource.MsgLoc_FlowCalc  },
                        { Infrastructure.MessageLocation.HeaderOrificeCalc , FormResource.MsgLoc_OrificeCalc  },
                        { Infrastructure.MessageLocation.HeaderOrificeSelection , FormResource.MsgLoc_OrificeSelection  },
                        { Infrastructure.MessageLocation.HeaderPipeLineCalc , FormResource.MsgLoc_LineSizing  },
                        { Infrastructure.MessageLocation.HeaderSummary , FormResource.MsgLoc_SummaryForm  },
                        { Infrastructure.MessageLocation.HeaderTankCalc , FormResource.MsgLoc_TankCalc  },
                        { Infrastructure.MessageLocation.HeaderPipeSegCalc , FormResource.MsgLoc_LineSizing  },
                    }, string.Empty);

        /// <summary>
        /// The keys carry the PSVSizingEngine namespace because the field's own name hides the enum
        /// type for member access. Only the two listed members get text. A member added to the enum
        /// later has no entry until it is written here.
        /// </summary>
        public readonly static EnumTranslator<RelVapPressEnum> RelVapPressEnum =
            new EnumTranslator<RelVapPressEnum>(
                new Dictionary<RelVapPressEnum, string>
                    { 
                        { PSVSizingEngine.RelVapPressEnum.SimilarToHexane , FormResource.RelVapPressEnum_SimilarToHexane  },
                        { PSVSizingEngine.RelVapPressEnum.MoreThanHexane_orUnknown , FormResource.RelVapPressEnum_MoreThanHexane_orUnknown  },
                    }, FormResource.str_Empty, true);
        /// <summary>
        /// Lists eight vent devices. NormalBreathingDevice and EmergencyTankDevice below use the
        /// same enum and the same resource strings, but each lists only a subset.
        /// </summary>
        public readonly static EnumTranslator<StorageTankVentDevice> StorageTankVentDevice =
            new EnumTranslator<StorageTankVentDevice>(
                new Dictionary<StorageTankVentDevice, string>
                    { 
                        { Infrastructure.StorageTankVentDevice.BlankSystem , FormResource.TankVentDeviceBlankSystem  },
                        { Infrastructure.StorageTankVentDevice.GaugeHatch , FormResource.TankVentDeviceGaugeHatch  },
                        { Infrastructure.StorageTankVentDevice.ManholeCover , FormResource.TankVentDeviceManholeCover  },
                        { Infrastructure.StorageTankVentDevice.ManwayEmergVent , FormResource.TankVentDeviceManwayEmergVent  },
                        { Infrastructure.StorageTankVentDevice.OpenVent , FormResource.TankVentDeviceOpenVent  },
                        { Infrastructure.StorageTankVentDevice.PilotOperated , FormResource.TankVentDevicePilotOperated  },
                        { Infrastructure.StorageTankVentDevice.PressVacRelief , FormResource.TankVentDevicePressVacRelief  },
                        { Infrastructure.StorageTankVentDevice.PressVacValve , FormResource.TankVentDevicePressVacValve  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Four-member subset: OpenVent, BlankSystem, PressVacValve and PressVacRelief. Values such
        /// as GaugeHatch or ManholeCover have entries in StorageTankVentDevice but none in this
        /// table.
        /// </summary>
        public readonly static EnumTranslator<StorageTankVentDevice> NormalBreathingDevice =
            new EnumTranslator<StorageTankVentDevice>(
                new Dictionary<StorageTankVentDevice, string>
                    { 
                        { Infrastructure.StorageTankVentDevice.OpenVent , FormResource.TankVentDeviceOpenVent  },
                        { Infrastructure.StorageTankVentDevice.BlankSystem , FormResource.TankVentDeviceBlankSystem  },
                        { Infrastructure.StorageTankVentDevice.PressVacValve , FormResource.TankVentDevicePressVacValve  },
                        { Infrastructure.StorageTankVentDevice.PressVacRelief , FormResource.TankVentDevicePressVacRelief  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Six-member subset that leaves out BlankSystem and PressVacRelief from the eight above.
        /// OpenVent and PressVacValve appear in both subsets, each with the same resource string.
        /// </summary>
        public readonly static EnumTranslator<StorageTankVentDevice> EmergencyTankDevice =
            new EnumTranslator<StorageTankVentDevice>(
                new Dictionary<StorageTankVentDevice, string>
                    { 
                        { Infrastructure.StorageTankVentDevice.OpenVent , FormResource.TankVentDeviceOpenVent  },
                        { Infrastructure.StorageTankVentDevice.ManholeCover , FormResource.TankVentDeviceManholeCover  },
                        { Infrastructure.StorageTankVentDevice.ManwayEmergVent , FormResource.TankVentDeviceManwayEmergVent  },
                        { Infrastructure.StorageTankVentDevice.PressVacValve , FormResource.TankVentDevicePressVacValve  },
                        { Infrastructure.StorageTankVentDevice.PilotOperated , FormResource.TankVentDevicePilotOperated  },
                        { Infrastructure.StorageTankVentDevice.GaugeHatch , FormResource.TankVentDeviceGaugeHatch  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Member names and resource names follow no shared pattern; for example, ApiUsc2119 shows
        /// TankCalcCode620. The pairing exists only in this table and has to be kept by hand when
        /// either side is renamed.
        /// </summary>
        public readonly static EnumTranslator<StorageTankCalcCode> StorageTankCalcCode =
            new EnumTranslator<StorageTankCalcCode>(
                new Dictionary<StorageTankCalcCode, string>
                    { 
                        { Infrastructure.StorageTankCalcCode.ApiUsc2119 , FormResource.TankCalcCode620  },
                        { Infrastructure.StorageTankCalcCode.ApiPub2000 , FormResource.TankCalcCode650  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Keys use the imported VesselTypeEnum without qualification, which works because no field
        /// in this class is named VesselTypeEnum.
        /// </summary>
        public readonly static EnumTranslator<VesselTypeEnum> VesselType =
            new EnumTranslator<VesselTypeEnum>(
                new Dictionary<VesselTypeEnum, string>
                    { 
                        { VesselTypeEnum.HorizontalVesselType , FormResource.VesselTypeHorizontal  },
                        { VesselTypeEnum.SphereVesselType , FormResource.VesselTypeSphere  },
                        { VesselTypeEnum.VerticalWithHeadType , FormResource.VesselTypeVertHead  },
                        { VesselTypeEnum.VerticalWithoutHeadType , FormResource.VesselTypeVertNoHead  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Three latitude ranges map to three resources with matching names. The field name differs
        /// from LatitudeEnum, so the keys need no namespace.
        /// </summary>
        public readonly static EnumTranslator<LatitudeEnum> Latitude =
            new EnumTranslator<LatitudeEnum>(
                new Dictionary<LatitudeEnum, string>
                    { 
                        { LatitudeEnum.LatitudeLessThan42 , FormResource.LatitudeLessThan42  },
                        { LatitudeEnum.LatitudeBetween42And58 , FormResource.LatitudeBetween42And58  },
                        { LatitudeEnum.LatitudeGreaterThan58 , FormResource.LatitudeGreaterThan58  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Three editions, each paired with the TankNormalApi resource of the matching suffix.
        /// </summary>
        public readonly static EnumTranslator<TankNormalAPIEditionEnum> TankNormalApiEdition =
            new EnumTranslator<TankNormalAPIEditionEnum>(
                new Dictionary<TankNormalAPIEditionEnum, string>
                    { 
                        { TankNormalAPIEditionEnum.API6thEdition , FormResource.TankNormalApi6  },
                        { TankNormalAPIEditionEnum.API7thEdition , FormResource.TankNormalApi7  },
                        { TankNormalAPIEditionEnum.API7aEdition , FormResource.TankNormalApi7a  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Two device kinds. The keys are qualified with Infrastructure because the field carries
        /// the enum's own name.
        /// </summary>
        public readonly static EnumTranslator<ReliefDeviceType> ReliefDeviceType =
            new EnumTranslator<ReliefDeviceType>(
                new Dictionary<ReliefDeviceType, string>
                    { 
                        { Infrastructure.ReliefDeviceType.Psv , FormResource.PrdTypePsv  },
                        { Infrastructure.ReliefDeviceType.RuptureDisk , FormResource.PrdTypeRuptureDisk  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// PilotOperated here is a PsvType member with its own resource, PsvTypePilotOperated. It
        /// is separate from the StorageTankVentDevice member of the same name, which shows
        /// TankVentDevicePilotOperated.
        /// </summary>
        public readonly static EnumTranslator<PsvType> PsvType =
            new EnumTranslator<PsvType>(
                new Dictionary<PsvType, string>
                    { 
                        { Infrastructure.PsvType.Conventional , FormResource.PsvTypeConventional  },
                        { Infrastructure.PsvType.BalancedBellows , FormResource.PsvTypeBalancedBellows  },
                        { Infrastructure.PsvType.PilotOperated , FormResource.PsvTypePilotOperated  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Six disk kinds, each paired with the RdType resource of the same suffix.
        /// </summary>
        public readonly static EnumTranslator<RuptureDiskType> RuptureDiskType =
            new EnumTranslator<RuptureDiskType>(
                new Dictionary<RuptureDiskType, string>
                    { 
                        { Infrastructure.RuptureDiskType.SolidMetal , FormResource.RdTypeSolidMetal  },
                        { Infrastructure.RuptureDiskType.Scored , FormResource.RdTypeScored  },
                        { Infrastructure.RuptureDiskType.FlatComposite , FormResource.RdTypeFlatComposite  },
                        { Infrastructure.RuptureDiskType.DomedComposite , FormResource.RdTypeDomedComposite  },
                        { Infrastructure.RuptureDiskType.ReverseActing , FormResource.RdTypeReverseActing  },
                        { Infrastructure.RuptureDiskType.Graphite , FormResource.RdTypeGraphite  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Several members do not pair with resources by name: CrackedTube shows EstTubeRupture,
        /// FullFlowFromSupply shows EstPowerFailure and Maloperation shows EstSegregationLoss.
        /// Edits must follow this table rather than a naming pattern.
        /// </summary>
        public readonly static EnumTranslator<EmergScenarioType> EmergScenarioType =
            new EnumTranslator<EmergScenarioType>(
                new Dictionary<EmergScenarioType, string>
                    { 
                        { Infrastructure.EmergScenarioType.AbnormalFlow , FormResource.EstAbnormalFlow  },
                        { Infrastructure.EmergScenarioType.AbnormalHeat , FormResource.EstAbnormalHeat  },
                        { Infrastructure.EmergScenarioType.AccidentalMixing , FormResource.EstAccidentalMixing  },
                        { Infrastructure.EmergScenarioType.Accumulation , FormResource.EstAccumulation  },
                        { Infrastructure.EmergScenarioType.BlockedHeater , FormResource.EstBlockedHeater  },
                        { Infrastructure.EmergScenarioType.BlockedOutlet , FormResource.EstBlockedOutlet  },
                        { Infrastructure.EmergScenarioType.ChemicalReaction , FormResource.EstChemicalReaction  },
                        { Infrastructure.EmergScenarioType.ColdSideBlocked , FormResource.EstBlockedColdSide  },
                        { Infrastructure.EmergScenarioType.ControlValve , FormResource.EstControlValve  },
                        { Infrastructure.EmergScenarioType.Coolant , FormResource.EstCoolant  },
                        { Infrastructure.EmergScenarioType.CoolingWater , FormResource.EstCoolingWater  },
                        { Infrastructure.EmergScenarioType.CrackedTube , FormResource.EstTubeRupture  },
                        { Infrastructure.EmergScenarioType.FailureOfAutomaticControls , FormResource.EstAutomaticControls  },
                        { Infrastructure.EmergScenarioType.FanFailure , FormResource.EstFanFailure  },
                        { Infrastructure.EmergScenarioType.Fire , FormResource.EstFire  },
                        { Infrastructure.EmergScenarioType.FullFlowFromSupply , FormResource.EstPowerFailure  },
                        { Infrastructure.EmergScenarioType.Maloperation , FormResource.EstSegregationLoss  },
                        { Infrastructure.EmergScenarioType.PartialFlowFROMSupply , FormResource.EstLocalPowerFailure  },
                        { Infrastructure.EmergScenarioType.PowerFailureAbsorber , FormResource.EstAbsorbentLoss  },
                        { Infrastructure.EmergScenarioType.PowerFailureHeatIn , FormResource.EstHeatLoss  },
                        { Infrastructure.EmergScenarioType.PreviousOverfilling , FormResource.EstOverfilling  },
                        { Infrastructure.EmergScenarioType.PressureSurge , FormResource.EstPressureSurge  },
                        { Infrastructure.EmergScenarioType.RefluxFailure , FormResource.EstRefluxFailure  },
                        { Infrastructure.EmergScenarioType.SideRefluxFailure , FormResource.EstSideRefluxFailure  },
                        { Infrastructure.EmergScenarioType.ThermalExpansion , FormResource.EstThermalExpansion  },
                        { Infrastructure.EmergScenarioType.UserDefined , FormResource.EstUserDefined  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Four of the nine members map to numbered or suffixed Osm_Mixed resources instead of
        /// names that match the member. Their labels come only from the pairing written here.
        /// </summary>
        public readonly static EnumTranslator<OrificeSizingMethod> OrificeSizingMethod =
            new EnumTranslator<OrificeSizingMethod>(
                new Dictionary<OrificeSizingMethod, string>
                    { 
                        { Infrastructure.OrificeSizingMethod.API520_2ndOrHNE_Vapor , FormResource.Osm_Vapor  },
                        { Infrastructure.OrificeSizingMethod.API520_Kr , FormResource.Osm_KrMethod  },
                        { Infrastructure.OrificeSizingMethod.API520_Liquid , FormResource.Osm_Liquid  },
                        { Infrastructure.OrificeSizingMethod.API520_NL_Liquid , FormResource.Osm_NonCertifiedLiquid  },
                        { Infrastructure.OrificeSizingMethod.API520_ExisitngOrMarkedMultiPhase , FormResource.Osm_Mixed_1  },
                        { Infrastructure.OrificeSizingMethod.API520_FirstORHNEOnly , FormResource.Osm_Mixed_2  },
                        { Infrastructure.OrificeSizingMethod.API520_BothMarkedOrPunched , FormResource.Osm_Mixed_3  },
                        { Infrastructure.OrificeSizingMethod.API520_VErifiableTestData , FormResource.Osm_Mixed_Direct  },
                        { Infrastructure.OrificeSizingMethod.API520_Steam , FormResource.Osm_Steam  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Two flow kinds, each with a FlowType resource of matching suffix.
        /// </summary>
        public readonly static EnumTranslator<FlowType> FlowType =
            new EnumTranslator<FlowType>(
                new Dictionary<FlowType, string>
                    { 
                        { Infrastructure.FlowType.Critical , FormResource.FlowTypeCritical  },
                        { Infrastructure.FlowType.SubCritical , FormResource.FlowTypeSubCritical  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// SupercriticalOrDefault shows FluidPhaseSupercritical, so that member displays the same
        /// label whichever meaning its value carries.
        /// </summary>
        public readonly static EnumTranslator<FluidPhaseRegime> FluidPhaseRegime =
            new EnumTranslator<FluidPhaseRegime>(
                new Dictionary<FluidPhaseRegime, string>
                    { 
                        { Infrastructure.FluidPhaseRegime.Liquid , FormResource.FluidPhaseLiquid  },
                        { Infrastructure.FluidPhaseRegime.Vapor , FormResource.FluidPhaseVapor  },
                        { Infrastructure.FluidPhaseRegime.TwoPhase , FormResource.FluidPhaseTwoPhase  },
                        { Infrastructure.FluidPhaseRegime.SupercriticalOrDefault , FormResource.FluidPhaseSupercritical  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Member and resource suffixes differ: FixedOutTemp shows SemiDynFlashType_FinalTemp,
        /// FixedHeatInput shows _HeatFlow and PercentVap shows _PctVap.
        /// </summary>
        public readonly static EnumTranslator<SemiDynFlashType> SemiDynFlashType =
            new EnumTranslator<SemiDynFlashType>(
                new Dictionary<SemiDynFlashType, string>
                    { 
                        { Infrastructure.SemiDynFlashType.FixedOutTemp , FormResource.SemiDynFlashType_FinalTemp  },
                        { Infrastructure.SemiDynFlashType.FixedHeatInput , FormResource.SemiDynFlashType_HeatFlow  },
                        { Infrastructure.SemiDynFlashType.PercentVap , FormResource.SemiDynFlashType_PctVap  },
                    }, FormResource.str_Empty, true);


        /// <summary>
        /// Four fire methods. The two rigorous members are labelled by phase count, through
        /// FireCalcMethod_SinglePhaseRigorous and _TwoPhaseRigorous.
        /// </summary>
        public readonly static EnumTranslator<FireCalcMethod> FireCalcMethod =
            new EnumTranslator<FireCalcMethod>(
                new Dictionary<FireCalcMethod, string>
                    { 
                        { Infrastructure.FireCalcMethod.FireUnWetted , FormResource.FireCalcMethod_FIREUnwetted  },
                        { Infrastructure.FireCalcMethod.FireWetted , FormResource.FireCalcMethod_FIREWetted  },
                        { Infrastructure.FireCalcMethod.API2521Rigorous_SinglePhase , FormResource.FireCalcMethod_SinglePhaseRigorous  },
                        { Infrastructure.FireCalcMethod.API2521_Rigorous_TwoPhase , FormResource.FireCalcMethod_TwoPhaseRigorous  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Rated shows FlowMethod_RatedArea. The other two members use resources whose suffix
        /// matches the member name.
        /// </summary>
        public readonly static EnumTranslator<LineRatingFlowSpec> LineRatingFlowSpec =
            new EnumTranslator<LineRatingFlowSpec>(
                new Dictionary<LineRatingFlowSpec, string>
                    { 
                        { Infrastructure.LineRatingFlowSpec.Rated , FormResource.FlowMethod_RatedArea  },
                        { Infrastructure.LineRatingFlowSpec.Required , FormResource.FlowMethod_Required  },
                        { Infrastructure.LineRatingFlowSpec.Manual , FormResource.FlowMethod_Manual  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Three head shapes, each with a HeadType resource of the same suffix.
        /// </summary>
        public readonly static EnumTranslator<HeadType> HeadType =
            new EnumTranslator<HeadType>(
                new Dictionary<HeadType, string>
                    { 
                        { Infrastructure.HeadType.Ellipsoidal , FormResource.HeadTypeEllipsoidal  },
                        { Infrastructure.HeadType.Hemispherical , FormResource.HeadTypeHemispherical  },
                        { Infrastructure.HeadType.Flat, FormResource.HeadTypeFlat }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Display text is the member's own letter written as a literal, not a resource, so it
        /// stays the same across cultures. The fallback is the literal "-", where every other table
        /// passes string.Empty or FormResource.str_Empty. Fourteen letters are listed.
        /// </summary>
        public readonly static EnumTranslator<ApiDesignation> ApiDesignation =
            new EnumTranslator<ApiDesignation>(
                new Dictionary<ApiDesignation, string>
                    { 
                        { Infrastructure.ApiDesignation.D, "D" },
                        { Infrastructure.ApiDesignation.E, "E" },
                        { Infrastructure.ApiDesignation.F, "F" },
                        { Infrastructure.ApiDesignation.G, "G" },
                        { Infrastructure.ApiDesignation.H, "H" },
                        { Infrastructure.ApiDesignation.J, "J" },
                        { Infrastructure.ApiDesignation.K, "K" },
                        { Infrastructure.ApiDesignation.L, "L" },
                        { Infrastructure.ApiDesignation.M, "M" },
                        { Infrastructure.ApiDesignation.N, "N" },
                        { Infrastructure.ApiDesignation.P, "P" },
                        { Infrastructure.ApiDesignation.Q, "Q" },
                        { Infrastructure.ApiDesignation.R, "R" },
                        { Infrastructure.ApiDesignation.T, "T" },
                    }, "-", true);

        /// <summary>
        /// Labels come from EnumUiString rather than FormResource, while the fallback still comes
        /// from FormResource.str_Empty.
        /// </summary>
        public readonly static EnumTranslator<ApiValveMaterial> ApiValveMaterial =
            new EnumTranslator<ApiValveMaterial>(
                new Dictionary<ApiValveMaterial, string>
                    { 
                        { Infrastructure.ApiValveMaterial.CarbonSteel , EnumUiString.CarbonSteel  },
                        { Infrastructure.ApiValveMaterial.ChromeMoly , EnumUiString.ChromeMoly  },
                        { Infrastructure.ApiValveMaterial.StainlessSteel , EnumUiString.StainlessSteel  },
                        { Infrastructure.ApiValveMaterial.NickelCopper , EnumUiString.NickelCopper  },
                        { Infrastructure.ApiValveMaterial.Alloy20 , EnumUiString.Alloy20  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// The type argument is written with the Infrastructure namespace, which fixes which
        /// EquipmentMaterial enum the table uses whatever the other imported namespaces contain.
        /// Nickel, Monel and Inconel show the Alloy-suffixed EnumUiString entries.
        /// </summary>
        public readonly static EnumTranslator<Infrastructure.EquipmentMaterial> EquipmentMaterial =
            new EnumTranslator<Infrastructure.EquipmentMaterial>(
                new Dictionary<Infrastructure.EquipmentMaterial, string>
                    { 
                        { Infrastructure.EquipmentMaterial.Aluminum , EnumUiString.Aluminum  },
                        { Infrastructure.EquipmentMaterial.Nickel , EnumUiString.NickelAlloy  },
                        { Infrastructure.EquipmentMaterial.Monel , EnumUiString.MonelAlloy  },
                        { Infrastructure.EquipmentMaterial.Inconel , EnumUiString.InconelAlloy  },
                        { Infrastructure.EquipmentMaterial.Stainless316 , EnumUiString.Stainless316  },
                        { Infrastructure.EquipmentMaterial.HastelloyC276 , EnumUiString.HastelloyC276  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// The only EnumTranslator here built with false as its last argument; every other one
        /// passes true. Whatever that flag controls differs for this table alone.
        /// NonCalculatedRelievingTempSetting below covers the same enum with true.
        /// </summary>
        public readonly static EnumTranslator<ReliefTemperatureSource> ReliefTemperatureSource =
            new EnumTranslator<ReliefTemperatureSource>(new Dictionary<ReliefTemperatureSource, string>
                { 
                    { Infrastructure.ReliefTemperatureSource.Reference , FormResource.RelTemp_Reference  }, 
                    { Infrastructure.ReliefTemperatureSource.Manual , FormResource.RelTemp_Manual  }, 
                    { Infrastructure.ReliefTemperatureSource.VaporFraction , FormResource.RelTemp_VaporFraction  } 
                }, FormResource.str_Empty, false);

        /// <summary>
        /// Three data sources labelled by lbl_ resources. DisengagementReliefSource at the end
        /// reuses this enum with different labels and without Reference.
        /// </summary>
        public readonly static EnumTranslator<ProcessDataSource> ProcessDataSource =
            new EnumTranslator<ProcessDataSource>(
                new Dictionary<ProcessDataSource, string>
                    { 
                        { Infrastructure.ProcessDataSource.Calculated , FormResource.lbl_Calculated  },
                        { Infrastructure.ProcessDataSource.Reference , FormResource.lbl_Reference  },
                        { Infrastructure.ProcessDataSource.Specified , FormResource.lbl_Specified  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Labels come from resources with mixed prefixes (lbl_, rb_, enum_), so each name must be
        /// looked up as written rather than derived from the member.
        /// </summary>
        public readonly static EnumTranslator<ControlValveSizingSource> ControlValveSizingSource =
            new EnumTranslator<ControlValveSizingSource>(
                new Dictionary<ControlValveSizingSource, string>
                    { 
                        { PSVSizingEngine.ControlValveSizingSource.IsaStandard , FormResource.lbl_ISA  },
                        { PSVSizingEngine.ControlValveSizingSource.Psvplus , FormResource.rb_PSVPlus  },
                        { PSVSizingEngine.ControlValveSizingSource.Universe , FormResource.enum_Universe  },
                        { PSVSizingEngine.ControlValveSizingSource.VenturiSpec , FormResource.rb_VenSpe  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Labels are literal maker names, not resources, so they do not change with the culture
        /// the resources use.
        /// </summary>
        public readonly static EnumTranslator<ControlValveMaker> ControlValveMaker =
            new EnumTranslator<ControlValveMaker>(
                new Dictionary<ControlValveMaker, string>
                    { 
                        { PSVSizingEngine.ControlValveMaker.CCI_DRAG , "CCI DRAG" },
                        { PSVSizingEngine.ControlValveMaker.Fisher , "Fisher" },
                        { PSVSizingEngine.ControlValveMaker.Introl , "Introl" },
                        { PSVSizingEngine.ControlValveMaker.Masoneilan , "Masoneilan" },
                        { PSVSizingEngine.ControlValveMaker.Mokveld , "Mokveld" },
                        { PSVSizingEngine.ControlValveMaker.ValTek , "ValTek" }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Two Cp/Cv choices labelled by item_ resources.
        /// </summary>
        public readonly static EnumTranslator<CpCvSelectionEnum> CpCvSelection =
            new EnumTranslator<CpCvSelectionEnum>(
                new Dictionary<CpCvSelectionEnum, string>
                    { 
                        { CpCvSelectionEnum.IdealCpCv , FormResource.item_IdealCpCv  },
                        { CpCvSelectionEnum.SemiIdealCpCv , FormResource.item_SemiIdealCpCv  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// A second table over ReliefTemperatureSource without VaporFraction, built with true where
        /// the full table uses false. Manual maps to FormResource.str_Empty instead of
        /// RelTemp_Manual, and the fallback is plain string.Empty.
        /// </summary>
        public readonly static EnumTranslator<ReliefTemperatureSource> NonCalculatedRelievingTempSetting =
            new EnumTranslator<ReliefTemperatureSource>(
                new Dictionary<ReliefTemperatureSource, string>
                    { 
                        { Infrastructure.ReliefTemperatureSource.Reference , FormResource.RelTemp_Reference  },
                        { Infrastructure.ReliefTemperatureSource.Manual , FormResource.str_Empty  },
                    }, string.Empty, true);

        /// <summary>
        /// Keys are written with the full BelneLia.Hydraulics.Framework namespace because the field
        /// name TeeFlowDirection hides the type for member access.
        /// </summary>
        public readonly static EnumTranslator<TeeFlowDirection> TeeFlowDirection =
            new EnumTranslator<TeeFlowDirection>(
                new Dictionary<TeeFlowDirection, string>
                    { 
                        { BelneLia.Hydraulics.Framework.TeeFlowDirection.BranchToRun , FormResource.TeeFlowDirection_BranchToRun },
                        { BelneLia.Hydraulics.Framework.TeeFlowDirection.RunToBranch , FormResource.TeeFlowDirection_RunToBranch },
                        { BelneLia.Hydraulics.Framework.TeeFlowDirection.ThroughRun , FormResource.TeeFlowDirection_ThroughRun  }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Four sizing methods with mixed resource prefixes: Legacy and Rigorous use LSMethod_
        /// resources, while Homogeneous and Leung use lbl_ ones.
        /// </summary>
        public readonly static EnumTranslator<LineSizingMethod> LineSizingMethod =
            new EnumTranslator<LineSizingMethod>(
                new Dictionary<LineSizingMethod, string>
                    { 
                        { Infrastructure.LineSizingMethod.Legacy , FormResource.LSMethod_LegacySinglePhase },
                        { Infrastructure.LineSizingMethod.Homogeneous , FormResource.lbl_HomoMethod},
                        { Infrastructure.LineSizingMethod.Leung , FormResource.lbl_LeungMethod },
                        { Infrastructure.LineSizingMethod.Rigorous , FormResource.LSMethod_RigorousHydraulics }
                    }, FormResource.str_Empty, true);
        
        /// <summary>
        /// Labels come from AHResources.Resources rather than FormResource; the fallback is still
        /// FormResource.str_Empty. Churchill1 shows ChurchillMethod.
        /// </summary>
        public readonly static EnumTranslator<FrictionFactorMethodEnum> FrictionFactorMethod =
            new EnumTranslator<FrictionFactorMethodEnum>(
                new Dictionary<FrictionFactorMethodEnum, string>
                    { 
                        { FrictionFactorMethodEnum.Chen, AHResources.Resources.ChenMethod },
                        { FrictionFactorMethodEnum.Churchill1, AHResources.Resources.ChurchillMethod },
                        { FrictionFactorMethodEnum.Moody, AHResources.Resources.MoodyMethod },
                        { FrictionFactorMethodEnum.Round, AHResources.Resources.RoundMethod }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Ignore and Include share IgnoreTxt and IncludeTxt with StaticHeadMethod below. Changing
        /// either resource changes both tables.
        /// </summary>
        public readonly static EnumTranslator<AccelerationPressureMethodEnum> AccelerationPressureMethod =
            new EnumTranslator<AccelerationPressureMethodEnum>(
                new Dictionary<AccelerationPressureMethodEnum, string>
                    { 
                        { AccelerationPressureMethodEnum.Ignore, AHResources.Resources.IgnoreTxt },
                        { AccelerationPressureMethodEnum.Include, AHResources.Resources.IncludeTxt },
                        { AccelerationPressureMethodEnum.Homogeneous, AHResources.Resources.HomogeneousTxt }
                    }, FormResource.str_Empty, true);

         /// <summary>
         /// Three options for static head. IgnoreDownhillRecovery has its own resource, and the
         /// other two reuse the shared Include and Ignore texts.
         /// </summary>
         public readonly static EnumTranslator<StaticHeadContributionEnum> StaticHeadMethod =
            new EnumTranslator<StaticHeadContributionEnum>(
                new Dictionary<StaticHeadContributionEnum, string>
                    { 
                        { StaticHeadContributionEnum.Include, AHResources.Resources.IncludeTxt },
                        { StaticHeadContributionEnum.IgnoreDownhillRecovery, AHResources.Resources.IgnoreDownhillRecovery },
                        { StaticHeadContributionEnum.Ignore, AHResources.Resources.IgnoreTxt }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Fourteen MethodType members. The same enum also keys SwageMethod and TeeSwageMethod with
        /// different subsets. HTFS appears in all three tables with the same HTFSMethod label.
        /// </summary>
        public readonly static EnumTranslator<MethodType> PressureDropCorrelation =
            new EnumTranslator<MethodType>(
                new Dictionary<MethodType, string>
                    { 
                        { MethodType.BeggsBrill1979, AHResources.Resources.BeggsBrill1979 },
                        { MethodType.Darcy, AHResources.Resources.DarcyMethod },
                        { MethodType.HTFS, AHResources.Resources.HTFSMethod },
                        { MethodType.AGF, AHResources.Resources.AGFMethod },
                        { MethodType.Dukler, AHResources.Resources.DuklerMethod },
                        { MethodType.DunsAndRos, AHResources.Resources.DunsRos },
                        { MethodType.GraySSSR, AHResources.Resources.GAMMethod },
                        { MethodType.HagedornBrown, AHResources.Resources.HagedornBrown },
                        { MethodType.LockhartMartinelli, AHResources.Resources.LockhartMartinelli },
                        { MethodType.Orkiszewski, AHResources.Resources.OrkiszewskiMethod },
                        { MethodType.GasIsothermalDarcy, AHResources.Resources.IsothermalGas },
                        { MethodType.GasAdiabaticDarcy, AHResources.Resources.AdiabaticGas },
                        { MethodType.Tulsa2Phase, AHResources.Resources.Tulsa2Phase },
                        { MethodType.Tulsa3Phase, AHResources.Resources.Tulsa3Phase }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Unspecified takes its label from FormResource while the other five come from
        /// AHResources. The keys are MethodTypeForTee members, separate from the MethodType members
        /// of the same names used by the swage tables.
        /// </summary>
        public readonly static EnumTranslator<MethodTypeForTee> TeeMethod =
            new EnumTranslator<MethodTypeForTee>(
                new Dictionary<MethodTypeForTee, string>
                    { 
                        { MethodTypeForTee.Unspecified, FormResource.rls_TeeMethod_V11 },
                        { MethodTypeForTee.StaticPressureBalance, AHResources.Resources.StaticPBalance },
                        { MethodTypeForTee.TotalPressureBalance, AHResources.Resources.TotalPBalance},
                        { MethodTypeForTee.MillerCharts, AHResources.Resources.MillerCharts },
                        { MethodTypeForTee.Gardel, AHResources.Resources.GardelTxt },
                        { MethodTypeForTee.Simple, AHResources.Resources.SimpleTxt }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Gardel shows GardelTxt, the same resource TeeMethod uses for its Gardel member, although
        /// the two belong to different enums.
        /// </summary>
        public readonly static EnumTranslator<MillerChartExtrapolationType> TeeExtrapolationMethod =
            new EnumTranslator<MillerChartExtrapolationType>(
                new Dictionary<MillerChartExtrapolationType, string>
                    { 
                        { MillerChartExtrapolationType.None, AHResources.Resources.NoneTxt },
                        { MillerChartExtrapolationType.AreaRatioSqaured, AHResources.Resources.AreaRatioSqaured },
                        { MillerChartExtrapolationType.Gardel, AHResources.Resources.GardelTxt }
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Five MethodType members. TotalPressureBalance and StaticPressureBalance here are
        /// MethodType values, not the MethodTypeForTee values of the same names in TeeMethod.
        /// </summary>
        public readonly static EnumTranslator<MethodType> SwageMethod =
            new EnumTranslator<MethodType>(
                new Dictionary<MethodType, string>
                    { 
                        { MethodType.Crane2Phase, AHResources.Resources.Crane2Phase },
                        { MethodType.CraneHomogeneous, AHResources.Resources.CraneHomogeneous },
                        { MethodType.HTFS, AHResources.Resources.HTFSMethod },
                        { MethodType.TotalPressureBalance, AHResources.Resources.TotalPBalance},
                        { MethodType.StaticPressureBalance, AHResources.Resources.StaticPBalance}
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Same entries as SwageMethod except StaticPressureBalance, which has no entry here. Four
        /// members remain.
        /// </summary>
        public readonly static EnumTranslator<MethodType> TeeSwageMethod =
            new EnumTranslator<MethodType>(
                new Dictionary<MethodType, string>
                    { 
                        { MethodType.Crane2Phase, AHResources.Resources.Crane2Phase },
                        { MethodType.CraneHomogeneous, AHResources.Resources.CraneHomogeneous },
                        { MethodType.HTFS, AHResources.Resources.HTFSMethod },
                        { MethodType.TotalPressureBalance, AHResources.Resources.TotalPBalance}
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Four pipe element kinds, each paired with a PipeElementType_ resource of the same
        /// suffix.
        /// </summary>
        public readonly static EnumTranslator<PipeElementType> PipeElementType =
            new EnumTranslator<PipeElementType>(
                new Dictionary<PipeElementType, string>
                    { 
                        { Infrastructure.PipeElementType.Segment, FormResource.PipeElementType_Segment },
                        { Infrastructure.PipeElementType.Fitting, FormResource.PipeElementType_Fitting },
                        { Infrastructure.PipeElementType.Swage, FormResource.PipeElementType_Swage },
                        { Infrastructure.PipeElementType.Tee, FormResource.PipeElementType_Tee },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Two editions. Fifth and Seventh show Api526_e5 and Api526_e7.
        /// </summary>
        public readonly static EnumTranslator<Api526Ed> Api526Edition =
            new EnumTranslator<Api526Ed>(
                new Dictionary<Api526Ed, string>
                    { 
                        { Infrastructure.Api526Ed.Fifth , FormResource.Api526_e5  },
                        { Infrastructure.Api526Ed.Seventh , FormResource.Api526_e7  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Two coefficient sources, each with a CubicalExpansion_ resource of the same suffix.
        /// </summary>
        public readonly static EnumTranslator<CubicalExpansionCoefficientMethod> CubicalExpansionCoefficientMethod =
            new EnumTranslator<CubicalExpansionCoefficientMethod>(
                new Dictionary<CubicalExpansionCoefficientMethod, string>
                    { 
                        { Infrastructure.CubicalExpansionCoefficientMethod.Specified , FormResource.CubicalExpansion_Specified  },
                        { Infrastructure.CubicalExpansionCoefficientMethod.Equation , FormResource.CubicalExpansion_Equation  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Three temperature choices, each with a CubicalExpansionTemp_ resource of the same
        /// suffix.
        /// </summary>
        public readonly static EnumTranslator<CubicalExpansionTemperatureType> CubicalExpansionTemperatureType =
            new EnumTranslator<CubicalExpansionTemperatureType>(
                new Dictionary<CubicalExpansionTemperatureType, string>
                    { 
                        { Infrastructure.CubicalExpansionTemperatureType.Operating , FormResource.CubicalExpansionTemp_Operating  },
                        { Infrastructure.CubicalExpansionTemperatureType.Relief , FormResource.CubicalExpansionTemp_Relief  },
                        { Infrastructure.CubicalExpansionTemperatureType.Manual , FormResource.CubicalExpansionTemp_Manual  },
                    }, FormResource.str_Empty, true);

        /// <summary>
        /// Labels are fixed literals rather than resources, and the fallback is plain string.Empty,
        /// matching MessageLocation and NonCalculatedRelievingTempSetting rather than the
        /// FormResource fallback used elsewhere.
        /// </summary>
        public readonly static EnumTranslator<SystemDesignCode> SystemDesignCode =
            new EnumTranslator<SystemDesignCode>(
                new Dictionary<SystemDesignCode, string>
                    { 
                        { Infrastructure.SystemDesignCode.Asme8 , "ASME VIII"  },
                        { Infrastructure.SystemDesignCode.Pd5500 , "PD 5500"  },
                        { Infrastructure.SystemDesignCode.Asme1 , "ASME I"  },
                        { Infrastructure.SystemDesignCode.Other , "Other"  },
                    }, string.Empty, true);

        /// <summary>
        /// Two regimes from PSVSizingEngine, qualified because the field shares the enum's name.
        /// </summary>
        public readonly static EnumTranslator<DisengagementRegime> DisengagementRegime =
        new EnumTranslator<DisengagementRegime>(
            new Dictionary<DisengagementRegime, string>
                { 
                { PSVSizingEngine.DisengagementRegime.ChurnTurbulent, FormResource.FireDisengagementRegimeChurnTurbulent  },
                { PSVSizingEngine.DisengagementRegime.Bubbly, FormResource.FireDisengagementRegimeBubbly  }
            }, FormResource.str_Empty, true);
            
        /// <summary>
        /// Two vessel flow models, qualified with PSVSizingEngine for the same reason as the regime
        /// table above.
        /// </summary>
        public readonly static EnumTranslator<DisengagementVesselFlowModel> DisengagementVesselFlowModel =
        new EnumTranslator<DisengagementVesselFlowModel>(
            new Dictionary<DisengagementVesselFlowModel, string>
                { 
                { PSVSizingEngine.DisengagementVesselFlowModel.WallBoiling, FormResource.FireDisengagementVesselModelWallBoiling  },
                { PSVSizingEngine.DisengagementVesselFlowModel.TotalBoiling, FormResource.FireDisengagementVesselModelTotalBoiling  }
            }, FormResource.str_Empty, true);

        /// <summary>
        /// Reuses ProcessDataSource with its own labels: Calculated shows
        /// FireDisengagementSelection_Automatic and Specified shows
        /// FireDisengagementSelection_Manual. Reference has no entry, unlike the ProcessDataSource
        /// table above.
        /// </summary>
        public readonly static EnumTranslator<ProcessDataSource> DisengagementReliefSource =
            new EnumTranslator<ProcessDataSource>(
                new Dictionary<ProcessDataSource, string>
                    { 
                { Infrastructure.ProcessDataSource.Calculated , FormResource.FireDisengagementSelection_Automatic },
                { Infrastructure.ProcessDataSource.Specified, FormResource.FireDisengagementSelection_Manual }
            }, FormResource.str_Empty, true);
    }
}
