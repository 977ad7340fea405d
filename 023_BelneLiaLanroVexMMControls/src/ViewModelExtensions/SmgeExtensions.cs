/*
 * Turns a data path dragged or pasted from the model tree into a variable-access row on the
 * current "@main" object, and wraps named actions on "Top.appModelV8.Custom Actions". The path
 * text is classified against the fixed prefixes below, and GetObjectIdSegment pulls out the
 * segments after ".Input." or ".Output.". Access-variable templates read from the tree are then
 * rewritten for $BASIS, ID and "@" conditions. CreateChildObject adds a row and
 * SMAutoCreateDefines is invoked with its 1-based number; a 0 reply deletes the row again. The ref
 * flag ShowedMessage is shared across calls, so each error dialog appears at most once per
 * operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    using System.Windows;

    using BelneLia.CydaRa;


    /// <summary>
    /// Holds only static state. The prefix strings and lookup tables are read by every parse
    /// method, and the public dictionaries can be changed by any caller, which then affects every
    /// later parse.
    /// </summary>
    public static class SmgeExtensions
    {
        /// <summary>
        /// SMParsePropertyParameters tests these prefixes with Contains, in the order of its
        /// checks, and a path matching more than one takes the type of the last match. The UNIFAC
        /// group and group-binary prefixes don't overlap, because the first ends in "Groups." and
        /// the second continues with a space after "Groups".
        /// </summary>
        private static string sBinaryInteraction = "Top.appModel.Properties.Parameters.Binary Interaction.";
        private static string sPureComponents = "Top.appModel.Properties.Parameters.Pure Components.";
        private static string sUnifacGroups =
            "Top.appModel.Properties.Parameters.UNIFAC Groups.";
        private static string sUnifacGroupsBinary =
            "Top.appModel.Properties.Parameters.UNIFAC Groups Binary.";
        /// <summary>
        /// Paths under this prefix get their parameter id built by ConstructElectrolytePairId
        /// instead of ParseVariablePath.
        /// </summary>
        private static string sUElectrolytePair = "Top.appModel.Properties.Parameters.Electrolyte Pair.";
        /// <summary>
        /// Same text as sReactionsChemistry. It is a longer form of sReactions, so
        /// SMVariableAccessingParse2 tests it inside the reactions branch to narrow the type to
        /// Chemistry.
        /// </summary>
        private static string sChemistry =
            "Top.appModel.Reactions.Chemistry.";
        /// <summary>
        /// Anchor after which GetObjectIdSegment counts segments: "B1.Input.TEMP.MIXED" gives
        /// segment 0 "TEMP" and segment 1 "MIXED". Only paths with this anchor may be varied or set
        /// in SMVariableAccessingParse2.
        /// </summary>
        private const string InputSegmentInPath = ".Input.";
        /// <summary>
        /// Fallback anchor for output paths. The STR_MAIN, STR_CATT and SUBSATTR forms below are
        /// checked first, so their extra level is skipped when segments are counted.
        /// </summary>
        private const string OutputSegmentInPath = ".Output.";
        /// <summary>
        /// Marks a path whose id has no Input or Output anchor. GetObjectIdSegment then reads
        /// segment 0 from the quoted text after the last ." in the path.
        /// </summary>
        private const string EOFlowsheetSegmentInPath = ".EO Flowsheet.";
        private const string OutputSegmentInPathForStrMain = ".Output.STR_MAIN.";
        private const string OutputSegmentInPathForStrCatt = ".Output.STR_CATT.";
        private const string OutputSegmentInPathForSubSattr = ".Output.SUBSATTR.";
        /// <summary>
        /// Prefixes that classify the object a dropped path belongs to. SMVariableAccessingParse2
        /// tests most of them together with a shorter ".Streams."-style form so that nested model
        /// paths match too, and GetCurrentValue puts them in front of a stored variable to rebuild
        /// a path.
        /// </summary>
        private static string sBlock = "Top.appModel.Blocks.";
        private static string sSensor = "Top.appModel.Sensors.";
        private static string sReactions = "Top.appModel.Reactions.";
        /// <summary>
        /// Reactions nested one level deeper. A path that matches it keeps the Reactions type in
        /// SMVariableAccessingParse2.
        /// </summary>
        private static string sReactionsReactions = "Top.appModel.Reactions.Reactions.";
        private static string sReactionsChemistry = "Top.appModel.Reactions.Chemistry.";
        private static string sStreams = "Top.appModel.Streams.";
        private static string sBalance = "Top.appModel.Flowsheeting Options.Balance.";
        private static string sUtility = "Top.appModel.Utilities.";
        private static string sMeasurement = "Top.appModel.Flowsheeting Options.Measurement.";
        private static string sPresrelief = "Top.appModel.Flowsheeting Options.Pres-Relief.";
        /// <summary>
        /// Replaced in the prefix by the node's "basis" attribute when an input path becomes an
        /// access name, so "BASIS-FLOW" with basis "MASS" becomes "MASS-FLOW".
        /// </summary>
        private static string sBasis = "BASIS";
        /// <summary>
        /// Used to cut a block id out of the path when the node has no "container": the text before
        /// ".Subobjects", with the block prefixes removed.
        /// </summary>
        private static string subObject = "Subobjects";
        private static string sStreamPrice = "Top.appModel.Setup.Stream-Price.";
        /// <summary>
        /// Length cap applied after $BASIS substitution in ParseAccessVarforSystemKeyWords.
        /// "STDVOL-ENTHALPY" (15 characters) is cut to "STDVOL-ENTHA".
        /// </summary>
        private const int MMVariableMaxLen = 12;
        /// <summary>
        /// Prefix on an "accessvar" value that marks a sampled variable. Such variables may only be
        /// defined or equated, and the tag is stripped before the name is used.
        /// </summary>
        private const string sSampledVarTag = "$SampledVar_";
        /// <summary>
        /// Shared-data stream prefix. A path containing it is classified as a stream and, when it
        /// has no Input anchor, is handled through its "ads_id_path" rather than through path
        /// segments.
        /// </summary>
        private static string sStreamsShareddata = "Top.appModel.SharedData.Flowsheet.Streams.";
        /// <summary>
        /// Stripped by GetFullyQualifiedIdFromADS so that a shared-data block path reads like a
        /// plain block id.
        /// </summary>
        private static string sBlockShareddata = "Top.appModel.SharedData.Flowsheet.Blocks.";
        private static string SharedDataSegmentInPath = ".Shareddata.";
        /// <summary>
        /// When a shared-data path has no Input or Output anchor, the start of this segment becomes
        /// the split position; without it the position is 0.
        /// </summary>
        private static string SharedDataSubstreams = ".SharedData.Substreams.";
        /// <summary>
        /// Marks variable-list array profiles. The variable name is read from the sibling node
        /// found by swapping "VariableValues" for "VariableNames", and the number right after this
        /// segment is the 0-based profile index.
        /// </summary>
        private static string VarListArrayProfile = ".VarListTimeProfile.ArrayProfile.";
        /// <summary>
        /// Maps stream property names to display names and is used only for paths under
        /// ".Output.STR_MAIN.". Several keys share a target (both "MOLEFLOW" and "MOLEFLMX" give
        /// "MOLE-FLOW"), so the mapping can't be inverted. A prefix missing here is kept as it is.
        /// </summary>
        public static Dictionary<string, string> dictEngPropSet2DisplayName = new Dictionary<string, string>
            {
              {
                "MOLEFLOW",
                "MOLE-FLOW"
              },
              {
                "MASSFLOW",
                "MASS-FLOW"
              },
              {
                "VLSTD",
                "STDVOL-FLOW"
              },
              {
                "MOLEFRAC",
                "MOLE-FRAC"
              },
              {
                "MASSFRAC",
                "MASS-FRAC"
              },
              {
                "VLSTDFR",
                "STDVOL-FRAC"
              },
              {
                "MOLEFLMX",
                "MOLE-FLOW"
              },
              {
                "MASSFLMX",
                "MASS-FLOW"
              },
              {
                "VOLFLMX",
                "VOLUME-FLOW"
              },
              {
                "VLSTDMFL",
                "STDVOL-FLOW"
              },
              {
                "VVSTDMFL",
                "STDVOL-FLOW"
              },
              {
                "TEMP",
                "TEMP"
              },
              {
                "PRES",
                "PRES"
              },
              {
                "VFRAC",
                "VFRAC"
              },
              {
                "LFRAC",
                "LFRAC"
              },
              {
                "SFRAC",
                "FRAC"
              },
              {
                "HMX",
                "MOLE-ENTHALP"
              },
              {
                "MASSHMX",
                "MASS-ENTHALP"
              },
              {
                "HMX_MASS",
                "MASS-ENTHALP"
              },
              {
                "HFLMX",
                "ENTHALPY-FLO"
              },
              {
                "SMX",
                "MOLE-ENTROPY"
              },
              {
                "MASSSMX",
                "MASS-ENTROPY"
              },
              {
                "SMX_MASS",
                "MASS-ENTROPY"
              },
              {
                "RHOMX",
                "MOLE-DENSITY"
              },
              {
                "MASSRHOM",
                "MASS-DENSITY"
              },
              {
                "RHOMX_MASS",
                "MASS-DENSITY"
              },
              {
                "MWMX",
                "MWMX"
              }
            };
        /// <summary>
        /// Maps the first segment of a shared-data stream's "ads_id_path" to a display name. The
        /// old name is also replaced inside the access string, so "MoleFractions.MIXED" becomes
        /// "MOLE-FRAC.MIXED".
        /// </summary>
        public static Dictionary<string, string> dictADSStreamVar2DisplayName = new Dictionary<string, string>
            {
                {
                "MolarComponentFlows",  "MOLE-FLOW"
                },
                {
                    "MassComponentFlows","MASS-FLOW"
                },
                {
                    "VLSTD",            "STDVOL-FLOW"
                },
                {
                    "MoleFractions",    "MOLE-FRAC"
                },
                {
                    "MassFractions",    "MASS-FRAC"
                },
                {
                    "VLSTDFR",              "STDVOL-FRAC"
                },
                {
                    "ResolvedMolarFlow",    "MOLE-FLOW"
                },
                {
                    "ResolvedMassFlow",     "MASS-FLOW"
                },
                {
                    "VolumetricFlow",       "VOLUME-FLOW"
                },
                {
                    "VLSTDMX",              "STDVOL-FLOW"
                },
                {
                    "ResolvedTemperature",  "TEMP"
                },
                {
                    "ResolvedPressure",     "PRES"
                },
                {
                    "ResolvedMolarVaporFraction",   "VFRAC"
                },
                {
                    "ResolvedMolarLiquidFraction",  "LFRAC"
                },
                {
                    "ResolvedMolarSolidFraction",   "FRAC"
                },
                {
                    "ResolvedMolarEnthalpy",        "MOLE-ENTHALP"
                },
                {
                    "ResolvedMassEnthalpy",        "MASS-ENTHALP"

                },
                {
                    "ResolvedEnthalpyFlow",         "ENTHALPY-FLO"
                },
                {
                    "ResolvedMolarEntropy",         "MOLE-ENTROPY"
                },
                {
                    "ResolvedMassEntropy",          "MASS-ENTROPY"
                },
                {
                    "ResolvedMolarDensity",         "MOLE-DENSITY"
                },
                {
                    "ResolvedMassDensity",          "MASS-DENSITY"
                },
                {
                    "MolecularWeight",              "MWMX"
                }
            };
        /// <summary>
        /// Turns a chemistry constant letter into its 1-based number for SMParsePropertyParameters.
        /// Id "K_B" becomes K-SALT with id "2", and id "C" becomes K-STOIC with id "3". Letters
        /// outside A to E are rejected with the not-exposed message.
        /// </summary>
        public static Dictionary<string, int> dictRxnConst2Int = new Dictionary<string, int>
            {
              {
                "A",
                1
              },
              {
                "B",
                2
              },
              {
                "C",
                3
              },
              {
                "D",
                4
              },
              {
                "E",
                5
              }
            };
        /// <summary>
        /// Keyed by the VARID2 value of a convergence row. A value containing "/" is split into
        /// variable type and prefix, so "TEMPERATURE" gives type "STREAM-VAR" and prefix "TEMP". A
        /// value without one, such as "MOLE-FRAC", serves as both. Keys not listed make the drop
        /// fail with the not-exposed message.
        /// </summary>
        public static Dictionary<string, string> dictConvEng2GUIStreamVarAccesName = new Dictionary<string, string>
            {
              {
                "TOTAL MOLEFLOW",
                "STREAM-VAR/MOLE-FLOW"
              },
              {
                "TEMPERATURE",
                "STREAM-VAR/TEMP"
              },
              {
                "PRESSURE",
                "STREAM-VAR/PRES"
              },
              {
                "MASS ENTHALPY",
                "STREAM-VAR/MASS-ENTHALP"
              },
              {
                "VAPOR FRACTION",
                "STREAM-VAR/VFRAC"
              },
              {
                "LIQUID FRACTION",
                "STREAM-VAR/LFRAC"
              },
              {
                "MASS ENTROPY",
                "STREAM-VAR/MASS-ENTROPY"
              },
              {
                "MASS DENSITY",
                "STREAM-VAR/MASS-DENSITY"
              },
              {
                "STDVOL-FLOW",
                "STREAM-VAR/STDVOL-FLOW"
              },
              {
                "TOTAL MASSFLOW",
                "STREAM-VAR/MASS-FLOW"
              },
              {
                "MOLE ENTHALPY",
                "STREAM-VAR/MOLE-ENTHALP"
              },
              {
                "MOLE ENTROPY",
                "STREAM-VAR/MOLE-ENTROPY"
              },
              {
                "MOLE DENSITY",
                "STREAM-VAR/MOLE-DENSITY"
              },
              {
                "MOLE-FLOW",
                "MOLE-FLOW"
              },
              {
                "SUBS-ATTR-VA",
                "SUBSATTR-VAR"
              },
              {
                "COMP-ATTR-VA",
                "COMPATTR-VAR"
              },
              {
                "MOLE-FRAC",
                "MOLE-FRAC"
              },
              {
                "MASS-FRAC",
                "MASS-FRAC"
              },
              {
                "STDVOL-FRAC",
                "STDVOL-FRAC"
              }
            };

        /// <summary>
        /// Used only when the dropped block's type is "BatchSep". The key is the prefix, possibly
        /// with "Condenser", "Condenser2" or "DistReceivers1" to "DistReceivers4" put in front
        /// according to the access string's second part. The value replaces the prefix. A prefix
        /// that is not listed deletes the new row and fails the drop.
        /// </summary>
        public static Dictionary<string, string> dictBatchSepVarAccesName = new Dictionary<string, string>
          {
            {
              "CurrentTime",
              "CurrentTime"
            },
            {
              "CurrentTotalTime",
              "CurrentTotalTime"
            },
            {
              "BatchNumber",
              "BatchNumber"
            },
            {
              "PotCumulativeDuty",
              "QCum"
            },
            {
              "EndTime",
              "EndTime"
            },
            {
              "PotLevel",
              "POT.LEVEL"
            },
            {
              "PotInterfaceLevel",
              "POT.LEVEL_L2"
            },
            {
              "PotMoleHoldup",
              "POT.M"
            },
            {
              "PotMassHoldup",
              "POT.MM"
            },
            {
              "PotLiquidVolume",
              "POT.VL"
            },
            {
              "PotSplitFraction",
              "POT.LF1"
            },
            {
              "PotBoilupMoleRate",
              "POT.FV_OUT"
            },
            {
              "PotBoilupMassRate",
              "POT.FMV_OUT"
            },
            {
              "PotTemperature",
              "POT.T"
            },
            {
              "PotPressure",
              "POT.P"
            },
            {
              "PotVaporFraction",
              "POT.VF"
            },
            {
              "EnvDuty",
              "POT.QENV"
            },
            {
              "NetDuty",
              "POT.QNET"
            },
            {
              "PotVaporMoleHoldup",
              "POT.MV"
            },
            {
              "PotLiquidMoleHoldup",
              "POT.ML"
            },
            {
              "PotL1MoleHoldup",
              "POT.ML1"
            },
            {
              "PotL2MoleHoldup",
              "POT.ML2"
            },
            {
              "PotVaporMassHoldup",
              "POT.MMV"
            },
            {
              "PotLiquidMassHoldup",
              "POT.MML"
            },
            {
              "PotL1MassHoldup",
              "POT.MML1"
            },
            {
              "PotL2MassHoldup",
              "POT.MML2"
            },
            {
              "CondenserDuty",
              "Condenser.Q"
            },
            {
              "CondenserInletTemperature",
              "Condenser.TIN"
            },
            {
              "CondenserOutletLiquidTemperature",
              "Condenser.T_CALC"
            },
            {
              "CondenserOutletVaporTemperature",
              "Condenser.T"
            },
            {
              "CondenserBubbleTemperature",
              "Condenser.TBUB"
            },
            {
              "CondenserCondensingDuty",
              "Condenser.QCOND"
            },
            {
              "CondenserSubcoolingDuty",
              "Condenser.QSUB"
            },
            {
              "CondenserOutletPressure",
              "Condenser.P_CALC"
            },
            {
              "CondenserOutletVaporFraction",
              "Condenser.VF"
            },
            {
              "CondenserOutletLiquidFraction",
              "Condenser.LF"
            },
            {
              "CondenserOutletL1Fraction",
              "Condenser.LF1"
            },
            {
              "CondenserOutletL2Fraction",
              "Condenser.LF2"
            },
            {
              "CondenserLiquidMoleFlow",
              "Condenser.FLOUT"
            },
            {
              "CondenserLiquidMassFlow",
              "Condenser.FMLOUT"
            },
            {
              "CondenserL1MoleFlow",
              "Condenser.FL1OUT"
            },
            {
              "CondenserL1MassFlow",
              "Condenser.FML1OUT"
            },
            {
              "CondenserL2MoleFlow",
              "Condenser.FL2OUT"
            },
            {
              "CondenserL2MassFlow",
              "Condenser.FML2OUT"
            },
            {
              "CondenserVaporMoleFlow",
              "Condenser.FVOUT"
            },
            {
              "CondenserVaporMassFlow",
              "Condenser.FMVOUT"
            },
            {
              "Condenser2Duty",
              "Condenser2(1).Q"
            },
            {
              "Condenser2InletTemperature",
              "Condenser2(1).TIN"
            },
            {
              "Condenser2OutletLiquidTemperature",
              "Condenser2(1).T_CALC"
            },
            {
              "Condenser2OutletVaporTemperature",
              "Condenser2(1).T"
            },
            {
              "Condenser2BubbleTemperature",
              "Condenser2(1).TBUB"
            },
            {
              "Condenser2CondensingDuty",
              "Condenser2(1).QCOND"
            },
            {
              "Condenser2SubcoolingDuty",
              "Condenser2(1).QSUB"
            },
            {
              "Condenser2OutletPressure",
              "Condenser2(1).P_CALC"
            },
            {
              "Condenser2OutletVaporFraction",
              "Condenser2(1).VF"
            },
            {
              "Condenser2OutletLiquidFraction",
              "Condenser2(1).LF"
            },
            {
              "Condenser2OutletL1Fraction",
              "Condenser2(1).LF1"
            },
            {
              "Condenser2OutletL2Fraction",
              "Condenser2(1).LF2"
            },
            {
              "Condenser2LiquidMoleFlow",
              "Condenser2(1).FLOUT"
            },
            {
              "Condenser2LiquidMassFlow",
              "Condenser2(1).FMLOUT"
            },
            {
              "Condenser2L1MoleFlow",
              "Condenser2(1).FL1OUT"
            },
            {
              "Condenser2L1MassFlow",
              "Condenser2(1).FML1OUT"
            },
            {
              "Condenser2L2MoleFlow",
              "Condenser2(1).FL2OUT"
            },
            {
              "Condenser2L2MassFlow",
              "Condenser2(1).FML2OUT"
            },
            {
              "Condenser2VaporMoleFlow",
              "Condenser2(1).FVOUT"
            },
            {
              "Condenser2VaporMassFlow",
              "Condenser2(1).FMVOUT"
            },
            {
              "LiquidReceiver",
              "LiquidRecv"
            },
            {
              "L1Receiver",
              "Liquid1Recv"
            },
            {
              "L2Receiver",
              "Liquid2Recv"
            },
            {
              "VaporReceiver",
              "VaporRecv"
            },
            {
              "Cond2LiquidReceiver",
              "C2LiquidRecv"
            },
            {
              "Cond2L1Receiver",
              "C2Liquid1Recv"
            },
            {
              "Cond2L2Receiver",
              "C2Liquid2Recv"
            },
            {
              "Cond2VaporReceiver",
              "C2VaporRecv"
            },
            {
              "LiquidDistillateMoleFlow",
              "LiqDist(1).F"
            },
            {
              "L1DistillateMoleFlow",
              "Liq1Dist(1).F"
            },
            {
              "L2DistillateMoleFlow",
              "Liq2Dist(1).F"
            },
            {
              "VaporDistillateMoleFlow",
              "VapDist(1).F"
            },
            {
              "Cond2LiquidDistillateMoleFlow",
              "C2LiqDist(1).F"
            },
            {
              "Cond2L1DistillateMoleFlow",
              "C2Liq1Dist(1).F"
            },
            {
              "Cond2L2DistillateMoleFlow",
              "C2Liq2Dist(1).F"
            },
            {
              "Cond2VaporDistillateMoleFlow",
              "C2VapDist(1).F"
            },
            {
              "LiquidDistillateMassFlow",
              "LiqDist(1).FM"
            },
            {
              "L1DistillateMassFlow",
              "Liq1Dist(1).FM"
            },
            {
              "L2DistillateMassFlow",
              "Liq2Dist(1).FM"
            },
            {
              "VaporDistillateMassFlow",
              "VapDist(1).FM"
            },
            {
              "Cond2LiquidDistillateMassFlow",
              "C2LiqDist(1).FM"
            },
            {
              "Cond2L1DistillateMassFlow",
              "C2Liq1Dist(1).FM"
            },
            {
              "Cond2L2DistillateMassFlow",
              "C2Liq2Dist(1).FM"
            },
            {
              "Cond2VaporDistillateMassFlow",
              "C2VapDist(1).FM"
            },
            {
              "DistReceivers1InletMoleFlow",
              "DISTRECV(1).FIN"
            },
            {
              "DistReceivers1InletMassFlow",
              "DISTRECV(1).FMIN"
            },
            {
              "DistReceivers1MoleHoldup",
              "DISTRECV(1).M"
            },
            {
              "DistReceivers1MassHoldup",
              "DISTRECV(1).MM"
            },
            {
              "DistReceivers2InletMoleFlow",
              "DISTRECV(2).FIN"
            },
            {
              "DistReceivers2InletMassFlow",
              "DISTRECV(2).FMIN"
            },
            {
              "DistReceivers2MoleHoldup",
              "DISTRECV(2).M"
            },
            {
              "DistReceivers2MassHoldup",
              "DISTRECV(2).MM"
            },
            {
              "DistReceivers3InletMoleFlow",
              "DISTRECV(3).FIN"
            },
            {
              "DistReceivers3InletMassFlow",
              "DISTRECV(3).FMIN"
            },
            {
              "DistReceivers3MoleHoldup",
              "DISTRECV(3).M"
            },
            {
              "DistReceivers3MassHoldup",
              "DISTRECV(3).MM"
            },
            {
              "DistReceivers4InletMoleFlow",
              "DISTRECV(4).FIN"
            },
            {
              "DistReceivers4InletMassFlow",
              "DISTRECV(4).FMIN"
            },
            {
              "DistReceivers4MoleHoldup",
              "DISTRECV(4).M"
            },
            {
              "DistReceivers4MassHoldup",
              "DISTRECV(4).MM"
            },
            {
              "RefluxRate",
              "Reflux(1).F"
            },
            {
              "MassRefluxRate",
              "Reflux(1).FM"
            },
            {
              "L1RefluxMoleRate",
              "Reflux1(1).F"
            },
            {
              "L1RefluxMassRate",
              "Reflux1(1).FM"
            },
            {
              "L2RefluxMoleRate",
              "Reflux2(1).F"
            },
            {
              "L2RefluxMassRate",
              "Reflux2(1).FM"
            },
            {
              "RefluxRatio",
              "Split.RefluxRatioC"
            },
            {
              "L1RefluxRatio",
              "Split.RefluxRatio1C"
            },
            {
              "L2RefluxRatio",
              "Split.RefluxRatio2C"
            },
            {
              "DrumLevel",
              "Drum(1).Level"
            },
            {
              "DrumInterfaceLevel",
              "Drum(1).Level_L2"
            },
            {
              "DrumLiquidMoleHoldup",
              "Drum(1).ML"
            },
            {
              "DrumLiquidMassHoldup",
              "Drum(1).MML"
            },
            {
              "DrumL1MoleHoldup",
              "Drum(1).ML1"
            },
            {
              "DrumL1MassHoldup",
              "Drum(1).MML1"
            },
            {
              "DrumL2MoleHoldup",
              "Drum(1).ML2"
            },
            {
              "DrumL2MassHoldup",
              "Drum(1).MML2"
            },
            {
              "DrumLiquidVolume",
              "Drum(1).Vl"
            },
            {
              "DrumL1Volume",
              "Drum(1).Vl1"
            },
            {
              "DrumL2Volume",
              "Drum(1).Vl2"
            },
            {
              "DrumTemperature",
              "Drum(1).T"
            },
            {
              "DrumEnvDuty",
              "Drum(1).QEnv"
            },
            {
              "JacketDuty",
              "Pot.HeatTransfer.QJacket"
            },
            {
              "JacketArea",
              "Pot.HeatTransfer.AJacket"
            },
            {
              "JacketLiqContactArea",
              "Pot.HeatTransfer.AJacketAct"
            },
            {
              "JacketHeatMediumMassFlow",
              "Pot.HeatTransfer.FMMedHeatJacket_Calc"
            },
            {
              "JacketHeatMediumTIn",
              "Pot.HeatTransfer.JacketHeatMediumTIn"
            },
            {
              "JacketHeatMediumTOut",
              "Pot.HeatTransfer.TMedOutHeatJacket"
            },
            {
              "JacketHeatLMTD",
              "Pot.HeatTransfer.LMTDHeatJacket"
            },
            {
              "JacketSteamTemperature",
              "Pot.HeatTransfer.TSteamHeatJacket_Calc"
            },
            {
              "JacketSteamPressure",
              "Pot.HeatTransfer.PSteamHeatJacket_Calc"
            },
            {
              "JacketSteamLatentHeat",
              "Pot.HeatTransfer.JacketSteamLatentHeat(1).Lambda"
            },
            {
              "JacketSteamMassFlow",
              "Pot.HeatTransfer.FMSteamHeatJacket_Calc"
            },
            {
              "JacketHeatMediumTemperature",
              "Pot.HeatTransfer.TMedHeatJacket_Calc"
            },
            {
              "JacketHeatHTC",
              "Pot.HeatTransfer.HTCHeatJacket"
            },
            {
              "JacketCoolMediumMassFlow",
              "Pot.HeatTransfer.FMMedCoolJacket_Calc"
            },
            {
              "JacketCoolMediumTIn",
              "Pot.HeatTransfer.TMedInCoolJacket_Calc"
            },
            {
              "JacketCoolMediumTOut",
              "Pot.HeatTransfer.TMedOutCoolJacket"
            },
            {
              "JacketCoolLMTD",
              "Pot.HeatTransfer.LMTDCoolJacket"
            },
            {
              "JacketCoolMediumTemperature",
              "Pot.HeatTransfer.TMedCoolJacket"
            },
            {
              "JacketCoolHTC",
              "Pot.HeatTransfer.HTCCoolJacket"
            }
          };

        /// <summary>
        /// Maps an array-profile variable name, or the special-case prefix it matched, to the
        /// prefix sent to SMAutoCreateDefines. Names not listed keep the prefix built earlier.
        /// </summary>
        private static Dictionary<string, string> BatchOpVarAccessNames = new Dictionary<string, string>
    {
      {
        "PRES_REAC",
        "REAC-PRES"
      },
      {
        "TEMP_REAC",
        "REAC-TEMP"
      },
      {
        "DUTY_INST",
        "REAC-DUTY"
      },
      {
        "MASS_REAC",
        "REAC-MASS"
      },
      {
        "SUSP_MAS_TOT",
        "SUSP-ACMAST"
      },
      {
        "SUSP_MOL_TOT",
        "SUSP-ACMOLT"
      },
      {
        "SUSP_MAS_FRAC_TOT",
        "SUSP-MAFRAT"
      },
      {
        "SUSP_MOL_FRAC_TOT",
        "SUSP-MOFRAT"
      },
      {
        "CAKE_MAS_TOT",
        "CAKE-ACMAST"
      },
      {
        "CAKE_MOL_TOT",
        "CAKE-ACMOLT"
      },
      {
        "CAKE_MAS_FRAC_TOT",
        "CAKE-MAFRAT"
      },
      {
        "CAKE_MOL_FRAC_TOT",
        "CAKE-MOFRAT"
      },
      {
        "FLTR_MAS_TOT",
        "FLTR-ACMAST"
      },
      {
        "FLTR_MOL_TOT",
        "FLTR-ACMOLT"
      },
      {
        "FLTR_MAS_FRAC_TOT",
        "FLTR-MAFRAT"
      },
      {
        "FLTR_MOL_FRAC_TOT",
        "FLTR-MOFRAT"
      },
      {
        "SUSP_MAS_SSC",
        "SUSP-ACC-MAS"
      },
      {
        "SUSP_MOL_SSC",
        "SUSP-ACC-MOL"
      },
      {
        "SUSP_MAS_FRAC_SSC",
        "SUSP-MAS-FRA"
      },
      {
        "SUSP_MOL_FRAC_SSC",
        "SUSP-MOL-FRA"
      },
      {
        "CAKE_MAS_SSC",
        "CAKE-ACC-MAS"
      },
      {
        "CAKE_MOL_SSC",
        "CAKE-ACC-MOL"
      },
      {
        "CAKE_MAS_FRAC_SSC",
        "CAKE-MAS-FRA"
      },
      {
        "CAKE_MOL_FRAC_SSC",
        "CAKE-MOL-FRA"
      },
      {
        "FLTR_MAS_SSC",
        "FLTR-ACC-MAS"
      },
      {
        "FLTR_MOL_SSC",
        "FLTR-ACC-MOL"
      },
      {
        "FLTR_MAS_FRAC_SSC",
        "FLTR-MAS-FRA"
      },
      {
        "FLTR_MOL_FRAC_SSC",
        "FLTR-MOL-FRA"
      },
      {
        "Q3_D10",
        "D10"
      },
      {
        "Q3_D50",
        "D50"
      },
      {
        "Q3_D90",
        "D90"
      },
      {
        "Q0_MEANSIZE",
        "MEAN-SIZE"
      },
      {
        "Q0_STANDDEV",
        "STAND-DEV"
      },
      {
        "Q0_SKEWNESS",
        "SKEWNESS"
      },
      {
        "Q0_COEFFVARIZATI",
        "COEFF-VAR"
      },
      {
        "Q0_MOMENT0",
        "MOMENT0"
      },
      {
        "Q0_MOMENT1",
        "MOMENT1"
      },
      {
        "Q0_MOMENT2",
        "MOMENT2"
      },
      {
        "Q0_MOMENT3",
        "MOMENT3"
      },
      {
        "Q0_MOMENT4",
        "MOMENT4"
      },
      {
        "MT_CAL",
        "MT-CAL"
      },
      {
        "SUPERSAT_L1",
        "SUPSAT-LIQ1"
      },
      {
        "SUPERSAT_L2",
        "SUPSAT-LIQ2"
      },
      {
        "SUPERSAT_L",
        "SUPSAT-LIQ"
      },
      {
        "RSUPERSAT_L1",
        "RSUPSAT-LIQ1"
      },
      {
        "RSUPERSAT_L2",
        "RSUPSAT-LIQ2"
      },
      {
        "RSUPERSAT_L",
        "RSUPSAT-LIQ"
      },
      {
        "GROWTH_RATE",
        "GROWTH-RATE"
      },
      {
        "AGGLOM_RATE",
        "AGGLOM-RATE"
      },
      {
        "CAKE_SFRAC",
        "CAKE-SFRAC"
      },
      {
        "CAKE_SP_RES",
        "CAKE-RES-C"
      },
      {
        "CAKE_SATUR",
        "CAKE-SAT-C"
      },
      {
        "CAKE_THICK",
        "CAKE-THICK-C"
      },
      {
        "CAKE_TOTMAS",
        "CAKE-MASS"
      },
      {
        "FILT_VACCU",
        "FILT-VACCU"
      },
      {
        "FILT_VFLOW",
        "FILT-VFLOW"
      },
      {
        "FILT_PDROP",
        "PDROP-CALC"
      },
      {
        "MAS_FRAC_POT_SSC",
        "HOLD-MAS-FRA"
      },
      {
        "MA_FRAC_POT",
        "THOLD-MAS-FR"
      },
      {
        "MOL_FRA_POT_SSC",
        "HOLD-MOL-FRA"
      },
      {
        "MOL_FRAC_POT",
        "THOLD-MOL-FR"
      },
      {
        "MAS_POT_SSC",
        "HOLD-MAS-SS"
      },
      {
        "MA_POT",
        "THOLD-MAS"
      },
      {
        "MOL_POT_SSC",
        "HOLD-MOL-SS"
      },
      {
        "MOL_POT",
        "THOLD-MOL"
      }
          };

        /// <summary>
        /// Prefixes of array-profile names that carry extra '_'-separated parts. List.Find returns
        /// the first entry the name starts with, so a longer name must come before any entry that
        /// is its prefix, as "MOL_POT_SSC" comes before "MOL_POT" and "SUPERSAT_L1" before
        /// "SUPERSAT_L".
        /// </summary>
        private static List<string> BatchOpSpecialCases = new List<string>
      {
        "SUSP_MAS_TOT",
        "SUSP_MOL_TOT",
        "SUSP_MAS_FRAC_TOT",
        "SUSP_MOL_FRAC_TOT",
        "CAKE_MAS_TOT",
        "CAKE_MOL_TOT",
        "CAKE_MAS_FRAC_TOT",
        "CAKE_MOL_FRAC_TOT",
        "FLTR_MAS_TOT",
        "FLTR_MOL_TOT",
        "FLTR_MAS_FRAC_TOT",
        "FLTR_MOL_FRAC_TOT",
        "SUSP_MAS_SSC",
        "SUSP_MOL_SSC",
        "SUSP_MAS_FRAC_SSC",
        "SUSP_MOL_FRAC_SSC",
        "CAKE_MAS_SSC",
        "CAKE_MOL_SSC",
        "CAKE_MAS_FRAC_SSC",
        "CAKE_MOL_FRAC_SSC",
        "FLTR_MAS_SSC",
        "FLTR_MOL_SSC",
        "FLTR_MAS_FRAC_SSC",
        "FLTR_MOL_FRAC_SSC",
        "Q3_D10",
        "Q3_D50",
        "Q3_D90",
        "Q0_MEANSIZE",
        "Q0_STANDDEV",
        "Q0_SKEWNESS",
        "Q0_COEFFVARIZATI",
        "Q0_MOMENT0",
        "Q0_MOMENT1",
        "Q0_MOMENT2",
        "Q0_MOMENT3",
        "Q0_MOMENT4",
        "MT_CAL",
        "SUPERSAT_L1",
        "SUPERSAT_L2",
        "SUPERSAT_L",
        "RSUPERSAT_L1",
        "RSUPERSAT_L2",
        "RSUPERSAT_L",
        "GROWTH_RATE",
        "AGGLOM_RATE",
        "MAS_FRAC_POT_SSC",
        "MA_FRAC_POT",
        "MAS_POT_SSC",
        "MA_POT",
        "MOL_FRA_POT_SSC",
        "MOL_FRAC_POT",
        "MOL_POT_SSC",
        "MOL_POT"
      };


        /// <summary>
        /// Invokes gxAddStream with the stream type and flag and returns its integer reply. In this
        /// and every Int32 wrapper below, a failed action and a reply that doesn't convert both
        /// give 0, so 0 can't tell failure apart from a real zero result.
        /// </summary>
        public static Int32 GxAddStream(
       this MMViewModel viewModel,
       string streamType,
       Int32 addFlag)
        {
            // Every action in this file targets the same "Top.appModelV8.Custom Actions" node,
            // passing an action name, a flag and an object array in argument order.
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxAddStream", true, new object[2]
              {
         (object) streamType,
         (object) addFlag
              });
            // Both branches yield a nullable. A successful call whose result doesn't convert
            // leaves it without a value, and the next check turns that into 0.
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Invokes the action named "gxCheckopset" with one option-set name and returns its integer
        /// reply, or 0 on failure. The third argument is false here, unlike in GxAddStream.
        /// </summary>
        public static Int32 GxCheckoptset(this MMViewModel viewModel, string optionSet)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxCheckopset", false, new object[1]
              {
         (object) optionSet
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Passes a phase number and a property name to gxCheckPhaseForProperty and returns the
        /// integer reply, or 0 when the action fails or returns nothing convertible.
        /// </summary>
        public static Int32 GxCheckPhaseForProperty(this MMViewModel viewModel, Int32 phase, string propertyName)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxCheckPhaseForProperty", false, new object[2]
              {
         (object) phase,
         (object) propertyName
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Sends a route name and an alias to gxCreateRoute. The reply is returned as an integer,
        /// with failure folded into 0.
        /// </summary>
        public static Int32 GxCreateRoute(this MMViewModel viewModel, string routeName, string alias)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxCreateRoute", true, new object[2]
              {
         (object) routeName,
         (object) alias
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Same pattern for gxEditRoute, with a single route name.
        /// </summary>
        public static Int32 GxEditRoute(this MMViewModel viewModel, string routeName)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxEditRoute", true, new object[1]
              {
         (object) routeName
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Sends two option-set names and an integer flag to gxModifyModel, in that order, and
        /// returns the integer reply or 0.
        /// </summary>
        public static Int32 GxModifyModel(
          this MMViewModel viewModel,
          string baseOptionSet,
          string optionSet,
          Int32 isGlobal)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxModifyModel", true, new object[3]
              {
         (object) baseOptionSet,
         (object) optionSet,
         (object) isGlobal
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Returns the numeric array from gxpckprms for the seven packing arguments. Returns null
        /// when the action fails or when its result is not an object array.
        /// </summary>
        public static double[] GxPckPrms(
          this MMViewModel viewModel,
          string pkType,
          string pkVendor,
          string pkMat,
          string pkSize,
          string pkDb,
          string PackFactorUnit,
          string SpecificAreaUnit)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "gxpckprms", false, new object[7]
              {
         (object) pkType,
         (object) pkVendor,
         (object) pkMat,
         (object) pkSize,
         (object) pkDb,
         (object) PackFactorUnit,
         (object) SpecificAreaUnit
              });
            if (!result.Succeeded)
                return (double[])null;
            if (!(result.Result is object[] resultArray))
                return (double[])null;
            // The output has the same length as the reply. An element for which ValueToDouble
            // returns null stays at the default 0.0, so a three-element reply with an
            // unconvertible middle entry gives {a, 0, c}.
            Int32 length = resultArray.Length;
            double[] res = new double[length];
            for (Int32 index = 0; index < length; ++index)
            {
                double? nullable = CxsConverter.ValueToDouble(resultArray[index]);
                if (nullable.HasValue)
                    res[index] = nullable.Value;
            }
            return res;
        }

        /// <summary>
        /// Invokes PtenvSaveAsForm with no arguments. The reply is read as an integer, or 0 on
        /// failure.
        /// </summary>
        public static Int32 PTEnvSaveAsForm(this MMViewModel viewModel)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "PtenvSaveAsForm", false, new object[0]);
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Invokes ResidueSaveAsForm with no arguments and returns its integer reply, or 0 on
        /// failure.
        /// </summary>
        public static Int32 ResidueSaveAsForm(this MMViewModel viewModel)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "ResidueSaveAsForm", false, new object[0]);
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Sends a column number, a method number and a setting string to SMDechema and returns the
        /// integer reply or 0.
        /// </summary>
        public static Int32 SMDechema(
          this MMViewModel viewModel,
          Int32 columnNumber,
          Int32 method,
          string setting)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMDechema", false, new object[3]
              {
         (object) columnNumber,
         (object) method,
         (object) setting
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Invokes SMRegClear with a case name. SMParsePropertyParameters uses the case
        /// "PROPERTIES-REGRESSION" for its own action.
        /// </summary>
        public static Int32 SMRegClear(this MMViewModel viewModel, string regCase)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMRegClear", true, new object[1]
              {
         (object) regCase
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Invokes TernarySaveAsForm with no arguments and returns its integer reply, or 0 on
        /// failure.
        /// </summary>
        public static Int32 TernarySaveAsForm(this MMViewModel viewModel)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "TernarySaveAsForm", false, new object[0]);
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Passes a node id to SMPropWithStream and returns the integer reply or 0.
        /// </summary>
        public static Int32 SMPropWithStream(this MMViewModel viewModel, string nodeID)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMPropWithStream", false, new object[1]
              {
         (object) nodeID
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Takes a block name and returns the action's integer reply, or 0 when it fails.
        /// </summary>
        public static Int32 SMPauseBatchSep(this MMViewModel viewModel, string blockname)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMPauseBatchSep", true, new object[1]
              {
         (object) blockname
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Counterpart of SMPauseBatchSep; both pass true as the third argument.
        /// </summary>
        public static Int32 SMResumeBatchSep(this MMViewModel viewModel, string blockname)
        {
            CxvActionResult result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMResumeBatchSep", true, new object[1]
              {
         (object) blockname
              });
            Int32? nullable = result.Succeeded ? CxsConverter.ValueToInt32(result.Result) : new Int32?(0);
            if (!nullable.HasValue)
                return 0;
            return nullable.Value;
        }

        /// <summary>
        /// Writes the access-type keyword for an object type into sObjectType. Any type without a
        /// case here, such as Sensors or StreamPrice, yields "Unknown". BinaryInteraction and
        /// UNIFACGroup share "BI-PARAM".
        /// </summary>
        public static void VarAcessObjectType2String(VarAcessObjectType eType, ref string sObjectType)
        {
            switch (eType)
            {
                case VarAcessObjectType.Blocks:
                    sObjectType = "BLOCK-VAR";
                    break;
                case VarAcessObjectType.Streams:
                    sObjectType = "STREAM-VAR";
                    break;
                case VarAcessObjectType.Reactions:
                    sObjectType = "REACT-VAR";
                    break;
                case VarAcessObjectType.Balance:
                    sObjectType = "REACT-VAR";
                    break;
                case VarAcessObjectType.Utilities:
                    sObjectType = "UTILITY-VAR";
                    break;
                case VarAcessObjectType.Measurement:
                    sObjectType = "MEAS-VAR";
                    break;
                case VarAcessObjectType.PresRelief:
                    sObjectType = "PRESR-VAR";
                    break;
                case VarAcessObjectType.BinaryInteraction:
                    sObjectType = "BI-PARAM";
                    break;
                case VarAcessObjectType.PureComponents:
                    sObjectType = "UNARY-PARAM";
                    break;
                case VarAcessObjectType.UNIFACGroup:
                    sObjectType = "BI-PARAM";
                    break;
                case VarAcessObjectType.UNIFACGroupBinary:
                    sObjectType = "GROUP-BI-PAR";
                    break;
                case VarAcessObjectType.ElectrolytePair:
                    sObjectType = "Undefined";
                    break;
                case VarAcessObjectType.Chemistry:
                    sObjectType = "CHEM-VAR";
                    break;
                default:
                    sObjectType = "Unknown";
                    break;
            }

        }

        /// <summary>
        /// Builds the id of an electrolyte-pair parameter from a path that still holds '#' indexes;
        /// without a '#' the path comes back unchanged. Otherwise it keeps the text before the
        /// character that precedes '#', then reads four sibling nodes found by replacing "VALUE"
        /// with CID1A, CID1B, CID2A and CID2B, appending each non-empty value after a dot. For
        /// "P.Input.VALUE.#0" with values a, b, empty and d, the result is "P.Input.VALUE.a.b.d".
        /// </summary>
        static public string ConstructElectrolytePairId(MMViewModel viewModel, string cxsDroppedPastedPath)
        {
            int pos = cxsDroppedPastedPath.IndexOf('#');
            if (pos == -1)
                return cxsDroppedPastedPath;


            // pos - 1 drops the separator before '#', so "X.#0" starts from "X".
            string accessVarName = cxsDroppedPastedPath.Substring(0, pos - 1);
            string strValue = string.Empty;
            string fullSearchpath = cxsDroppedPastedPath;
            fullSearchpath = fullSearchpath.Replace("VALUE", "CID1A");

            strValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(fullSearchpath, "value"));
            if (!string.IsNullOrEmpty(strValue))
                accessVarName = accessVarName + "." + strValue;

            // Each lookup starts again from the original path, so one replacement doesn't feed
            // into the next. Replace changes every "VALUE" in the path, not only the last segment.
            fullSearchpath = cxsDroppedPastedPath;
            fullSearchpath = fullSearchpath.Replace("VALUE", "CID1B");
            strValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(fullSearchpath, "value"));
            if (!string.IsNullOrEmpty(strValue))
                accessVarName = accessVarName + "." + strValue;

            fullSearchpath = cxsDroppedPastedPath;
            fullSearchpath = fullSearchpath.Replace("VALUE", "CID2A");
            strValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(fullSearchpath, "value"));
            if (!string.IsNullOrEmpty(strValue))
                accessVarName = accessVarName + "." + strValue;

            fullSearchpath = cxsDroppedPastedPath;
            fullSearchpath = fullSearchpath.Replace("VALUE", "CID2B");
            strValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(fullSearchpath, "value"));
            if (!string.IsNullOrEmpty(strValue))
                accessVarName = accessVarName + "." + strValue;
            return accessVarName;
        }

        /// <summary>
        /// Adds a property-parameter row for a dropped parameter path. The path is classified by
        /// prefix, and the parameter id and name are taken from the segments after ".Input.". A new
        /// PARAMETERS row is typed so that its PARAMNAME options load, and the name is checked
        /// against those options. SMDropPastePropertyParam then gets the details with the 1-based
        /// row. Returns false, after at most one message, when the path isn't a supported
        /// parameter.
        /// </summary>
        public static bool SMParsePropertyParameters(this MMViewModel viewModel, string cxsDroppedPastedPath_in, VarAcessType eAccessType, ref bool ShowedMessage)
        {
            string cxsDroppedPastedPath;

            // Drops the four-character scheme prefix such as "cxs:". The input must be at least
            // four characters long, or Substring throws.
            cxsDroppedPastedPath = cxsDroppedPastedPath_in.Substring(4, cxsDroppedPastedPath_in.Length - 4);
           string cxsDroppedPastedPathShared = cxsDroppedPastedPath;
          

            // Version-8 paths are rewritten to the prefix that the classification strings use.
            if (cxsDroppedPastedPath.StartsWith("Top.appModelV8."))
            {
                cxsDroppedPastedPath = cxsDroppedPastedPath.Replace("Top.appModelV8.", "Top.appModel.");
            }
            VarAcessObjectType eParamType = VarAcessObjectType.Unknown;
            string sCachePropertyParamName = string.Empty;
            string sPropertyParameterType = string.Empty;
            // These checks are not exclusive. Each match overwrites the previous one, so a path
            // under the chemistry prefix ends as Chemistry whatever matched before.
            if (cxsDroppedPastedPath.Contains(sBinaryInteraction))
            {
                eParamType = VarAcessObjectType.BinaryInteraction;
                sCachePropertyParamName = "Binary Interaction";
                sPropertyParameterType = "BI-PARAMETER";
            }

            if (cxsDroppedPastedPath.Contains(sPureComponents))
            {
                eParamType = VarAcessObjectType.PureComponents;
                sCachePropertyParamName = "Pure Components";
                sPropertyParameterType = "PARAMETER";
            }
            if (cxsDroppedPastedPath.Contains(sUnifacGroups))
            {
                eParamType = VarAcessObjectType.UNIFACGroup;
                sCachePropertyParamName = "UNIFAC Groups";
                sPropertyParameterType = "GROUP-PARAMETER";
            }
            if (cxsDroppedPastedPath.Contains(sUnifacGroupsBinary))
            {
                eParamType = VarAcessObjectType.UNIFACGroupBinary;
                sCachePropertyParamName = "UNIFAC Groups Binary";
                sPropertyParameterType = "GROUP-BI-PARAMETER";
            }
            if (cxsDroppedPastedPath.Contains(sUElectrolytePair))
            {
                eParamType = VarAcessObjectType.ElectrolytePair;
                sCachePropertyParamName = "Electrolyte Pair";
                sPropertyParameterType = "PAIR-PARAMETER";
            }
            if (cxsDroppedPastedPath.Contains(sChemistry))
            {
                eParamType = VarAcessObjectType.Chemistry;
                sCachePropertyParamName = "Chemistry";
                sPropertyParameterType = "CHEMISTRY";
            }
            if (eParamType == VarAcessObjectType.Unknown)
            {
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }

            // Parameters are taken only from input paths. The anchor position found here is reused
            // after the path is rewritten, which works because ParseVariablePath and
            // ConstructElectrolytePairId leave the text up to the first segment unchanged.
            Int32 position = cxsDroppedPastedPath.IndexOf(InputSegmentInPath);
            if (position == -1)
            {
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }


            // Display name of the object that receives the row; it is passed to the action at the
            // end.
            string sDisplayName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "display_name"));
            string fullSearchpath = string.Empty;
            if (eParamType != VarAcessObjectType.ElectrolytePair)
            {
                fullSearchpath = ParseVariablePath(viewModel, cxsDroppedPastedPath);
            }
            else
            {
                fullSearchpath = ConstructElectrolytePairId(viewModel, cxsDroppedPastedPath);
            }
            string strAccesVariablePath = string.Empty;
            // Read before the path is rewritten, so the value comes from the dropped node itself.
            strAccesVariablePath = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "value"));
            cxsDroppedPastedPathShared = cxsDroppedPastedPath = fullSearchpath;

            // strSub is everything after ".Input.", for example "VAL.TC.H2O.1".
            string strSub = fullSearchpath.Substring(position + InputSegmentInPath.Length);
            string sid = GetObjectIdSegment(cxsDroppedPastedPathShared, 0);
            // Non-chemistry ids without "VAL" are accepted with true and no row is added.
            // Chemistry ids go on to the letter mapping below.
            if (sid.IndexOf("VALUE") == -1 && sid.IndexOf("VAL") == -1 && eParamType != VarAcessObjectType.Chemistry)
            {
                return true;
            }
            string sParamName = string.Empty;
            string sInedexing = string.Empty;

            // Chemistry ids are split on '_'. Two parts starting with "K" map the letter to
            // K-SALT; any other part count maps the first part to K-STOIC; segment 1 becomes the
            // indexing. Two parts that don't start with "K" leave the name empty, so the option
            // check below decides.
            if (eParamType == VarAcessObjectType.Chemistry)
            {
                Int32 value;
                string sParamInsident = GetObjectIdSegment(cxsDroppedPastedPath, 1);
                string[] reaction = sid.Split('_');
                if (reaction.Count() == 2)
                {
                    if (reaction[0].CompareTo("K") == 0)
                    {
                        sParamName = "K-SALT";
                        string sval = reaction[1];
                        if (dictRxnConst2Int.ContainsKey(sval))
                        {
                            value = dictRxnConst2Int[sval];
                            sid = value.ToString();
                            sInedexing = sParamInsident;
                        }
                        else
                        {
                            return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                        }
                    }
                }
                else
                {
                    if (dictRxnConst2Int.ContainsKey(reaction[0]))
                    {
                        sParamName = "K-STOIC";
                        sid = dictRxnConst2Int[reaction[0]].ToString();
                        sInedexing = sParamInsident;
                    }
                    else
                    {
                        return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                    }
                }
            }
            else
            {
                // The name is the segment after the id, and the indexing is whatever follows both
                // of them plus their two dots. For "VAL.TC.H2O.1", sid is "VAL", the name is "TC",
                // and Substring(3 + 2 + 2) gives "H2O.1".
                sParamName = GetObjectIdSegment(cxsDroppedPastedPathShared, 1);
                sInedexing = strSub.Substring(sid.Length + sParamName.Length + 2);
            }

            string sNodePath = "@main.Input.PARAMETERS";
            // child_count is the next free index, so the new row is appended. A missing count
            // reads as 0.
            Int32 itemPos = CxsConverter.ValueToInt32(viewModel.ExpandDataPathAndGet(sNodePath, "child_count")).GetValueOrDefault();
            viewModel.AddChild(sNodePath, itemPos);
            string sSubNodePath = "@main.Input.TYPE.#" + itemPos.ToString();
            viewModel.ExpandDataPathAndSet(sSubNodePath, "value", sPropertyParameterType);
            // The cache is refreshed after TYPE is set, so the PARAMNAME option list read next
            // reflects the new type.
            viewModel.ResolvedCxsProvider.UpdateDataCache();

            string _propNodePath = "@main.Input.PARAMNAME.#" + itemPos.ToString();
            string[] options = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet(_propNodePath, "option_list"));
            if (options != null)
            {
                // Option names are matched ignoring case. A name missing from the list, or no list
                // at all, shows the wrong-parameter message once and returns false.
                Int32 pos = Array.FindIndex(options, s => s.Equals(sParamName, StringComparison.InvariantCultureIgnoreCase));
                if (pos == -1)
                {
                    if (!ShowedMessage)
                    {
                        ShowedMessage = true;
                        WrongParameterMessage(viewModel, sParamName);
                    }
                    return false;
                }
            }
            else
            {
                if (!ShowedMessage)
                {
                    ShowedMessage = true;
                    WrongParameterMessage(viewModel, sParamName);
                }
                return false;
            }

            // itemPos + 1 turns the 0-based child index into the 1-based row number passed to the
            // action. The regression case name is fixed.
            string regCase = "PROPERTIES-REGRESSION";
            viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMDropPastePropertyParam", true, new object[8] {regCase, sDisplayName,
                                    sCachePropertyParamName,sid,sParamName,sInedexing,itemPos+1,strAccesVariablePath});
            return true;
        }

        /// <summary>
        /// Handles paths from convergence rows. The row's VARID2 value picks a stream variable
        /// through dictConvEng2GUIStreamVarAccesName. STREAMID, SUBSTRM2, COMPONENT2, ATTRIBUT2 and
        /// ELEMENT2 at the same row index supply the stream and its qualifiers. A child row is
        /// created, then SMAutoCreateDefines is called, and a reply of 0 removes that row. Paths
        /// outside the convergence prefix return false with no message.
        /// </summary>
        public static bool SMParseConvergenceStreamVariable(MMViewModel viewModel, string cxsDroppedPastedPath_in, VarAcessType eAccessType, ref bool ShowedMessage)
        {
            string sConvergenceId = "cxs:Top.appModel.Convergence.Convergence";
            if (!cxsDroppedPastedPath_in.Contains(sConvergenceId))
            {
                return false;
            }

            string sPath = string.Empty;
            string sPrefix = string.Empty;
            string sVar = string.Empty;
            string sStreamId = string.Empty;
            string sSubsteam = string.Empty;
            string sCompAttr = string.Empty;
            string sElementAttr = string.Empty;
            string sElement = string.Empty;
            string sAccessVarName = string.Empty;

            // indexStr keeps the last segment with its dot, for example ".#2". The two trailing
            // segments are then dropped, so "cxs:A.Input.X.#2" gives sPath "A.Input" and the row
            // is read at "A.Input.VARID2.#2". A path with no dot skips all of this and leaves
            // every part empty.
            Int32 pos = cxsDroppedPastedPath_in.LastIndexOf('.');
            if (pos != -1)
            {
                string indexStr;
                indexStr = cxsDroppedPastedPath_in.Substring(pos);
                sPath = cxsDroppedPastedPath_in.Substring(0, pos);
                pos = sPath.LastIndexOf('.');
                sPath = sPath.Substring(0, pos).Replace("cxs:", string.Empty);
                sPrefix = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".VARID2" + indexStr, "value"));
                if (!dictConvEng2GUIStreamVarAccesName.ContainsKey(sPrefix))
                {
                    return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                }
                string accessName = dictConvEng2GUIStreamVarAccesName[sPrefix];
                // A "/" splits the mapped value into type and prefix. The access name is the
                // prefix without hyphens, so "STREAM-VAR/MASS-FLOW" gives "MASSFLOW".
                if (accessName.IndexOf("/") != -1)
                {
                    var accessArray = accessName.Split('/');
                    sVar = accessArray[0];
                    sPrefix = accessArray[1];
                    sAccessVarName = sPrefix.Replace("-", string.Empty);
                }
                else
                {
                    sVar = accessName;
                    sPrefix = sVar;
                    sAccessVarName = sPrefix.Replace("-", string.Empty);
                }

                sStreamId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".STREAMID" + indexStr, "value"));
                // Without a stream id there is nothing to attach the variable to, so the drop
                // fails.
                if (string.IsNullOrEmpty(sStreamId))
                {
                    return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                }
                sSubsteam = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".SUBSTRM2" + indexStr, "value"));
                sCompAttr = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".COMPONENT2" + indexStr, "value"));
                sElementAttr = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".ATTRIBUT2" + indexStr, "value"));
                sElement = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath + ".ELEMENT2" + indexStr, "value"));
            }

            // Name and type of the object that receives the variable. A non-empty container is put
            // in front of the name, giving for example "H1.C1".
            string sAPLName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "display_name"));
            string strAPLId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "type"));

            string container = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "container"));

            Int32 itemPos = 0;
            string nodePath = string.Empty;
            Int32 itempos = -1;
            if (container != "")
                sAPLName = container + "." + sAPLName;

            // Names longer than 8 characters are cut to their first 7, so "MOLEENTHALP" becomes
            // "MOLEENT". CreateChildObject may still change the name to make it unique.
            if(sAccessVarName.Length > 8)
            {
                sAccessVarName = sAccessVarName.Substring(0, 7);
            }
            // When the access type makes no row, itemPos is -1 and nodePath stays empty, so the
            // clean-up below is skipped.
            CreateChildObject(viewModel, eAccessType, ref sAccessVarName, ref itemPos, ref nodePath);
            itempos = itemPos;
            string sStreamName = sStreamId;

            // Create the parameter
            string paramName;
            // The parameter string joins the prefix, the substream and any component, attribute
            // and element with dots. Prefix "TEMP" and substream "MIXED" give "TEMP.MIXED"; with
            // no prefix the string starts at the substream.
            if (string.IsNullOrEmpty(sPrefix))
            {
                paramName = sSubsteam;
                if (!string.IsNullOrEmpty(sCompAttr))
                {
                    paramName += "." + sCompAttr;
                }
                if (!string.IsNullOrEmpty(sElementAttr))
                {
                    paramName += "." + sElementAttr;
                }
                if (!string.IsNullOrEmpty(sElement))
                {
                    paramName += "." + sElement;
                }
            }
            else
            {
                paramName = sPrefix + "." + sSubsteam;
                if (!string.IsNullOrEmpty(sCompAttr))
                {
                    paramName += "." + sCompAttr;
                }
                if (!string.IsNullOrEmpty(sElementAttr))
                {
                    paramName += "." + sElementAttr;
                }
                if (!string.IsNullOrEmpty(sElement))
                {
                    paramName += "." + sElement;
                }
            }
            // ".ELEM" and ".FRAC" segments become ".#" placeholders in the parameter string.
            paramName = paramName.Replace(".ELEM", ".#");
            paramName = paramName.Replace(".FRAC", ".#");
            // Underscores become hyphens in the prefix, the form the access-name tables use.
            sPrefix = sPrefix.Replace("_", "-");
            //Removoe any colons in the display name (they are reserved for MKS)
            sPrefix = sPrefix.Replace(":", "");

            // Convert "Data.Blocks." in the unique ID to "".
            if (!string.IsNullOrEmpty(sStreamName))
            {
                // Nested stream ids drop the "Data.Blocks." part before they are sent.
                sStreamName = sStreamName.Replace("Data.Blocks.", string.Empty);
            }

            // A Set request is sent as VaryArray, and the action receives the enum's integer
            // value.
            VarAcessType eActualAccessType = (eAccessType == VarAcessType.Set) ? VarAcessType.VaryArray : eAccessType;
            CxvActionResult retVal1 = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMAutoCreateDefines", true, new object[9] {strAPLId,
                                        sAPLName,"BLOCKS",sStreamName,sVar,sPrefix,paramName,itemPos+1,(Int32)eActualAccessType});
            Int32? retVal = retVal1.Succeeded ? CxsConverter.ValueToInt32(retVal1.Result) : new Int32?(0);

            // A failed invoke was also mapped to 0 above, so it removes the row just as a real 0
            // reply does.
            if ((retVal.HasValue && retVal.Value == 0) && !string.IsNullOrEmpty(nodePath) && itempos != -1)
            {
                viewModel.DeleteChild(nodePath, itempos);
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }

            return true;
        }
        /// <summary>
        /// Returns the segment at the given offset after the path's anchor, or null. The anchor is
        /// ".Input.", or failing that ".Output.STR_MAIN.", ".Output.STR_CATT.",
        /// ".Output.SUBSATTR.", then ".Output.". For "T.B1.Input.TEMP.MIXED", offset 0 is "TEMP", 1
        /// is "MIXED" and 2 is null. With no anchor, only offset 0 of a path containing ".EO
        /// Flowsheet." returns a value: the quoted text after the last ." without its closing
        /// quote.
        /// </summary>
        private static string GetObjectIdSegment(string path, Int32 offset)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            if (offset < 0)
            {
                return null;
            }

            // The order matters because ".Output.STR_MAIN." also contains ".Output.". Checking the
            // longer forms first makes offset 0 the item after STR_MAIN rather than STR_MAIN
            // itself.
            Int32 pos = path.IndexOf(InputSegmentInPath);
            Int32 localPos = InputSegmentInPath.Length;
            if (pos < 0)
            {
                if (path.Contains(OutputSegmentInPathForStrMain))
                {
                    pos = path.IndexOf(OutputSegmentInPathForStrMain);
                    localPos = OutputSegmentInPathForStrMain.Length;
                }
                else if (path.Contains(OutputSegmentInPathForStrCatt))
                {
                    pos = path.IndexOf(OutputSegmentInPathForStrCatt);
                    localPos = OutputSegmentInPathForStrCatt.Length;
                }
                else if (path.Contains(OutputSegmentInPathForSubSattr))
                {
                    pos = path.IndexOf(OutputSegmentInPathForSubSattr);
                    localPos = OutputSegmentInPathForSubSattr.Length;
                }
                else
                {
                    pos = path.IndexOf(OutputSegmentInPath);
                    localPos = OutputSegmentInPath.Length;
                }
            }

            // pos > 0 also rejects an anchor at the very start of the path, not just a missing
            // one.
            if (pos > 0)
            {
                var substr = path.Substring(pos + localPos);
                if (!string.IsNullOrEmpty(substr))
                {
                    var segments = substr.Split('.');
                    if (segments.Length > offset)
                    {
                        return segments[offset];
                    }
                }
            }
            else if (offset == 0 && path.IndexOf(EOFlowsheetSegmentInPath) > 0)
            {
                // The quoted id must end with a quote character. For X.EO Flowsheet.V."B1.T" the
                // result is B1.T, dots included.
                Int32 eoTagPos = path.LastIndexOf(".\"");
                if (eoTagPos > 0 && path.Length > eoTagPos + 2)
                {
                    var results = path.Substring(eoTagPos + 2);
                    if (results.LastOrDefault() == '"')
                    {
                        return results.Substring(0, results.Length - 1);
                    }
                }
            }

            return null;
        }

        public static bool IsOutputStreamMain(string csPath)
        {
            if (csPath.Contains(OutputSegmentInPathForStrMain))
            {
                return true;
            }
            return false;
        }
        public static bool IsOutputStreamCattr(string csPath)
        {
            if (csPath.Contains(OutputSegmentInPathForStrCatt))
            {
                return true;
            }
            return false;
        }
        public static bool IsOutputStreamSubsattr(string csPath)
        {
            if (csPath.Contains(OutputSegmentInPathForSubSattr))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reports which of the three special output segments a path contains, checked in the order
        /// STR_MAIN (1), STR_CATT (2), SUBSATTR (3), together with its index and length. On no
        /// match it returns false with nPos and itype at -1 and nLength untouched;
        /// SMVariableAccessingParse2 reads nPos rather than the return value.
        /// </summary>
        public static bool IsOneOfStreamSpecial(string csPath, ref Int32 nLength, ref Int32 nPos, ref Int32 itype)
        {
            nPos = -1;
            itype = -1;
            if (IsOutputStreamMain(csPath))
            {
                nPos = csPath.IndexOf(OutputSegmentInPathForStrMain);
                nLength = OutputSegmentInPathForStrMain.Length;
                itype = 1;
            }
            else if (IsOutputStreamCattr(csPath))
            {
                nPos = csPath.IndexOf(OutputSegmentInPathForStrCatt);
                nLength = OutputSegmentInPathForStrCatt.Length;
                itype = 2;
            }
            else if (IsOutputStreamSubsattr(csPath))
            {
                nPos = csPath.IndexOf(OutputSegmentInPathForSubSattr);
                nLength = OutputSegmentInPathForSubSattr.Length;
                itype = 3;
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Splits "KEY=VALUE" at '='. Only the first two parts are kept, so "A=B=C" gives "A" and
        /// "B". Without '=', both refs keep their previous values, which the callers set to empty.
        /// </summary>
        static public void ParseId(string sStringToParse, ref string sId, ref string sValue)
        {
            string[] topSplit = sStringToParse.Split('=');
            if (topSplit.Count() > 1)
            {
                sId = topSplit[0];
                sValue = topSplit[1];
            }
        }

        /// <summary>
        /// True only when the text is non-empty and parses as Int32. A failed parse leaves iValue
        /// at 0; an empty text leaves it unchanged.
        /// </summary>
        static public bool ConvertString2Int(string sVal, ref Int32 iValue)
        {
            if (!string.IsNullOrEmpty(sVal))
            {
                if (Int32.TryParse(sVal, out iValue))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the "KEY=N" tokens after '#' in a sampled-variable string into dictId2Value, with
        /// key "ID"+N mapped to the upper-cased KEY. "SV # STREAM=1 COMP=2" adds ID1=STREAM and
        /// ID2=COMP. Tokens without '=' or with a non-integer value are skipped, and a repeated N
        /// makes Dictionary.Add throw.
        /// </summary>
        static public void OutputVarMapParse(
            string sSampledVar, ref Dictionary<string, string> dictId2Value)
        {
            //SampledVar form #SampledVarName ID1 ID2 ID3 ELEM IDx...x=Y

            string originalSampledVarString = sSampledVar;
            if (originalSampledVarString.IndexOf("#") != -1)
            {
                string[] spltSampledVar = originalSampledVarString.Split('#');
                if (spltSampledVar.Count() > 1)
                {
                    sSampledVar = spltSampledVar[0].Trim().ToUpper();
                    var params_array = spltSampledVar[1].Split(' ');
                    foreach (string s in params_array)
                    {
                        string sid = string.Empty;
                        string svalue = string.Empty;
                        ParseId(s, ref sid, ref svalue);
                        if (!string.IsNullOrEmpty(svalue))
                        {
                            Int32 iVal=-1;
                            if (ConvertString2Int(svalue, ref iVal))
                            {
                                string sKey = "ID" + svalue;
                                dictId2Value.Add(sKey, sid.ToUpper());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the node's "sampled_var_name" and turns it into the sampled variable name and,
        /// when it names path ids, a rebuilt path. The text has the form "NAME [NAME ...] # KEY=VAL
        /// ...", and the first name is the default. An integer VAL maps KEY to the path segment at
        /// that offset. A comma-list VAL picks the name at the position of the last list item that
        /// segment 1 begins with. Returns false only for paths without ".Output.".
        /// </summary>
        static public bool OutputVariable2SampledVarName(MMViewModel viewModel, ref string cxsPath,
            ref string csSampledVar, ref string sSourceAccessVariablePath)
        {
            if (!cxsPath.Contains(OutputSegmentInPath))
            {
                return false;
            }

            Dictionary<string, string> dictMappedVariables = new Dictionary<string, string>();
            //Query sampled variable 
            string sSampledVarName = CxsConverter.ValueToString((viewModel.ExpandDataPathAndGet(cxsPath,
                "sampled_var_name")));
            if (!string.IsNullOrEmpty(sSampledVarName))
            {
                if (sSampledVarName.IndexOf("#") != -1)
                {
                    string[] topSplit = sSampledVarName.Split('#');
                    if (topSplit.Count() > 1)
                    {
                        var TwoStrings = topSplit[0].Trim().Split(' ');
                        csSampledVar = TwoStrings[0].ToUpper();

                        var params_array = topSplit[1].Split(' ');

                        // For "MOLEFLOW MASSFLOW # ID1=0 TYPE=MOLE,MASS" on a path whose segment 1
                        // starts with "MASS", the result is MASSFLOW, with ID1 mapped to segment
                        // 0.
                        foreach (string s in params_array)
                        {
                            string sid = string.Empty;
                            string svalue = string.Empty;
                            ParseId(s, ref sid, ref svalue);
                            if (!string.IsNullOrEmpty(svalue))
                            {
                                Int32 iVal = -1;
                                if (ConvertString2Int(svalue, ref iVal))
                                {
                                    // Each integer offset is resolved to the segment at that depth
                                    // after the anchor. An offset past the end maps the key to
                                    // null.
                                    string sIdValue = GetObjectIdSegment(cxsPath, iVal);
                                    dictMappedVariables.Add(sid.ToUpper(), sIdValue);
                                }

                                else
                                {
                                    string sParamType = GetObjectIdSegment(cxsPath, 1);
                                    var items = svalue.Trim().Split(',');
                                    Int32 i = -1;
                                    foreach (string ss in items)
                                    {
                                        i++;
                                        if (sParamType.IndexOf(ss) == 0)
                                        {
                                            if (i < TwoStrings.Length)
                                                csSampledVar = TwoStrings[i].ToUpper();
                                        }
                                    }
                                }
                            }
                        }

                        // With mapped ids, the path is rebuilt from the text before segment 0,
                        // then the name, then the ID1, ID2 and ID3 values in that order.
                        // "B1.Output.X.MIXED" with "ID1=1" and name "FOO" gives
                        // "B1.Output.FOO.MIXED", and sSourceAccessVariablePath gets "FOO.MIXED".
                        if (dictMappedVariables.Count() > 0)
                        {
                            string ssParam = GetObjectIdSegment(cxsPath, 0);
                            if (!string.IsNullOrEmpty(ssParam))
                            {
                                Int32 position = cxsPath.IndexOf(ssParam);
                                string sBasePath = cxsPath.Substring(0, position);
                                sSourceAccessVariablePath = csSampledVar;
                                string[] ids = { "ID1", "ID2", "ID3" };
                                foreach (string s in ids)
                                {
                                    if (dictMappedVariables.ContainsKey(s))
                                    {
                                        sSourceAccessVariablePath += "." + dictMappedVariables[s];
                                    }
                                }
                                cxsPath = sBasePath + sSourceAccessVariablePath;
                            }
                        }
                    }
                }
                else
                {
                    // Without '#', the whole text, upper-cased, is the name.
                    csSampledVar = sSampledVarName.ToUpper();
                }
            }
            return true;
        }
        /// <summary>
        /// Appends the new variable's id to a calculator's READ_VAR or WRITE_VAR list. Returns
        /// false and does nothing for an empty id, an access type other than Define, or an object
        /// whose type isn't "CALCULATOR". Otherwise it returns the result of setting the new row's
        /// value.
        /// </summary>
        static public bool AddToReadWriteVars(MMViewModel viewModel, VarAcessType eAccessType, string sFVNId, bool bReadVar)
        {
            if (string.IsNullOrEmpty(sFVNId))
            {
                return false;
            }

            if (eAccessType != VarAcessType.Define)
            {
                return false;
            }

            string sAPLId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "type"));
            if (sAPLId != "CALCULATOR")
            {
                return false;
            }

            string sNodePath = "@main.Input.READ_VAR";
            if (!bReadVar)
            {
                sNodePath = "@main.Input.WRITE_VAR";
            }

            // The new row goes at index child_count, and the value is written at that same index.
            Int32 itemPos = CxsConverter.ValueToInt32(viewModel.ExpandDataPathAndGet(sNodePath, "child_count")).GetValueOrDefault();
            Int32 vpos = itemPos;
            viewModel.AddChild(sNodePath, vpos);

            return viewModel.ExpandDataPathAndSet(sNodePath + ".#" + itemPos.ToString(), "value", sFVNId);
        }

        /// <summary>
        /// Adds a row for the new access and reports its 0-based index through position and its
        /// list path through sNodeSubPath. VaryArray, Set and EqualTo append a numbered row to
        /// SCRUD, VARY or EQNO. Define, and VarySimple inside a flowsheet, add a named variable
        /// whose id is made unique and at most 8 characters long and is returned through sUniqueId.
        /// Any other type returns false with position -1 and no row.
        /// </summary>
        static public bool CreateChildObject(MMViewModel viewModel, VarAcessType eAccessType,
            ref string sUniqueId, ref Int32 position, ref string sNodeSubPath)
        {
            // Indexed by the integer value of eAccessType, so the order of this array has to
            // follow the enum's order.
            string[] VARIABLE_FVN = { "FVN_VARIABLE", "VARY_VARIABLE", "VARY_VARIABLE", "EQVARIABLE", "FVN-VARTYPE", "FVC-VARIABLE" };
            Int32 index = (Int32)eAccessType;

            // "In a flowsheet" means the @main path contains ".Unit Procedures."; lists then sit
            // two levels up or under an ".@id" child.
            Boolean? flowsheet = viewModel.ExpandDataPath("@main")?.Contains(".Unit Procedures.");
            Boolean bUseVaryVariableForPlotVar = flowsheet == true && eAccessType == VarAcessType.VarySimple;
            position = -1;
            if (eAccessType != VarAcessType.Define &&
                eAccessType != VarAcessType.VaryArray &&
                eAccessType != VarAcessType.Set  &&
                eAccessType != VarAcessType.EqualTo &&
                !bUseVaryVariableForPlotVar)
            {
                return false;
            }

            // Numbered lists get no id, so sUniqueId comes back unchanged for these access types.
            if (eAccessType == VarAcessType.VaryArray ||
                eAccessType == VarAcessType.Set   ||
                eAccessType == VarAcessType.EqualTo)
            {
                string accNodePath = "@main.Input.SCRUD";
                if (eAccessType == VarAcessType.Set)
                {
                    accNodePath = "@main.Input.VARY";
                }
                if (eAccessType == VarAcessType.EqualTo)
                {
                    accNodePath = "@main.Input.EQNO";
                }
                    
                if (flowsheet == true)
                {
                    accNodePath += ".@id";
                }
                Int32 itemPosition = CxsConverter.ValueToInt32(viewModel.ExpandDataPathAndGet(accNodePath, "child_count")).GetValueOrDefault();
                position = itemPosition;
                viewModel.AddChild(accNodePath, position);


                // The row value is the 1-based row number: with child_count 3, the new row is #3
                // and holds 4.
                viewModel.ExpandDataPathAndSet(accNodePath + ".#" + itemPosition.ToString(), "value", position + 1);
                sNodeSubPath = accNodePath;
                return true;
            }


            // Underscores and hyphens are removed from the proposed id before the uniqueness
            // check.
            sUniqueId = sUniqueId.Replace("_", "");
            sUniqueId = sUniqueId.Replace("-", "");
            string sObjPath = string.Empty;
            
            // Plot variables in a flowsheet go to VARYVARIABLE two levels up. Defined variables
            // use the array entry under @main, or two levels up in a flowsheet.
            if (bUseVaryVariableForPlotVar)
            {
                sObjPath = "@main.@parent.@parent.Input.VARYVARIABLE";
            }
            else
            {
                if (flowsheet == true)
                {
                    sObjPath = "@main.@parent.@parent.Input." + VARIABLE_FVN[index];
                }
                else
                {
                    sObjPath = "@main.Input." + VARIABLE_FVN[index];
                }
            }
            // Without a child list, the proposed id is used as it is, with no length check.
            string[] sVariables = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet(sObjPath, "child_ids"));
            if (sVariables != null)
            {
                bool bUniqueName = true;
                int Idx = 0;
                string[] ArraySeriesForEO = {"F", "FV", "FVN", "D", "DE", "DEF", "A", "B", "C", "D", "E", "F"};
                string[] ArraySeriesForVary = { "V", "VA", "VAR", "D", "DE", "DEF", "A", "B", "C", "D", "E", 
                                                "F" };
                // Loops while the id is taken or longer than 8 characters. A long id is replaced
                // by the next short name in the series, and the loop then tries base, base2, up to
                // base999 against the existing ids, ignoring case. With "TEMP" and "TEMP2" in use,
                // "TEMP" becomes "TEMP3"; a 10-character id becomes "F", or "V" for a plot
                // variable, and is then numbered.
                while (bUniqueName || sUniqueId.Length > 8)
                {
                    if (sUniqueId.Length > 8)
                    {
                        if (bUseVaryVariableForPlotVar)
                        {
                            sUniqueId = ArraySeriesForVary[Idx];
                        }
                        else
                        {
                            sUniqueId = ArraySeriesForEO[Idx];
                        }
                        Idx++;
                    }
                    var currentString = sUniqueId;
                    for (Int32 j = 1; j < 1000; j++)
                    {
                        if (eAccessType == VarAcessType.Define || bUseVaryVariableForPlotVar)
                        {
                            if (j == 1)
                            {
                                sUniqueId = currentString;
                            }
                            else
                            {
                                sUniqueId = currentString + j.ToString();
                            }
                        }
                        else
                        {
                            sUniqueId = j.ToString();
                        }
                        bUniqueName = false;
                        foreach (string var in sVariables)
                        {
                            if (string.Compare(var.ToString(), sUniqueId, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                bUniqueName = true;
                                break;
                            }
                        }
                        if (!bUniqueName)
                        {
                            break;
                        }
                    }
                }
            }


            // A missing child count is taken as 0, so the first row is #0.
            Int32? itemPos = CxsConverter.ValueToInt32(viewModel.ExpandDataPathAndGet(sObjPath, "child_count"));
            if (!itemPos.HasValue)
                itemPos = 0;
            position = Convert.ToInt32(itemPos);
            viewModel.AddChild(sObjPath, position);
            viewModel.ExpandDataPathAndSet(sObjPath + ".#" + position.ToString(), "id", sUniqueId);
            viewModel.ResolvedCxsProvider.UpdateDataCache();
            // The id is read back after the cache refresh. If the model kept a different id, the
            // row is deleted and the method returns false without setting sNodeSubPath.
            if (!CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sObjPath + ".#" + position.ToString(), "id")).Equals(sUniqueId, StringComparison.InvariantCultureIgnoreCase))
            {
                viewModel.DeleteChild(sObjPath, position);
                return false;
            }
            sNodeSubPath = sObjPath;
            return true;
        }

        /// <summary>
        /// Shows the BadVar resource text with an OK button and an asterisk icon.
        /// ShowNotExposedMessage wraps it so it appears only while the shared flag is clear.
        /// </summary>
        static public void NotExposedMessage(MMViewModel viewModel)
        {
            viewModel.ShowMessageBox(new ShowMessageBoxEventArgs()
            {
                Message = BelneLia.LanroVex.MMControls.Properties.Resources.BadVar,
                Title = BelneLia.LanroVex.MMControls.Properties.Resources.LanroVex,
                MsgBoxButton = MessageBoxButton.OK,
                MsgBoxImage = MessageBoxImage.Asterisk
            });
        }

        /// <summary>
        /// Shown when a variable exists but the requested access can't be applied, such as a
        /// sampled variable being varied or an output path being set.
        /// </summary>
        static public void NotManipulatedMessage(MMViewModel viewModel)
        {
            viewModel.ShowMessageBox(new ShowMessageBoxEventArgs()
            {
                Message = BelneLia.LanroVex.MMControls.Properties.Resources.BadVar,
                Title = BelneLia.LanroVex.MMControls.Properties.Resources.LanroVex,
                MsgBoxButton = MessageBoxButton.OK,
                MsgBoxImage = MessageBoxImage.Asterisk
            });
        }

        /// <summary>
        /// Shows the BadParam resource text for a parameter name that is missing from the PARAMNAME
        /// options.
        /// </summary>
        static public void WrongParameterMessage(MMViewModel viewModel, string sParameterName)
        {
            viewModel.ShowMessageBox(new ShowMessageBoxEventArgs()
            {
                Message = BelneLia.LanroVex.MMControls.Properties.Resources.BadParam,
                Title = BelneLia.LanroVex.MMControls.Properties.Resources.LanroVex,
                MsgBoxButton = MessageBoxButton.OK,
                MsgBoxImage = MessageBoxImage.Asterisk
            });
        }
        /// <summary>
        /// Applies one "ID=VALUE" item from an access-variable bracket to dictIdToValue. The value
        /// is upper-cased with '-' turned into '_'. An integer value is stored as it is, except
        /// that ELEM is made 0-based with a '#', so "ELEM=3" gives "#2". A non-integer value is
        /// looked up in the model and may store null. An existing key is overwritten and a new one
        /// added; items without '=' are ignored.
        /// </summary>
        static public void ProcessVarAccessIdSegment(MMViewModel viewModel, string sSourcePath,
            string sidSegment, ref Dictionary<string, string> dictIdToValue)
        {

            string[] id_pair_split = sidSegment.Split('=');
            if (id_pair_split.Length > 1)
            {
                string id = id_pair_split[0].ToUpper().Trim();
                string value = id_pair_split[1].ToUpper().Trim().Replace("-", "_");
                Int32 iValue;
                if (Int32.TryParse(value, out iValue))
                {
                    if (id == "ELEM")
                    {
                        if (Int32.TryParse(value, out iValue))
                        {
                            --iValue;
                            value = "#" + iValue.ToString();
                        }
                        else
                        {
                            value = "#" + value;
                        }
                    }
                    // Existing keys, such as those seeded from path segments by
                    // ParseAccessVarforIdKeyword, are overwritten rather than added.
                    if (dictIdToValue.ContainsKey(id))
                    {
                        dictIdToValue[id] = value;
                        return;
                    }

                    dictIdToValue.Add(id, value);
                }
                else
                {
                    Dictionary<string, string> dictIdVarToValue = new Dictionary<string, string>();
                    string sRootSegment = GetObjectIdSegment(sSourcePath, 0);
                    string sBasis = null;
                    // A value containing '#' names a selector node (its first character is
                    // dropped). The root segment is replaced by that name, and the stored value is
                    // the 1-based position of the selected value in the node's option list:
                    // options MOLE and MASS with MASS selected give "2". No match leaves the value
                    // null.
                    if (!string.IsNullOrEmpty(value) && value.IndexOf('#') != -1)
                    {

                        string whichOne = value.Substring(1, value.Length - 1);

                        string potentialSelectorPath = sSourcePath.Replace(sRootSegment, whichOne);
                        string selectedValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(potentialSelectorPath, "value"));
                        string[] valueList = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet(potentialSelectorPath, "option_list"));
                        Int32 index = 0;
                        foreach (string s in valueList)
                        {
                            index++;
                            if (string.Compare(s, selectedValue, true) == 0)
                            {
                                sBasis = index.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {

                        // Otherwise the value names another node. If that node's parent is an
                        // array, the node's value is used. If not, the source path's dimension
                        // names are mapped, and the value with '_' turned back into '-' is looked
                        // up among them, falling back to the node's value.
                        string PotSelectorPath = sSourcePath.Replace(sRootSegment, value);
                        bool? is_array = CxsConverter.ValueToBoolean(viewModel.ExpandDataPathAndGet(CxsPath.ParentPath(PotSelectorPath), "is_array"));
                        if ((is_array.HasValue) && (is_array.Value == true))
                        {
                            sBasis = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(PotSelectorPath, "value"));
                        }
                        else
                        {
                            MapIdVariable2Value(viewModel, sSourcePath, ref dictIdVarToValue);
                            string sId = value.Replace("_", "-");
                            if (dictIdVarToValue.ContainsKey(sId))
                            {
                                sBasis = dictIdVarToValue[sId];
                            }
                            else
                            {
                                sBasis = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(PotSelectorPath, "value"));
                            }
                        }
                        if (string.IsNullOrEmpty(sBasis))
                        {
                            if (dictIdVarToValue == null)
                            {
                                MapIdVariable2Value(viewModel, sSourcePath, ref dictIdVarToValue);
                            }
                            string sId = value.Replace("_", "-");
                            if (dictIdVarToValue.ContainsKey(sId))
                            {
                                sBasis = dictIdVarToValue[sId];
                            }
                        }
                    }
                    if (dictIdToValue.ContainsKey(id))
                    {
                        dictIdToValue[id] = sBasis;
                        return;
                    }

                    dictIdToValue.Add(id, sBasis);
                }
            }
        }

/// <summary>
/// Maps the dimension names along the source path to the segments below its root. The root node's
/// "dimension_name" maps to segment 1, that of root.segment1 to segment 2, and that of
/// root.segment1.segment2 to segment 3. For "B1.Input.P.MIXED.WATER", with root dimension D1 and
/// P.MIXED dimension D2, the result is D1=MIXED and D2=WATER. Empty names are skipped, and a name
/// already present makes Add throw.
/// </summary>
static  public void MapIdVariable2Value(MMViewModel viewModel, string sSourcePath, ref Dictionary<string, string>
dictIdVarToValue)

        {
            string ssParam = GetObjectIdSegment(sSourcePath, 0);
            // IndexOf finds the first occurrence of the root segment's text, and the base is
            // everything before it.
            Int32 position = sSourcePath.IndexOf(ssParam);
            string sBasePath = sSourcePath.Substring(0, position);

            string sSegmentPath = sBasePath + ssParam;
            string sDimName = string.Empty;
            //Build map between dimension name and value
            string sSegment1 = GetObjectIdSegment(sSourcePath, 1);
            if (!string.IsNullOrEmpty(sSegment1))
            {
                string sSegment2 = GetObjectIdSegment(sSourcePath, 2);
                string sSegment3 = GetObjectIdSegment(sSourcePath, 3);
                sDimName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sSegmentPath, "dimension_name"));
                if (!string.IsNullOrEmpty(sDimName))
                {
                    dictIdVarToValue.Add(sDimName, sSegment1);
                }

                if (!string.IsNullOrEmpty(sSegment2))
                {
                    string sDimName2 = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sSegmentPath +
                        "." + sSegment1, "dimension_name"));
                    if (!string.IsNullOrEmpty(sDimName2))
                    {
                        dictIdVarToValue.Add(sDimName2, sSegment2);
                    }
                }
                if (!string.IsNullOrEmpty(sSegment3))
                {
                    string sDimName3 = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sSegmentPath +
                        "." + sSegment1+"."+sSegment2, "dimension_name"));
                    if (!string.IsNullOrEmpty(sDimName3))
                    {
                        dictIdVarToValue.Add(sDimName3, sSegment3);
                    }
                }
            }
        }
        /// <summary>
        /// Trims the source path to the deepest level that still has a dimension: root.segment1
        /// when the root has a "dimension_name", root.segment1.segment2 when root.segment1 has one,
        /// and so on for three levels. Each level is checked on its own, and a deeper match
        /// overwrites a shallower one. CompareValues uses this when a value isn't at the direct
        /// path.
        /// </summary>
        static public void GetParameterPath(MMViewModel viewModel, string sSourcePath, ref string sReconstructedPath)
        {
            string ssParam = GetObjectIdSegment(sSourcePath, 0);
            Int32 position = sSourcePath.IndexOf(ssParam);
            string sBasePath = sSourcePath.Substring(0, position) + ssParam;
            sReconstructedPath = sBasePath;
            string sSegment1 = GetObjectIdSegment(sSourcePath, 1);
            if (!string.IsNullOrEmpty(sSegment1))
            {
                if (!string.IsNullOrEmpty(CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sBasePath, "dimension_name"))))
                {
                   sReconstructedPath = sBasePath + "." + sSegment1;
                }

                string sSegment2 = GetObjectIdSegment(sSourcePath, 2);
                if (!string.IsNullOrEmpty(sSegment2))
                {
                    
                    if (!string.IsNullOrEmpty(CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sBasePath +
                        "." + sSegment1, "dimension_name"))))
                    {
                            sReconstructedPath = sBasePath + "." + sSegment1 + "." + sSegment2;
                    }
                }

                string sSegment3 = GetObjectIdSegment(sSourcePath, 3);
                if (!string.IsNullOrEmpty(sSegment3))
                {
                     if (!string.IsNullOrEmpty(CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sBasePath +
                        "." + sSegment1 + "." + sSegment2 , "dimension_name"))))
                     {
                        sReconstructedPath = sBasePath + "." + sSegment1 + "." + sSegment2 + "." + sSegment3;
                     }
                }
            }
        }
        /// <summary>
        /// Removes the bracket that follows "$BASIS" and keeps the keyword, so
        /// "$BASIS[MOLE=;MASS=M]-FLOW" becomes "$BASIS-FLOW". Strings without "$BASIS[" are
        /// unchanged.
        /// </summary>
        static public void RemoveBasisBracket(ref string sAccesVarNameSegment)
        {
            string sVarName = sAccesVarNameSegment;
            string sBasisBracket = "$BASIS[";
            Int32 bPos = sVarName.IndexOf(sBasisBracket);
            if (bPos != -1)
            {
                Int32 oPos = sVarName.Substring(bPos).IndexOf('[') + bPos;
                Int32 cPos = sVarName.Substring(oPos).IndexOf(']') + oPos;
                string sRestOfString = sVarName.Substring(oPos, cPos - oPos + 1);
                sAccesVarNameSegment = sAccesVarNameSegment.Replace(sRestOfString, "");
            }
        }

        /// <summary>
        /// Builds the full path an access variable addresses from its "[...]" id keywords. ID1, ID2
        /// and so on are seeded with the segments after the root. Each comma-separated bracket item
        /// is applied through ProcessVarAccessIdSegment, and the non-empty ID1, ID2, ID3 and ELEM
        /// values are appended to the base path. With source "B1.Input.X.MIXED.WATER" and
        /// "X[ELEM=3]", the result is "B1.Input.X.MIXED.WATER.#2". Returns null for an empty
        /// source, or for a name without '[' once any $BASIS bracket is removed.
        /// </summary>
        static public string ParseAccessVarforIdKeyword(MMViewModel viewModel, string sSourcePath, string sAccesVarNameSegment)
        {
            if (string.IsNullOrEmpty(sSourcePath))
            {
                return null;
            }
            string sVarName = sAccesVarNameSegment;
            // The $BASIS bracket is removed first, so the bracket found next is the id bracket.
            RemoveBasisBracket(ref sVarName);            
            var zz = sVarName.IndexOf('[');
            if (zz == -1)
            {
                return null;
            }
            Int32 otagpos = sVarName.IndexOf('[');
            Int32 ctagpos = sVarName.IndexOf(']');
            string[] brack_content = (sVarName.Substring(otagpos + 1, ctagpos - otagpos - 1)).Split(',');
            Dictionary<string, string> dictIdToValue = new Dictionary<string, string>();
            string sRootSegment = GetObjectIdSegment(sSourcePath, 0);
            Int32 pos = sSourcePath.IndexOf(sRootSegment);
            string sBasePath = sSourcePath.Substring(0, pos) + sRootSegment;

            string[] pathCmponents = ((sSourcePath.Substring(sSourcePath.IndexOf(sRootSegment)))).Split('.');
            Int32 id = 0;
            // Segments after the root become ID1, ID2 and so on, so bracket items only need to
            // state what differs. Segments past the third stay in the dictionary but are not
            // appended.
            for (Int32 i = 1; i < pathCmponents.Length; i++)
            {
                string value = pathCmponents[i];
                id++;
                dictIdToValue.Add("ID" + id.ToString(), value);
            }
            string result = sBasePath;
            for (pos = 0; pos < brack_content.Length; pos++)
            {
                ProcessVarAccessIdSegment(viewModel, sSourcePath, brack_content[pos], ref dictIdToValue);
            }


            // Only these four keys reach the result, and always in this order.
            string[] ids = { "ID1", "ID2", "ID3" , "ELEM"};
            foreach (string sid in ids)
            {
                if (dictIdToValue.ContainsKey(sid))
                {
                    string value = dictIdToValue[sid];
                    if (!string.IsNullOrEmpty(value))
                    {
                        result = result + "." + value.Trim();
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Substitutes the node's basis into the "$BASIS" keyword of an access name; an empty basis
        /// leaves the name alone. With a bracket map "KEY=VAL;...", the entry whose key matches the
        /// basis (ignoring case) supplies VAL upper-cased. An empty or single-space VAL drops the
        /// basis together with one leading '-' of the rest. A basis missing from the map is
        /// inserted as it is. Text from a later '[' is cut, and the result is limited to
        /// MMVariableMaxLen characters.
        /// </summary>
        static public void ParseAccessVarforSystemKeyWords(MMViewModel viewModel, string sSourcePath, 
            string sBasisValue, ref  string sAccesVarNameSegment)
        {
            if (!string.IsNullOrEmpty(sBasisValue))
            {
                string sVarName = sAccesVarNameSegment;
                string sBasis = "$BASIS";
                string sBasisBracket = "$BASIS[";



                Int32 bPos = sVarName.IndexOf(sBasisBracket);
                Int32 basisDolarSignPos = sVarName.IndexOf(sBasis);
                if (bPos != -1)
                {                    
                    Int32 oPos = sVarName.Substring(bPos).IndexOf('[') + bPos;
                    Int32 cPos = sVarName.Substring(oPos).IndexOf(']') + oPos;
                    string sPrefix = sVarName.Substring(0, bPos);
                    string sSuffix = sVarName.Substring(cPos + 1);
                    TrimRecMappedAccessVariable(sSuffix, ref sSuffix);
                    // For "$BASIS[MOLE=;MASS=M]-FLOW", basis MOLE gives "FLOW", MASS gives
                    // "M-FLOW", and STDVOL, which is not in the map, gives "STDVOL-FLOW".
                    string sBasisMapTag = sVarName.Substring(oPos + 1, cPos - oPos - 1);
                    string[] basisMap = sBasisMapTag.Split(';');
                    string sBasisSubtitute = sBasisValue;
                    bool bFound = false;
                    foreach (string s in basisMap)
                    {
                        string[] mappedString = s.Split('=');
                        if (mappedString.Count() > 1)
                        {
                            if (string.Compare(mappedString[0], sBasisValue, true) == 0)
                            {
                                if (string.IsNullOrEmpty(mappedString[1]) || (mappedString[1] == " "))
                                {
                                    sBasisSubtitute = "*";
                                }
                                else
                                {
                                    sBasisSubtitute = mappedString[1].Trim().ToUpper();
                                }
                                bFound = true;
                            }
                        }
                    }
                    if (bFound)
                    {
                        if (sBasisSubtitute.CompareTo("*") == 0)
                        {
                            if (sSuffix.Length > 0 && sSuffix[0] == '-')
                            {
                                sSuffix = sSuffix.Substring(1);
                            }
                            sAccesVarNameSegment = sPrefix + sSuffix;
                        }
                        else
                        {
                            sAccesVarNameSegment = sPrefix + sBasisSubtitute + sSuffix;
                        }
                        sAccesVarNameSegment = sAccesVarNameSegment.Trim();
                        if (sAccesVarNameSegment.Length > MMVariableMaxLen )
                        {
                            sAccesVarNameSegment = sAccesVarNameSegment.Substring(0, MMVariableMaxLen);
                        }
                    }
                    else
                    {
                        //substitude BASIS with  sBasisValue
                        sAccesVarNameSegment = sPrefix + sBasisValue + sSuffix;
                        if (sAccesVarNameSegment.Length > MMVariableMaxLen)
                        {
                            sAccesVarNameSegment = sAccesVarNameSegment.Substring(0, MMVariableMaxLen);
                        }
                    }
                }
                else if (basisDolarSignPos != -1)
                {
                    // Without a bracket, the name is first cut at any '[' and then every "$BASIS"
                    // is replaced: "$BASIS-FLOW[ID1=2]" with basis MASS gives "MASS-FLOW".
                    TrimRecMappedAccessVariable(sAccesVarNameSegment, ref sAccesVarNameSegment);
                    sAccesVarNameSegment = sAccesVarNameSegment.Replace(sBasis, sBasisValue);
                    if (sAccesVarNameSegment.Length > MMVariableMaxLen)
                    {
                        sAccesVarNameSegment = sAccesVarNameSegment.Substring(0, MMVariableMaxLen);
                    }
                }
            }
        }

        static public bool EvaluateExpression(MMViewModel viewModel, string sSourcePath, string sToEvaluate, 
            ref string sAccessVarName)
        {
            if (string.IsNullOrEmpty(sToEvaluate))
            {
                return false;
            }

            sToEvaluate = sToEvaluate.Trim();

            string[] evaluateArray = sToEvaluate.Split(' ');
            Int32 atCharactersOccurrences = sToEvaluate.Split('@').Length - 1;

            Int32 successOccurences = 0;

            for (Int32 i = 0; i < atCharactersOccurrences; i++)
            {
                if (string.Compare(evaluateArray[i].Substring(0, 1), "@") == 0)
                {
                    if (CompareValues(viewModel, sSourcePath, evaluateArray[i]))
                    {
                        successOccurences++;
                    }
                }
            }
            if ((successOccurences > 0) && (successOccurences == atCharactersOccurrences))
            {
                sAccessVarName = evaluateArray[atCharactersOccurrences];
                return true;
            }
            return false;
        }

        static public bool CompareValues(MMViewModel viewModel, string sSourcePath, string sExpressionItem)
        {
            if (string.Compare(sExpressionItem.Substring(0, 1), "@") != 0)
            {
                return false;
            }
            string[] splitEqual = sExpressionItem.Split('=');
            if (splitEqual.Count() > 2)
            {
                return false;
            }
            string parentPath = sSourcePath;
            string rootSegment = GetObjectIdSegment(parentPath, 0);
            if (string.IsNullOrEmpty(rootSegment))
            {
                return false;
            }
            string id = "Input." + (splitEqual[0]).Replace("@", "").Trim().ToUpper();
            string path = parentPath.Replace("Input." + rootSegment, id);

            string value = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(path, "value"));
            if (string.IsNullOrEmpty(value))
            {
                //maybe this value is mapped to other path
                string sParameterLocation = string.Empty;
                GetParameterPath(viewModel, path, ref sParameterLocation);
                value = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sParameterLocation, "value"));
            }

                if (!string.IsNullOrEmpty(value) && string.Compare(value.ToUpper(), splitEqual[1].Trim().ToUpper(), true) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces '#N' index segments after the root with the ids of the nodes they point to. The
        /// lookup path grows with the raw segments while the result grows with the resolved ones,
        /// so "B1.Input.X.#0.#1", with ids MIXED and WATER, gives "B1.Input.X.MIXED.WATER". An id
        /// containing spaces adds one segment per word. Paths without '#' come back unchanged.
        /// </summary>
        static public string ParseVariablePath(MMViewModel viewModel, string cxsDroppedPastedPath)
        {
            if (cxsDroppedPastedPath.IndexOf('#') == -1) 
            {
                return (cxsDroppedPastedPath);
            }
            string ssParam = GetObjectIdSegment(cxsDroppedPastedPath, 0);
            Int32 position = cxsDroppedPastedPath.IndexOf(ssParam);
            string sBasePath = cxsDroppedPastedPath.Substring(0, position) + ssParam;


            string[] pathCmponents = ((cxsDroppedPastedPath.Substring(cxsDroppedPastedPath.IndexOf(ssParam)))).Split('.');

            string result = sBasePath;
            for (Int32 i = 1; i < pathCmponents.Length; i++)
            {
                var value = pathCmponents[i];
                sBasePath = sBasePath + "." + value;
                if (value[0] == '#')
                {
                    string tmpResult = (CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sBasePath, "id")));
                    var idTmp = tmpResult.Split(' ');
                    foreach (string id in idTmp)
                    {
                        result = result + "." + id;
                    }
                }
                else
                {
                    result = result + "." + value;
                }
            }
            return (result);
        }

        /// <summary>
        /// Cuts a name at its first '[' and trims it, so "FLOW [ID1=1]" gives "FLOW". Names without
        /// '[' are copied unchanged and untrimmed.
        /// </summary>
        static public void TrimRecMappedAccessVariable(string sRecMappedAccessVar, ref string sTrimmedVar)
        {
            sTrimmedVar = sRecMappedAccessVar;
            if (sRecMappedAccessVar.IndexOf('[') == -1)
            {
                return;
            }
            Int32 bracket_opening = sRecMappedAccessVar.IndexOf('[');
            sTrimmedVar = sRecMappedAccessVar.Substring(0, bracket_opening).Trim();
        }

        /// <summary>
        /// Looks for an "MMVar=NAME" entry inside "$BASIS[...]". When one is found, sBasisValue is
        /// replaced with the value of the node reached by putting NAME in place of the root
        /// segment; without one, the incoming basis is kept. SMVariableAccessingParse2 calls this
        /// only when the node has no "basis" of its own.
        /// </summary>
        static public void GetBasisValueFromAccessVarMapping(MMViewModel viewModel, string sSourcePath, string sMappedVar, ref string sBasisValue)
        {
            string sVarName = sMappedVar;

            string sBasisBracket = "$BASIS[";
            Int32 bPos = sVarName.IndexOf(sBasisBracket);
            if (bPos != -1)
            {
                Int32 oPos = sVarName.Substring(bPos).IndexOf('[') + bPos;
                Int32 cPos = sVarName.Substring(oPos).IndexOf(']') + oPos;
                string sBasisMapTag = sVarName.Substring(oPos + 1, cPos - oPos - 1);
                string[] basisMap = sBasisMapTag.Split(';');
                string sBasisSubtitute = sBasisValue;


                foreach (string s in basisMap)
                {
                    string[] mappedString = s.Split('=');
                    if (mappedString.Count() > 1)
                    {
                        if (string.Compare(mappedString[0], "MMVar", true) == 0)
                        {
                            sBasisSubtitute = mappedString[1].Trim().ToUpper();
                            if (!string.IsNullOrEmpty(sBasisSubtitute))
                            {
                                string sRootSegment = GetObjectIdSegment(sSourcePath, 0);
                                string sBasisMMVarPath = sSourcePath.Replace(sRootSegment, sBasisSubtitute);
                                sBasisValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sBasisMMVarPath, "value"));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the shared-data block prefix and "SubFlowsheets.Simulation.", so
        /// "Top.appModel.SharedData.Flowsheet.Blocks.B1.SubFlowsheets.Simulation.B2.X" becomes
        /// "B1.B2.X".
        /// </summary>
        static public string GetFullyQualifiedIdFromADS(string adsPath)
        {
            return adsPath.Replace(sBlockShareddata, string.Empty)
                .Replace("SubFlowsheets.Simulation.", string.Empty);
        }

        /// <summary>
        /// Gives the 1-based position of a section among those sections of the same option that
        /// share both its CA_INTERNAL value and its CA_SIZING value, counted in CA_SIZING child
        /// order, or -1 if it isn't found. With sections S1, S2 and S3, where S1 and S3 match S3's
        /// values, S3 gives 2.
        /// </summary>
        static public Int32 GetIndexofASection(MMViewModel viewModel, String contextMainPath, String sOptionId, String sSectionId)
        {
            string sPath = contextMainPath + ".Subobjects.Column Internals." + sOptionId + ".Input.CA_INTERNAL." + sOptionId + "." + sSectionId;
            string sProprietaryType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath, "value"));
            sPath = contextMainPath + ".Subobjects.Column Internals." + sOptionId + ".Input.CA_SIZING." + sOptionId + "." + sSectionId;
            string sDiameterType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath, "value"));

            sPath = contextMainPath + ".Subobjects.Column Internals." + sOptionId + ".Input.CA_SIZING." + sOptionId;
            string[] child_ids = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet(sPath, "child_ids"));
            Int32 index = 1;
            foreach (string section in child_ids)
            {
                string curentPath = contextMainPath + ".Subobjects.Column Internals." + sOptionId + ".Input.CA_INTERNAL." + sOptionId + "." + section;
                string curSecType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curentPath, "value"));
                curentPath = contextMainPath + ".Subobjects.Column Internals." + sOptionId + ".Input.CA_SIZING." + sOptionId + "." + section;
                string curDiamType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curentPath, "value"));
                if (curSecType == sProprietaryType && curDiamType == sDiameterType)
                {
                    if (section == sSectionId)
                    {
                        return index;
                    }
                    else
                    {
                        index++;
                    }
                }
            }


            return -1;
        }

        /// <summary>
        /// Extension entry point; parses with no preset variable name.
        /// </summary>
        static public bool SMVariableAccessingParse(this MMViewModel viewModel, string cxsDroppedPastedPath_in, VarAcessType eAccessType, ref bool ShowedMessage)
        {
            return SMVariableAccessingParse(viewModel, cxsDroppedPastedPath_in, eAccessType, ref ShowedMessage, 
                string.Empty);
        }
        /// <summary>
        /// Overload that takes a preset name. The name is passed through a local copy, so a name
        /// chosen or changed by SMVariableAccessingParse2 doesn't reach this caller.
        /// </summary>
        static public bool SMVariableAccessingParse(MMViewModel viewModel, string cxsDroppedPastedPath_in, VarAcessType eAccessType, ref bool ShowedMessage,
            string DefvarName)
        {
            string sVarName = DefvarName;
            return SMVariableAccessingParse2(viewModel, cxsDroppedPastedPath_in, eAccessType, ref ShowedMessage,
                ref sVarName);
        }
        /// <summary>
        /// True when the path, with "Top.appModel.", "Data.Blocks." and "Blocks." removed, begins
        /// with the container text. "Top.appModel.Blocks.B1.Input.X" with container "B1" passes; a
        /// null or empty path fails.
        /// </summary>
        static public bool ObjectIsBlock(string strPath, string sContainer)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                return false;
            }

            string strObjectPath = strPath.Replace("Top.appModel.", string.Empty)
                .Replace("Data.Blocks.", string.Empty)
                .Replace("Blocks.", string.Empty);

            if (strObjectPath.StartsWith(sContainer))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Main drop handler. It classifies the path, finds the access-variable name and the access
        /// string that addresses the value, and creates the row. It then checks that the target and
        /// the accessing object share a hierarchy, maps BatchSep and array-profile names, and sends
        /// everything to SMAutoCreateDefines with the 1-based row. Each false return has either
        /// shown a message once through ShowedMessage or met a node with no value; sdefvarName
        /// returns the variable name used or reused.
        /// </summary>
        static public bool SMVariableAccessingParse2(MMViewModel viewModel, string cxsDroppedPastedPath_in, 
            VarAcessType eAccessType, ref bool ShowedMessage,
            ref string sdefvarName)
        {
            string sConvergenceId = "cxs:Top.appModel.Convergence.Convergence";
            // Convergence rows are handled by their own parser and never reach the general path
            // logic.
            if (cxsDroppedPastedPath_in.Contains(sConvergenceId))
            {
                return SMParseConvergenceStreamVariable(viewModel, cxsDroppedPastedPath_in, eAccessType, 
                    ref ShowedMessage);
            }
           string cxsDroppedPastedPath=Ads.PathGenerator.ConvertAdsCxsPath2AspenCxs(cxsDroppedPastedPath_in);
            // The four-character scheme prefix is dropped and version-8 model names are rewritten
            // so that the prefix constants match.
            cxsDroppedPastedPath = cxsDroppedPastedPath.Substring(4, cxsDroppedPastedPath.Length - 4).Replace("appModelV8.", "appModel.");
            string cxsDroppedPathShared = cxsDroppedPastedPath;


            string strValue = cxsDroppedPastedPath;

            // A node with an empty value fails quietly, with no message.
            if (string.IsNullOrEmpty(CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strValue, "value"))))
            {
                return false;
            }
            // A basis read here can change the prefix below. When it is empty, it may be filled
            // from an MMVar mapping in the access name.
            string basis = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strValue, "basis"));

            VarAcessObjectType eObjectType = VarAcessObjectType.Unknown;
            string sContainer = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "container"));


            bool bVarListWIthArrayProfile = false;
            string arrayProfileVariableName = string.Empty;
            Int32 localPos = 0;
            bool bModelVarBlock = false;
            string sModelVarName = string.Empty;
            // Array-profile variables take their name from the matching VariableNames node.
            if (cxsDroppedPastedPath.Contains(VarListArrayProfile))
            {
                bVarListWIthArrayProfile = true;
                arrayProfileVariableName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath.Replace("VariableValues", "VariableNames"), "value"));
            }
            // Block paths count only when the stripped path starts with the node's container. For
            // a container whose model category is 14, the variable name is read from IN_MODELVAR
            // or VARNAME nodes and the path-based name logic is skipped.
            if (cxsDroppedPastedPath.Contains(sBlock)  && ObjectIsBlock(cxsDroppedPastedPath, sContainer))
            {
                eObjectType = VarAcessObjectType.Blocks;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Blocks.") + 7;
                string strBlockID = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strValue, "container"));
                if (!string.IsNullOrEmpty(strBlockID))
                {
                    if (viewModel.GetModelCategoryByBlockName(strBlockID) == 14)
                    {
                        bModelVarBlock = true;
                        if (strValue.Contains(".IN_MODELVAR.") || strValue.Contains(".VARNAME."))
                        {
                            sModelVarName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strValue, "value"));
                        }
                    }
                }
            }

            // The checks below are not exclusive. Each match overwrites the type, so the last
            // matching prefix in this order decides; a path with both ".Streams." and ".Balance."
            // ends as Balance.
            if (cxsDroppedPastedPath.Contains(sStreams) || cxsDroppedPastedPath.Contains(".Streams."))
            {
                eObjectType = VarAcessObjectType.Streams;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Streams.") + 8;
            }

            // Sensor paths take the model-variable route, with the name read from IN_MODELVAR,
            // INVARNAME or OUTVNAME nodes.
            if (cxsDroppedPastedPath.Contains(sSensor) || cxsDroppedPastedPath.Contains(".Sensors."))
            {
                eObjectType = VarAcessObjectType.Sensors;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Sensors.") + 8;
                bModelVarBlock = true;
                if (strValue.Contains(".IN_MODELVAR.") || strValue.Contains(".INVARNAME.") || strValue.Contains(".OUTVNAME."))
                {
                    sModelVarName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strValue, "value"));
                }
            }

            if (cxsDroppedPastedPath.Contains(sStreamsShareddata))
            {
                eObjectType = VarAcessObjectType.Streams;
                localPos = sStreamsShareddata.Length;
            }

            // For shared data, the fully qualified id decides between stream and block;
            // array-profile paths may also match on the raw path.
            if (cxsDroppedPastedPath.Contains("SharedData"))
            {
                string sDisplayAccessName = GetFullyQualifiedIdFromADS(cxsDroppedPastedPath);

                if (sDisplayAccessName.Contains(".Streams.") || (bVarListWIthArrayProfile && cxsDroppedPastedPath.Contains(".Streams.")))
                {
                    eObjectType = VarAcessObjectType.Streams;
                    Int32 pos = cxsDroppedPastedPath.LastIndexOf(".Streams.");
                    if (pos != -1)
                    {
                        localPos = pos + 8;
                    }
                }
                else if (sDisplayAccessName.Contains(".Blocks.") || (bVarListWIthArrayProfile && cxsDroppedPastedPath.Contains(".Blocks.")))
                {
                    eObjectType = VarAcessObjectType.Blocks;
                    Int32 pos = cxsDroppedPastedPath.LastIndexOf(".Blocks.");
                    if (pos != -1)
                    {
                        localPos = pos + 7;
                    }
                }
            }
            // Reactions paths under the chemistry prefix become Chemistry.
            if (cxsDroppedPastedPath.Contains(sReactions))
            {
                eObjectType = VarAcessObjectType.Reactions;
                localPos = sReactions.Length;
                if (cxsDroppedPastedPath.Contains(sReactionsReactions))
                {
                    localPos = sReactionsReactions.Length;
                }
                else if (cxsDroppedPastedPath.Contains(sChemistry))
                {
                    localPos = sChemistry.Length;
                    eObjectType = VarAcessObjectType.Chemistry;
                }
            }
            if (cxsDroppedPastedPath.Contains(sBalance) || cxsDroppedPastedPath.Contains(".Balance."))
            {
                eObjectType = VarAcessObjectType.Balance;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Balance.") + 8;
            }
            if (cxsDroppedPastedPath.Contains(sUtility) || cxsDroppedPastedPath.Contains(".Utilities."))
            {
                eObjectType = VarAcessObjectType.Utilities;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Utilities.") + 9;
            }
            if (cxsDroppedPastedPath.Contains(sMeasurement) || cxsDroppedPastedPath.Contains(".Measurement."))
            {
                eObjectType = VarAcessObjectType.Measurement;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Measurement.") + 12;
            }
            if (cxsDroppedPastedPath.Contains(sPresrelief) || cxsDroppedPastedPath.Contains(".Pres-Relief."))
            {
                eObjectType = VarAcessObjectType.PresRelief;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Pres-Relief.") + 12;
            }

            if (cxsDroppedPastedPath.Contains(sStreamPrice) || cxsDroppedPastedPath.Contains(".Stream-Price."))
            {
                eObjectType = VarAcessObjectType.StreamPrice;
                localPos = cxsDroppedPastedPath.LastIndexOf(".Stream-Price.") + 13;
            }


            // When no prefix matched, the variable is reported as not exposed.
            if (eObjectType == VarAcessObjectType.Unknown)
            {
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }
            string cachePath = string.Empty, sAccesVarNameString = string.Empty, sAccesVarName = string.Empty;
            // Input paths get their access name from the node's "accessvar" attribute, or from the
            // root node's when the resolved node has none. Model-variable blocks and sensors use
            // the model variable name instead.
            Int32 position = cxsDroppedPastedPath.IndexOf(InputSegmentInPath);
            if (position != -1)
            {
                if (bModelVarBlock)
                {
                    sAccesVarName = sModelVarName;
                }
                else
                {

                    cxsDroppedPathShared = cxsDroppedPastedPath = ParseVariablePath(viewModel, cxsDroppedPastedPath);

                    sAccesVarName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPathShared, "accessvar"));
                    if (string.IsNullOrEmpty(sAccesVarName))
                    {
                        string sid = GetObjectIdSegment(cxsDroppedPastedPath, 0);
                        string sroot = cxsDroppedPastedPath.Substring(0, cxsDroppedPastedPath.IndexOf(sid)) + sid;
                        sAccesVarName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sroot, "accessvar"));
                    }
                }
                // Sampled variables may only be defined or equated; the tag is removed from the
                // name afterwards.
                if (sAccesVarName.IndexOf(sSampledVarTag) != -1)
                {
                    if ((eAccessType != VarAcessType.Define) && (eAccessType != VarAcessType.EqualTo))
                    {
                        if (!ShowedMessage)
                        {
                            NotManipulatedMessage(viewModel);
                            ShowedMessage = true;
                        }
                        return false;
                    }
                    sAccesVarName = sAccesVarName.Substring(sSampledVarTag.Length);
                }
                if (!string.IsNullOrEmpty(sAccesVarName))
                {
                    // An access name can hold several conditional alternatives separated by '/'.
                    // "FLOW/FRAC" is part of a name, not a separator, so it is swapped to
                    // "FLOW*FRAC" for the split and back for each part. The case-insensitive
                    // comparison detects whether any '/' was present.
                    string strHydraulicAxFrac = sAccesVarName.Replace("FLOW/FRAC", "FLOW*FRAC");
                    var hydraulicExpressions = strHydraulicAxFrac.Split('/');


                    if (string.Compare(hydraulicExpressions[0], strHydraulicAxFrac, true) != 0)
                    {
                        // The first alternative whose conditions all hold supplies the name and
                        // the id-keyword path; "@TYPE=A NA/@TYPE=B NB" with TYPE B yields "NB". If
                        // none holds, sAccesVarName keeps the full unsplit text.
                        foreach (var s1 in hydraulicExpressions)
                        {
                            var hydraulicExpression = s1.Replace("FLOW*FRAC", "FLOW/FRAC");
                            string accesVarName = string.Empty;
                            if (EvaluateExpression(viewModel, cxsDroppedPathShared, hydraulicExpression, ref accesVarName))
                            {
                                sAccesVarNameString = ParseAccessVarforIdKeyword(viewModel, cxsDroppedPathShared, accesVarName);
                                TrimRecMappedAccessVariable(accesVarName, ref sAccesVarName);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // For plain names: the basis is taken from an MMVar mapping when missing,
                        // then $BASIS is substituted, then the id-keyword path is built from the
                        // original text, and finally the bracket is trimmed off.
                        string stringToParse = sAccesVarName;
                        if (string.IsNullOrEmpty(basis))

                        {
                            GetBasisValueFromAccessVarMapping(viewModel, cxsDroppedPathShared, stringToParse, ref  basis);
                        }
                        ParseAccessVarforSystemKeyWords(viewModel, cxsDroppedPathShared, basis, ref  sAccesVarName);
                        // The untouched original is passed here because the bracket contents are
                        // needed, and sAccesVarName has already been rewritten.
                        sAccesVarNameString = ParseAccessVarforIdKeyword(viewModel, cxsDroppedPathShared, stringToParse);
                        stringToParse = sAccesVarName;
                        TrimRecMappedAccessVariable(stringToParse, ref sAccesVarName);
                    }
                }
                else
                {
                    // Input stream nodes without an accessvar are still allowed, except TOL and
                    // MAXIT; input nodes of other objects are not.
                    if (cxsDroppedPastedPath.Contains(sStreams))
                    {
                        string strids = GetObjectIdSegment(cxsDroppedPastedPath, 0);
                        if (string.Compare(strids, "TOL", true) == 0 || string.Compare(strids, "MAXIT", true) == 0)
                        {
                            return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                        }
                    }
                    else
                    {
                        return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                    }
                }
            }
            else if (cxsDroppedPastedPath.Contains(sStreamsShareddata) || cxsDroppedPastedPath.Contains("SharedData"))
            {
                // When the "ads_id_path" has a '.' that isn't its last character, the path also
                // needs a non-empty "ads_idandname_path" and a second or third id segment;
                // otherwise it can't be manipulated.
                string displayName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_id_path", null));
                if (displayName.IndexOf(".") != -1)
                {
                    if (displayName.IndexOf(".") != displayName.Length - 1)
                    {
                        displayName = displayName.Replace(".Simulation.", "-");
                        string sidwithname = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_idandname_path", null));
                        string[] allids = displayName.Split('.');
                        string id = string.Empty;
                        string instanceId = string.Empty;
                        if (allids.Length > 1)
                        {
                            id = allids[1];

                            if (allids.Length > 2)
                            {
                                instanceId = allids[2];
                            }
                        }

                        if (string.IsNullOrEmpty(sidwithname) || (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(instanceId)))
                        {
                            if (!ShowedMessage)
                            {
                                NotManipulatedMessage(viewModel);
                                ShowedMessage = true;
                            }
                            return false;
                        }
                    }
                }
            }

            // pos1 becomes the split position for the access string: the Input anchor, or else a
            // special output segment, or else ".Output.", or else for shared data the Substreams
            // segment or 0. localPos is the length to skip after it.
            Int32 pos1 = -1;
            localPos = InputSegmentInPath.Length;
            if (position != -1)
            {
                pos1 = position;
            }
            // Paths without an Input anchor are outputs, which can be defined or equated but not
            // varied or set.
            if (pos1 == -1)
            {
                if ((eAccessType == VarAcessType.VaryArray)    ||
                    (eAccessType == VarAcessType.VarySimple)   ||
                    (eAccessType == VarAcessType.Set) )          
                {
                    if (!ShowedMessage)
                    {
                        NotManipulatedMessage(viewModel);
                        ShowedMessage = true;
                    }
                    return false;
                }

                Int32 itype = -1;
                Int32 iPos = -1;
                IsOneOfStreamSpecial(cxsDroppedPastedPath, ref localPos, ref iPos, ref itype);
                if (iPos != -1)
                {
                    pos1 = iPos;
                }
                else
                {
                    // A plain output needs a sampled variable name unless it belongs to a stream.
                    if (!cxsDroppedPastedPath.Contains(sStreamsShareddata) && !cxsDroppedPastedPath.Contains("SharedData"))
                    {
                        iPos = cxsDroppedPastedPath.IndexOf(OutputSegmentInPath);
                        if (iPos != -1)
                        {
                            pos1 = iPos;
                            localPos = OutputSegmentInPath.Length;
                            string sSampleVarName = string.Empty;
                            if (bModelVarBlock)
                            {
                                sSampleVarName = sModelVarName;
                            }
                            else
                            {
                                sSampleVarName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPathShared, "sampled_var_name"));
                            }
                            if (string.IsNullOrEmpty(sSampleVarName) && (eObjectType != VarAcessObjectType.Streams))
                            {
                                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                            }
                        }
                    }
                    else
                    {
                        if (cxsDroppedPastedPath.Contains(SharedDataSubstreams))
                        {
                            pos1 = cxsDroppedPastedPath.IndexOf(SharedDataSubstreams);
                        }
                        else
                        {
                            pos1 = 0;
                        }
                    }

                }
            }
            // Without a split position the path shape isn't supported.
            if (pos1 == -1)
            {
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }
            string sBlockType = string.Empty;
            string sApplId = string.Empty;
            string sPrefix = string.Empty;
            
            // Shared-data block paths split at "SharedData". "Top.appModel.Blocks.B1.SharedData.X"
            // gives cachePath "Top.appModel.Blocks.B1", without the dot before "SharedData", and
            // application id "B1", the text between the 20-character block prefix and that dot.
            if (cxsDroppedPastedPath.Contains("SharedData"))
            {
                if (cxsDroppedPastedPath.Contains(sBlock) && ObjectIsBlock(cxsDroppedPastedPath, sContainer))
                {
                    localPos = sBlock.Length;
                    pos1 = cxsDroppedPastedPath.IndexOf("SharedData");
                    cachePath = cxsDroppedPastedPath.Substring(0, pos1 - 1);
                    sBlockType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cachePath, "type"));

                    sApplId = pos1 - localPos > 0 ? cxsDroppedPastedPath.Substring(localPos, pos1 - localPos - 1) : null;
                    string displayName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_id_path", null));
                    string sidwithnameAccVar = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ap_access_name",null));
                    // The prefix defaults to the first id of "ads_id_path". When the
                    // "ap_access_name" attribute is present, it overrides the prefix in one of the
                    // three ways below.
                    var ids = displayName.Split('.');
                    sPrefix = ids[0];

                    if (!string.IsNullOrEmpty(sidwithnameAccVar))
                    {
                        // For record-defined names, the "(RECDEF)" tag is removed to form the
                        // prefix, and the display path becomes the access string.
                        if (sidwithnameAccVar.IndexOf("(RECDEF") != -1)
                        {
                            sidwithnameAccVar = sidwithnameAccVar.Replace("(RECDEF)", string.Empty);
                            sPrefix = sidwithnameAccVar;
                            sAccesVarNameString = displayName;
                        }
                        else if (cxsDroppedPastedPath.Contains("PotHoldup."))
                        {
                            // For pot holdup, the prefix is the part before "(TOTAL)" for total
                            // values, or else the part after the first '$'; the second and third
                            // ids of the display path are then appended.
                            string ssid1 = string.Empty;
                            string ssid2 = string.Empty;
                            for (int i = 0; i < ids.Count(); i++)
                            {
                                switch (i)
                                {
                                    case 1:
                                        ssid1 = ids[1];
                                        break;
                                    case 2:
                                        ssid2 = ids[2];
                                        break;
                                    default:
                                        break;
                                }
                            }

                            sPrefix = sidwithnameAccVar;
                            if (displayName.Contains("$TOTAL"))
                            {
                                pos1 = sPrefix.IndexOf("(TOTAL)");
                                sPrefix = sPrefix.Substring(0, pos1);
                            }
                            else
                            {
                                pos1 = sPrefix.IndexOf("$");
                                sPrefix = sPrefix.Substring(pos1 + 1);
                            }
                            sAccesVarNameString = sPrefix;
                            if (!string.IsNullOrEmpty(ssid1))
                                if (string.Compare(ssid1, "$TOTAL") == 1)
                                    sAccesVarNameString = sAccesVarNameString + "." + ssid1;
                            if (!string.IsNullOrEmpty(ssid2))
                                sAccesVarNameString = sAccesVarNameString + "." + ssid2;
                        }
                        else
                        {
                            // For column internals, ids 1 and 2 are the option and the section,
                            // used to read the section's sizing mode and internal type. Any mode
                            // other than RATING counts as SIZING.
                            string basePath = cxsDroppedPastedPath.Substring(0, pos1 - 1);
                            string ssid = string.Empty;
                            string ssid1 = string.Empty;
                            string ssid2 = string.Empty;
                            for (int i = 0; i < ids.Count(); i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        ssid = ids[0];
                                        break;
                                    case 1:
                                        ssid1 = ids[1];
                                        break;
                                    case 2:
                                        ssid2 = ids[2];
                                        break;
                                    default:
                                        break;
                                }
                            }

                            string sPrefix1 = ssid;

                            string strSizingPath = basePath + ".Subobjects.Column Internals." + ssid1 + ".Input.CA_SIZING." + ssid1 + "." + ssid2;
                            string sSizingType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strSizingPath, "value"));
                            string strPropTypesPath = basePath + ".Subobjects.Column Internals." + ssid1 + ".Input.CA_INTERNAL." + ssid1 + "." + ssid2;
                            string sPropTypes = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strPropTypesPath, "value"));
                            if (sSizingType != "RATING")
                            {
                                sSizingType = "SIZING";
                            }

                            if (!string.IsNullOrEmpty(sidwithnameAccVar))
                            {
                                Int32 newPos;
                                // A '$'-separated name lists one variant per mode. The variant
                                // that contains the mode word after its first character gives the
                                // prefix, minus the separator before the word, so "FLD-RATING" in
                                // rating mode gives "FLD".
                                var sCombinedVarNames = sidwithnameAccVar.Split('$');
                                if (sCombinedVarNames.Count() > 1)
                                { 
                                    foreach (string sVarName in sCombinedVarNames)
                                    {
                                        newPos = sVarName.IndexOf(sSizingType);
                                        if (newPos > 0)
                                        {
                                            sPrefix1 = sVarName.Substring(0, newPos - 1);
                                        }
                                    }
                                }
                                else
                                {
                                    sPrefix1 = sCombinedVarNames[0];
                                    // DIAMETER_KLUDGE is named by mode: CA-DIAM with the display
                                    // path in rating mode, otherwise CALC-DIAM with the option and
                                    // the last id. APP-SYS-LIM on packing is not exposed.
                                    if (sidwithnameAccVar == "DIAMETER_KLUDGE")
                                    {
                                        if (sSizingType == "RATING")
                                        {
                                            sPrefix1 = "CA-DIAM";
                                            sPrefix = sPrefix1;
                                            sAccesVarNameString = displayName;
                                        }
                                        else
                                        {
                                            sPrefix1 = "CALC-DIAM";
                                            sPrefix = sPrefix1;
                                            sAccesVarNameString = sPrefix1 + "." + ssid1 + "." + ids[ids.Count() - 1];
                                        }
                                    }
                                    else if (sidwithnameAccVar == "APP-SYS-LIM" && sPropTypes == "PACKING")
                                    {
                                        return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                                    }
                                }
                            }
                            // For other prefixes, the access string is the prefix, the option and
                            // the last id. The four flow names skip the option, and MainProfiles
                            // paths use only the prefix and the option.
                            if (sPrefix1 != "CA-DIAM" && !cxsDroppedPastedPath.Contains("MainProfiles"))
                            {
                                sPrefix = sPrefix1;
                                if ((sPrefix1 == "L-MASSFLOW") || (sPrefix1 == "V-MASSFLOW") || (sPrefix1 == "L-VOLFLOW") || (sPrefix1 == "V-VOLFLOW"))
                                {
                                    sAccesVarNameString = sPrefix1 + "." + ids[ids.Count() - 1];
                                }
                                else
                                {
                                    sAccesVarNameString = sPrefix1 + "." + ssid1 + "." + ids[ids.Count() - 1];
                                }
                            }
                            if (cxsDroppedPastedPath.Contains("MainProfiles"))
                            {
                                sPrefix = sPrefix1;
                                sAccesVarNameString = sPrefix1 + "." + ssid1;
                            }
                        }
                    }
                    else
                    {
                        sAccesVarNameString = displayName;
                    }
                }
                else
                {
                    // Other shared data keep the container as application id and the "ads_id_path"
                    // as access string.
                    sApplId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "container"));
                    sAccesVarNameString = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_id_path", null));
                }
            }
            else
            {
                // For ordinary paths, the container is the application id; when it is empty, the
                // application id is the text before ".Subobjects" with the block prefixes removed.
                sApplId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "container"));
                if (string.IsNullOrEmpty(sApplId))
                {
                    Int32 subobjectsPos = cxsDroppedPastedPath.IndexOf("." + subObject);
                    if (subobjectsPos != -1)
                    {
                        sApplId = cxsDroppedPastedPath.Substring(0, subobjectsPos).Replace(sBlock, string.Empty).Replace("Data.Blocks.", string.Empty);
                    }
                }
                if (string.IsNullOrEmpty(sAccesVarNameString))
                {
                    sAccesVarNameString = cxsDroppedPastedPath;
                }
                // The access string is cut after the anchor, so "B1.Input.TEMP.MIXED" gives
                // "TEMP.MIXED". A string built by ParseAccessVarforIdKeyword shares the path's
                // text up to the root segment, so the same position applies to it.
                sAccesVarNameString = sAccesVarNameString.Substring(pos1 + localPos);
            }


            // The accessing object is @main, or two levels up inside a flowsheet; its type and
            // display name are sent with the request.
            Boolean? flowsheet = viewModel.ExpandDataPath("@main")?.Contains(".Unit Procedures.");

            string curPath = "@main";
            if (flowsheet == true)
                curPath = "@main.@parent.@parent";
            string strAplId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curPath, "type"));
            string sAmspName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curPath, "display_name"));
            if (flowsheet == true)
                sAmspName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main.@parent.@parent", "display_name"));
            
            string container = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curPath, "container"));

            Int32 itemPos = 0;
            string nodePath = string.Empty;
            Int32 itempos = -1;
            // A nested accessing object is named by its path up to and including its container, so
            // container "H1" and name "C1" give "H1.C1". This lets the hierarchy check below
            // compare levels.
            if (container != "")
            {
                string cPath = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(curPath, "path"));
                if (!string.IsNullOrEmpty(cPath))
                {
                    string amspPath = cPath.Replace("Top.appModelV8.Blocks.", string.Empty).Replace("Data.Blocks.", string.Empty);
                    Int32 instPos = amspPath.LastIndexOf(container);
                    Int32 pathlen = container.Length;
                    
                    sAmspName = amspPath.Substring(0, instPos + pathlen) + "." + sAmspName;
                }
            }
            // A preset name takes priority. Otherwise the id comes from the shared-data id, the
            // array-profile name, the model variable name without spaces and dots, or segment 0,
            // and it is cut to 7 characters when longer than 8.
            string sUniqueId = string.Empty;
            if (!string.IsNullOrEmpty(sdefvarName))
            {
                sUniqueId = sdefvarName;
            }
            else
            {

                if (cxsDroppedPastedPath.Contains("SharedData") && !bVarListWIthArrayProfile)
                {
                    sUniqueId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_id_path", null)).Replace(".Simulation.", "-")
                        .Split('.')[0];
                }
                else if (bVarListWIthArrayProfile)
                {
                    sUniqueId = arrayProfileVariableName;
                }
                else if (bModelVarBlock)
                {
                    sUniqueId = sModelVarName.Replace(" ", "");
                    sUniqueId = sUniqueId.Replace(".", "");
                }
                else
                {
                    sUniqueId = GetObjectIdSegment(cxsDroppedPastedPath, 0);
                }
                if (sUniqueId.Length > 8)
                {
                    sUniqueId = sUniqueId.Substring(0, 7);
                }
            }

            // A sensor with a given variable name reuses the existing variable
            Boolean? sensor = viewModel.ExpandDataPath("@main")?.Contains(".Sensors.");
            // A sensor given a name reuses an existing row: "NAME&3" means variable NAME at row 3.
            // No row is created, so a later failure has no row to delete.
            if (sensor == true && !string.IsNullOrEmpty(sdefvarName))
            {
                var results = sdefvarName.Split('&');
                sdefvarName = results[0];
                itempos = 0;
                if (results.Length > 1)
                    itempos = itemPos = Int32.Parse(results[1]);
                strAplId = "HYBSENSOR";
            }
            else
            {
                // Otherwise a row is created. For calculators in Define mode, the id is also
                // listed as a write variable for input paths and as a read variable for other
                // paths. sdefvarName returns the id chosen.
                CreateChildObject(viewModel, eAccessType, ref sUniqueId, ref itemPos, ref nodePath);
                AddToReadWriteVars(viewModel, eAccessType, sUniqueId, (position > 0) ? false : true);
                itempos = itemPos;
                sdefvarName = sUniqueId;
            }
            // The prefix for ordinary paths is the model variable name, the resolved access name,
            // or segment 0 mapped through the sampled variable name.
            if (!cxsDroppedPastedPath.Contains("SharedData"))
            {
                if (bModelVarBlock)
                {
                    sPrefix = sModelVarName;
                }
                else if (!string.IsNullOrEmpty(sAccesVarName))
                {
                    sPrefix = sAccesVarName;
                }
                else
                {
                    sPrefix = GetObjectIdSegment(cxsDroppedPastedPath, 0);
                    OutputVariable2SampledVarName(viewModel, ref cxsDroppedPathShared, ref sPrefix, ref sAccesVarNameString);

                    // For certain property sets we need to add component type (MOLE-, MASS-, STDVOL-)
                    if (position > 0 && !string.IsNullOrEmpty(basis))
                    {
                        // Input paths with a basis adjust the prefix. "BASIS" inside it is
                        // replaced; MOLE, MASS and STDVOL are put in front with a hyphen, so
                        // "FLOW" becomes "MASS-FLOW"; any other basis replaces the prefix
                        // entirely.
                        if (sPrefix.IndexOf(sBasis) != -1)
                        {
                            sPrefix = sPrefix.Replace(sBasis, basis);
                        }
                        else if (string.Compare(basis, "MOLE", true) == 0 || string.Compare(basis, "MASS", true) == 0 || string.Compare(basis, "STDVOL", true) == 0)
                        {
                           sPrefix = basis + "-" + sPrefix;
                        }
                        else
                        {
                            sPrefix = basis;
                        }
                    }
                }
                // "ELEM" as a prefix is sent as "COMPATT".
                if (string.Compare(sPrefix, "ELEM", true) == 0)
                {
                    sPrefix = "COMPATT";
                }
            }
            string sAccessVarType = string.Empty;
            // Access type by object kind; block paths get BLOCK-VAR.
            if (eObjectType == VarAcessObjectType.Blocks)
            {
                sAccessVarType = "BLOCK-VAR";
            }
            else if (cxsDroppedPastedPath.Contains(".Streams.") && !cxsDroppedPastedPath.Contains("SharedData"))
            {
                // For non-shared stream paths, the stream node is the text before the anchor. Its
                // type decides the heat and work cases, and segments 1 and 2 tell whether a
                // component is addressed.
                if (string.IsNullOrEmpty(cachePath))
                {
                    cachePath = cxsDroppedPastedPath.Substring(0, pos1);
                }
                string sObj = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cachePath, "type", null));
                string sSubstream = GetObjectIdSegment(cxsDroppedPastedPath, 1);
                string sComponent = GetObjectIdSegment(cxsDroppedPastedPath, 2);

                if (IsOutputStreamMain(cxsDroppedPastedPath))
                {
                    // STR_MAIN names are turned into display names, so "MASSRHOM" becomes
                    // "MASS-DENSITY".
                    if (dictEngPropSet2DisplayName.ContainsKey(sPrefix))
                    {
                        sPrefix = dictEngPropSet2DisplayName[sPrefix];
                    }
                }
                // A substream with no component is a whole-stream variable, and TOTFLOW is written
                // as FLOW.
                if (sSubstream != null && sComponent == null)
                {
                    sAccessVarType = "STREAM-VAR";
                    sPrefix = sPrefix.Replace("TOTFLOW", "FLOW");
                }
                else 
                { 
                    // With a component, the prefix is the type. When a basis is set it stays that
                    // way; otherwise COMPATT/COMP-ATTR and SUBSATT/SUBS-ATTR prefixes get
                    // attribute types.
                    if (string.IsNullOrEmpty(sAccessVarType))
                    {
                        sAccessVarType = sPrefix;
                    }
                    if (!string.IsNullOrEmpty(basis))
                    {
                        sAccessVarType = sPrefix;
                    }
                    else if (string.Compare(sPrefix, "COMPATT", true) == 0 || string.Compare(sPrefix, "COMP-ATTR", true) == 0)
                    {
                        sAccessVarType = "COMPATTR-VAR";
                        // For COMP-ATTR, the last part of the access string becomes the 0-based
                        // position of segment 4 among the children of the path's parent. Children
                        // A, B and C with segment C give ".2".
                        if (string.Compare(sPrefix, "COMP-ATTR", true) == 0)
                        {
                            string sCompAttrId = GetObjectIdSegment(cxsDroppedPastedPath, 4);
                            Int32 position1 = cxsDroppedPastedPath.LastIndexOf('.');
                            if (position1 != -1)
                            {
                                var parentPath = cxsDroppedPastedPath.Substring(0, position1);
                                string[] ChildrenIds = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet(parentPath, "child_ids"));
                                if (ChildrenIds != null)
                                {
                                    Int32 pos = Array.FindIndex(ChildrenIds, s => s.Equals(sCompAttrId, StringComparison.InvariantCultureIgnoreCase));
                                    if (pos != -1)
                                    {
                                        position1 = sAccesVarNameString.LastIndexOf('.');
                                        sAccesVarNameString = sAccesVarNameString.Substring(0, position1 + 1) +
                                            pos.ToString();
                                    }
                                }
                            }
                        }

                    }
                    else if (string.Compare(sPrefix, "SUBSATT", true) == 0 || string.Compare(sPrefix, "SUBS-ATTR", true) == 0)
                    {
                        sAccessVarType = "SUBSATTR-VAR";
                        // SUBSATT strings get ".PSD" inserted before the last ".#", so
                        // "SUBSATT.CI.#3" becomes "SUBSATT.CI.PSD.#3".
                        if (string.Compare(sPrefix, "SUBSATT", true) == 0)
                        {
                            Int32 position1 = sAccesVarNameString.LastIndexOf(".#");
                            if (position1 != -1)
                                sAccesVarNameString = sAccesVarNameString.Insert(position1, ".PSD");
                        }
                    }
                    // Heat and work streams override the type by prefix: TEMP; DUTY or QCALC; TEND
                    // or TBEGIN; and POWER.
                    if (string.Compare(sObj, "HEAT", true) == 0)
                    {
                        if (string.Compare(sPrefix, "TEMP", true) == 0)
                        {
                            sAccessVarType = "HEAT-TEMP";
                        }
                        else if (string.Compare(sPrefix, "DUTY", true) == 0 || string.Compare(sPrefix, "QCALC", true) == 0)
                        {
                            sAccessVarType = "HEAT-DUTY";
                        }
                        else if (string.Compare(sPrefix, "TEND", true) == 0 || string.Compare(sPrefix, "TBEGIN", true) == 0)
                        {
                            sAccessVarType = "HEAT-TEND";
                        }
                    }
                    else if (string.Compare(sObj, "WORK", true) == 0 && string.Compare(sPrefix, "POWER", true) == 0)
                    {
                        sAccessVarType = "WORK-POWER";
                    }
                }
                if (string.IsNullOrEmpty(sAccessVarType))
                {
                    return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                }

            }
            else if (cxsDroppedPastedPath.Contains(sStreamsShareddata) || cxsDroppedPastedPath.Contains("SharedData")&& cxsDroppedPastedPath.Contains(".Streams."))
            {
                //  Example:  SharedData.Flowsheet.Streams.S1.MassFlows
                string sDisplayName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(cxsDroppedPastedPath, "ads_id_path", null));
                // This branch serves paths under the shared-data stream prefix, or paths with both
                // "SharedData" and ".Streams.", because && binds tighter than || in its condition.
                // ".Simulation." becomes '-', and the display path "VAR.ID.IDS" supplies the
                // prefix, the stream-level id and the substream-level id; missing parts stay
                // empty.
                sDisplayName = sDisplayName.Replace(".Simulation.", "-");
                string id = string.Empty;
                string ids = string.Empty;
                var allids1 = sDisplayName.Split('.');
                for (Int32 i = 0; i < allids1.Length; i++)
                {
                    if (i == 0)
                    {
                        sPrefix = allids1[0];
                    }
                    else if (i == 1)
                    {
                        id = allids1[1];
                    }
                    else if (i == 2)
                    {
                        ids = allids1[2];
                    }
                }

                var oldvar = sPrefix;
                if (dictADSStreamVar2DisplayName.ContainsKey(sPrefix))
                {
                    sPrefix = dictADSStreamVar2DisplayName[sPrefix];
                    sAccesVarNameString = sAccesVarNameString.Replace(oldvar, sPrefix);
                }

                sAccessVarType = "STREAM-VAR";
                sPrefix = sPrefix.Replace("TOTFLOW", "FLOW");

                // With a third id, the flow and fraction prefixes are their own access type, so
                // "MoleFractions.MIXED.WATER" gets type MOLE-FRAC.
                var varsWhenSubstreamExists = new string[] {"MOLE-FLOW", "MASS-FLOW", "MOLE-FRAC", "MASS-FRAC"};
                if (!string.IsNullOrEmpty(ids))
                {
                    foreach (var var in varsWhenSubstreamExists)
                    {
                        if (var == sPrefix)
                        {
                            sAccessVarType = sPrefix;
                        }
                    }
                }

                if (string.IsNullOrEmpty(sAccessVarType))
                {
                    sAccessVarType = sPrefix;
                }
                // With type STREAM-VAR and neither id present, the row just created is removed and
                // the drop fails.
                if ((sAccessVarType == "STREAM-VAR"  && string.IsNullOrEmpty(id)) && string.IsNullOrEmpty(ids))
                {
                    return RemoveVarAlreadyCreated(eAccessType, viewModel, nodePath, itempos, ref ShowedMessage);
                }
                else if (string.Compare(sPrefix.ToLower(), "WeightFractions".ToLower()) == 0)
                {
                    // Weight fractions are substream attributes. The value of the ATTRIBUTES entry
                    // named by the first part after "WeightFractions." is inserted before the
                    // element index, so ".#2" becomes ".W.#2", where W is that value. The index
                    // text is taken from after the '#' in the path.
                    sAccessVarType = "SUBSATTR-VAR";
                    var weights = sAccesVarNameString.Replace("WeightFractions.", string.Empty).Split('.');
                    if (weights.Count() > 0)
                    { 
                        var w = weights[0];
                        var strWeightPath = "Top.appModel.Setup.Stream-Class.Substreams.Input.ATTRIBUTES." + w;
                        var wvalue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(strWeightPath, "value"));
                        weights = cxsDroppedPastedPath.Split('#');
                        if (weights.Count() > 1)
                        { 
                            var sToReplace = "." + wvalue + ".#" + weights[1];
                            sAccesVarNameString = sAccesVarNameString.Replace(".#" + weights[1], sToReplace);
                        }
                    }
                }
                else if (cxsDroppedPastedPath.IndexOf("ComponentAttributes") != -1)
                {
                    // Component attributes arrive as "COMP,part,part" once "PropertyArray." is
                    // removed. They are reordered as the prefix, the parts joined with dots, then
                    // the component. An "ELEM" becomes a '#' placeholder; otherwise, for up to 7
                    // parts, AttrElementNameToIndex converts parts 1 to 4, and the last occurrence
                    // of the fifth part's text is replaced by "#" plus the index, 0 on failure.
                    sAccessVarType = "COMPATTR-VAR";
                    sAccesVarNameString = sAccesVarNameString.Replace("PropertyArray.", string.Empty);
                    var comps = sAccesVarNameString.Split(',');
                    string comp1 = comps[0];
                    string sElem = string.Empty;
                    Int32 count = 0;

                    for (Int32 i = 1; i < comps.Length; i++)
                    {
                        var v = comps[i];
                        if (!string.IsNullOrEmpty(v))
                        {
                            if (count > 0)
                            {
                                sElem += ".";
                            }
                            sElem += v;
                            count++;
                        }
                    }
                    sAccesVarNameString = sPrefix + "." + sElem + "." + comp1;
                    if (sAccesVarNameString.IndexOf("ELEM") != -1)
                    {
                        sAccesVarNameString = sAccesVarNameString.Replace("ELEM", "#");
                    }
                    else
                    {
                        string[] comVr = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                        var splitVar = sAccesVarNameString.Split('.');
                        Int32 numComponents = splitVar.Count();
                        if (numComponents != 0 && numComponents <= 7)
                        {
                            for (Int32 i = 0; i < numComponents; i++)
                            {
                                comVr[i] = splitVar[i];
                            }
                            var vaResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "AttrElementNameToIndex", true, new object[4]
                            {
                                      comVr[1], comVr[2], comVr[3],comVr[4]
                            });
                            if (vaResult != null)
                            {
                                Int32? varIndex = vaResult.Succeeded ? CxsConverter.ValueToInt32(vaResult.Result) : new Int32?(0);
                                Int32 t = (varIndex.HasValue) ? (varIndex.Value) : 0;
                                Int32 iPlace = sAccesVarNameString.LastIndexOf(splitVar[4]);
                                if (iPlace != -1)
                                {
                                    sAccesVarNameString = sAccesVarNameString.Remove(iPlace, splitVar[4].Length)
                                                .Insert(iPlace, "#" + t.ToString());
                                }
                            }
                        }
                    }
                }
                else if (cxsDroppedPastedPath.IndexOf("PropertyArray") != -1)
                {
                    // Property arrays are comma lists of property, value, substream, phase,
                    // component, element and group. CreateGlobalPropSet receives them, and its
                    // result string becomes the access string; a null result leaves the access
                    // string unchanged.
                    sAccessVarType = "STREAM-PROP";
                    sAccesVarNameString = sAccesVarNameString.Replace("PropertyArray..", string.Empty);
                    var sArray = sAccesVarNameString.Split(',');

                    string sProp = string.Empty;
                    string sValue = string.Empty;
                    string sSubstreamName = string.Empty;
                    string sPhase = string.Empty;
                    string sComponent = string.Empty;
                    string sElement = string.Empty;
                    string sGroup = string.Empty;

                    for (int i = 0; i < sArray.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                sProp = sArray[i];
                                break;
                            case 1:
                                sValue = sArray[i];
                                break;
                            case 2:
                                sSubstreamName = sArray[i];
                                break;
                            case 3:
                                sPhase = sArray[i];
                                break;
                            case 4:
                                sComponent = sArray[i];
                                break;
                            case 5:
                                sElement = sArray[i];
                                break;
                            case 6:
                                sGroup = sArray[i];
                                break;
                            default:
                                break;
                        }
                    }
                    if (sArray.Length != 0)
                    {
                        var result = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "CreateGlobalPropSet", true, new object[13]
                        {
                              string.Empty,sProp,sPhase,
                              sValue,sSubstreamName,sComponent,
                              sElement, sGroup,
                              string.Empty, string.Empty, string.Empty, string.Empty, string.Empty
                        });
                        if (result != null && result.Result != null)
                        {
                            sAccesVarNameString = result.Result.ToString();
                        }
                    }
                }

                if (string.IsNullOrEmpty(sAccessVarType))
                {
                    return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                }
            }
            else if (cxsDroppedPastedPath.Contains(sReactions))
            {

                // For the listed prefixes, the second part of the access string is removed, so
                // "KN.R1.1" becomes "KN.1".
                sAccessVarType = "REACT-VAR";
                if (sPrefix == "KN" || sPrefix == "NP-SAT-EXP" || sPrefix == "NSATCONC-EXP" || sPrefix == "MAGA-EXP" || sPrefix == "NP-TIP-EXP" || 
                    sPrefix == "GROWTH-EXP" || sPrefix == "KN2" || sPrefix == "MAGMA-EXP" || sPrefix == "TEMP-EXP" || sPrefix == "SUPSAT-EXP")
                {
                    var results = sAccesVarNameString.Split('.');
                    string toPass = string.Empty;
                    for (Int32 i = 0; i < results.Length; i++)
                    {
                        if (i != 1)
                        {
                            toPass += results[i] + ".";
                        }
                    }
                    var charsToTrim = new[] { '.'};
                    if (!string.IsNullOrEmpty(toPass))
                    {
                        sAccesVarNameString = toPass.TrimEnd(charsToTrim);
                    }
                
                }
                // Chemistry paths use CHEM-VAR instead.
                if (cxsDroppedPastedPath.Contains("Top.appModel.Reactions.Chemistry."))
                {
                    sAccessVarType = "CHEM-VAR";
                }

            }
            else if (eObjectType == VarAcessObjectType.Balance)
            {
                sAccessVarType = "BALANCE-VAR";
            }
            else if (eObjectType == VarAcessObjectType.Utilities)
            {
                sAccessVarType = "UTILITY";
            }
            else if (eObjectType == VarAcessObjectType.Measurement)
            {
                sAccessVarType = "MEAS-VAR";
            }
            else if (eObjectType == VarAcessObjectType.PresRelief)
            {
                sAccessVarType = "PRESR-VAR";
            }
            else if (eObjectType == VarAcessObjectType.StreamPrice)
            {
                sAccessVarType = "STREAM-COST";
            }
            else if (eObjectType == VarAcessObjectType.Sensors)
            {
                sAccessVarType = "SENSOR-VAR";
            }
            // Model variable names are sent as they were read. Other prefixes have '_' turned into
            // '-' and ':' removed.
            if (!bModelVarBlock)
            {
                sPrefix = sPrefix.Replace("_", "-");

                //Removoe any colons in the display name (they are reserved for MKS)
                sPrefix = sPrefix.Replace(":", "");
            }

            // Convert "Data.Blocks." in the unique ID to "".
            if (!string.IsNullOrEmpty(sApplId))
            {
                // "Data.Blocks." is removed from nested application ids, as it is for stream ids
                // in the convergence parser.
                sApplId = sApplId.Replace("Data.Blocks.", string.Empty);
            }

            // For array profiles, the application id is built from each segment that follows a
            // "Blocks" or "Streams" segment before the profile marker, so
            // "T.appModel.Blocks.B1.Data.Blocks.B2" gives "B1.B2".
            if (bVarListWIthArrayProfile)
            {
                Int32 profilePosition = cxsDroppedPastedPath.IndexOf(VarListArrayProfile);
                string[] ids = cxsDroppedPastedPath.Substring(0, profilePosition).Split('.');
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                bool bFoundContainer = false;
                foreach (string id in ids)
                {
                    if (bFoundContainer)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append('.');
                        }
                        sb.Append(id);
                        bFoundContainer = false;
                    }
                    else if (id.Equals("Blocks") || id.Equals("Streams"))
                    {
                        bFoundContainer = true;
                    }
                }
                sApplId = sb.ToString();
            }

            // The object must belong to the same hierarchy as the accessing block
            bool bSameHierarchy = true;
            // If the accessing name has several levels, a single-level target fails; otherwise
            // every level except the last of the shorter count must match. "H1.C1" may reach
            // "H1.B2" but not "B2", and a single-level accessing name passes any target. A failure
            // deletes the new row.
            string[] amspIds = sAmspName.Split('.');
            string[] applIds = sApplId.Split('.');
            Int32 amspCount = amspIds.Count();
            Int32 applCount = applIds.Count();
            if (amspCount > 1)
            {
                if (applCount == 1)
                {
                    bSameHierarchy = false;
                }
                else
                {
                    Int32 levels = amspCount;
                    if (amspCount > applCount)
                    {
                        levels = applCount;
                    }
                    for (Int32 i = 0; i < levels - 1; i++)
                    {
                        if (amspIds[i] != applIds[i])
                        {
                            bSameHierarchy = false;
                            break;
                        }
                    }
                }
            }
            if (!bSameHierarchy)
            {
                viewModel.DeleteChild(nodePath, itempos);
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }

            // For BatchSep, the second part of the access string picks the unit the prefix belongs
            // to (CONDENSER, CONDENSER2(1), or receivers 1 to 4) before the table lookup. A prefix
            // not in the table fails the drop and deletes the row.
            if (sBlockType == "BatchSep")
            {
                string[] nameParts = sAccesVarNameString.Split('.');
                Int32 partCount = nameParts.Count();
                if (partCount == 2 || partCount == 3)
                {
                    if (nameParts[1] == "CONDENSER")
                    {
                        sPrefix = "Condenser" + sPrefix;
                    }
                    else if (nameParts[1] == "CONDENSER2(1)")
                    {
                        sPrefix = "Condenser2" + sPrefix;
                    }
                    else if (nameParts[1] == "1")
                    {
                        sPrefix = "DistReceivers1" + sPrefix;
                    }
                    else if (nameParts[1] == "2")
                    {
                        sPrefix = "DistReceivers2" + sPrefix;
                    }
                    else if (nameParts[1] == "3")
                    {
                        sPrefix = "DistReceivers3" + sPrefix;
                    }
                    else if (nameParts[1] == "4")
                    {
                        sPrefix = "DistReceivers4" + sPrefix;
                    }
                }
                if (dictBatchSepVarAccesName.ContainsKey(sPrefix))
                {
                    sPrefix = dictBatchSepVarAccesName[sPrefix];
                }
                else
                {
                    viewModel.DeleteChild(nodePath, itempos);
                    return ShowNotExposedMessage(viewModel, ref ShowedMessage);
                }
            }
            else if (bVarListWIthArrayProfile)
            {
                // A name starting with a special case is rewritten with dots, so "Q3_D50_MIXED"
                // becomes "Q3_D50.MIXED". The index after the marker becomes 1-based:
                // "ArrayProfile.4" gives "Q3_D50.MIXED.5" with prefix "D50". Other names are their
                // own key, and an unreadable index counts as 0.
                Int32 profilePosition = cxsDroppedPastedPath.IndexOf(VarListArrayProfile);
                string specialCase = BatchOpSpecialCases.Find(s => arrayProfileVariableName.StartsWith(s));
                Int32 profileIndex;
                if (!string.IsNullOrEmpty(specialCase) && arrayProfileVariableName.Length > specialCase.Length)
                {
                    System.Text.StringBuilder sbName = new System.Text.StringBuilder(specialCase);
                    foreach (string part in arrayProfileVariableName.Remove(0, specialCase.Length + 1).Split('_'))
                    {
                        sbName.Append('.');
                        sbName.Append(part);
                    }
                    arrayProfileVariableName = sbName.ToString();
                }
                else
                {
                    specialCase = arrayProfileVariableName;
                }
                Int32.TryParse(cxsDroppedPastedPath.Substring(profilePosition + VarListArrayProfile.Length).Split('.')[0], out profileIndex);
                sAccesVarNameString = string.Format("{0}.{1}", arrayProfileVariableName, profileIndex + 1);
                if (BatchOpVarAccessNames.ContainsKey(specialCase))
                {
                    sPrefix = BatchOpVarAccessNames[specialCase];
                }
            }

            // Set is sent as VaryArray, as in the convergence parser.
            VarAcessType eActualAccessType = (eAccessType == VarAcessType.Set) ? VarAcessType.VaryArray : eAccessType;
            CxvActionResult retVal1 = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMAutoCreateDefines", true, new object[9] { strAplId,
                                        sAmspName,"BLOCKS",sApplId,sAccessVarType,sPrefix,sAccesVarNameString,itemPos+1,(Int32)eActualAccessType });
            Int32? retVal = retVal1.Succeeded ? CxsConverter.ValueToInt32(retVal1.Result) : new Int32?(0);

            // A 0 reply, including a failed invoke, undoes the row; EqualTo clears EQVARTYPE
            // instead of deleting. The cache is refreshed before the message is shown.
            if ((retVal.HasValue && retVal.Value == 0) && !string.IsNullOrEmpty(nodePath) && itempos != -1)
            {
                if (eAccessType == VarAcessType.EqualTo)
                {
                    string sTypePath = "@main.Input.EQVARTYPE";
                    viewModel.ExpandDataPathAndSet(sTypePath, "value", null);
                }
                else
                {
                    viewModel.DeleteChild(nodePath, itempos);
                }
                viewModel.ResolvedCxsProvider.UpdateDataCache();
                return ShowNotExposedMessage(viewModel, ref ShowedMessage);
            }
            // For the plot variable group, a name already listed in DUPLVAR is reused. sdefvarName
            // becomes that entry's id, the new row is deleted, and the method still returns true.
            if (strAplId == "VAR-GROUP" && sAmspName == "$PLOTVG" && itempos != -1)
            {
                string[] SymbolEqvVariables = CxsConverter.ValueToStringArray(viewModel.ExpandDataPathAndGet("@main.Input.DUPLVAR", "child_ids"));

                if (SymbolEqvVariables != null)
                {

                    foreach (string var in SymbolEqvVariables)
                    {
                        string pos = var.ToString();
                        string sDuplVar = "@main.Input.DUPLVAR." + pos;
                        string sDuplValue = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sDuplVar, "value"));
                        if (!string.IsNullOrEmpty(sDuplValue) && sdefvarName == sDuplValue)
                        {
                            sdefvarName = pos;
                            viewModel.DeleteChild(nodePath, itempos);
                            return true;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Undoes the row made for a drop and fails with the not-exposed message. With no view
        /// model, no row index or no node path, it returns false without a message.
        /// </summary>
        static bool RemoveVarAlreadyCreated(VarAcessType eAccessType, MMViewModel viewModel,
            string sSubNodePath, Int32 itemPos, ref bool bShowedMessage)
        {
            if (viewModel == null || itemPos == -1 || string.IsNullOrEmpty(sSubNodePath))
            {
                return false;
            }

            if (eAccessType == VarAcessType.EqualTo)
            {
                string sTypePath = "@main.Input.EQVARTYPE";
                viewModel.ExpandDataPathAndSet(sTypePath, "value", null);
            }
            else
            {
                viewModel.DeleteChild(sSubNodePath, itemPos);
            }
            viewModel.ResolvedCxsProvider.UpdateDataCache();
            
            return ShowNotExposedMessage(viewModel, ref bShowedMessage);
        }

        /// <summary>
        /// Shows the not-exposed message only while the shared flag is still clear, then sets it.
        /// It always returns false, so callers can return its result directly.
        /// </summary>
        static bool ShowNotExposedMessage(MMViewModel viewModel, ref bool showedMessage)
        {
            if (!showedMessage)
            {
                NotExposedMessage(viewModel);
                showedMessage = true;
            }
            return false;
        }

        /// <summary>
        /// Reads the current value behind an existing access row. Row text "#12" or "12" selects
        /// row 12. The row's stored type picks the object prefix and the kind sent to
        /// SMMatchAccessVarToIOVar with the 1-based row. The reply, with '-' written as '_', names
        /// the input node read at prefix + variable + ".Input." + reply. Unreadable rows, empty
        /// types or a null reply give null.
        /// </summary>
        static public string GetCurrentValue(MMViewModel viewModel, string sRowNum, VarAcessType eAccessType)
        {
            // Indexed by the integer value of eAccessType, like VARIABLE_FVN in CreateChildObject.
            string[] VARIABLE_TYPE = { "FVN_VARTYPE", "VARY_VARTYPE", "VARY_VARTYPE", "EQVARTYPE", "FVN-VARTYPE", "FVC-VARIABLE" };
            Int32 rowNum = -1;
            if (sRowNum == null)
            {
                return null;
            }
            var row = sRowNum;
            int len = sRowNum.IndexOf("#");
            // When the row text has a "#", the number after it is read. For
            // example, "#12" gives row 12.
            if (len != -1 && int.TryParse(sRowNum.Substring(len + 1), out int rowFromTag))
            {
                rowNum = rowFromTag;
            }
            else if (int.TryParse(sRowNum, out int dummy))
            {
                // A plain number is also accepted and turned into the "#N" form used in paths;
                // "-1" counts as no row.
                rowNum = dummy;
                if (rowNum != -1)
                {
                    row = "#" + dummy.ToString();
                }
            }
            if (rowNum == -1)
            {
                return null;
            }

            Boolean? flowsheet = viewModel.ExpandDataPath("@main")?.Contains(".Unit Procedures.");
            string aplId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "type"));
            string strAmspName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main", "display_name"));
            if (flowsheet == true)
            {
                aplId = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main.@parent.@parent", "type"));
                strAmspName = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet("@main.@parent.@parent", "display_name"));
            }
            string sObjType = null;
            string sApplId = null;
            string sVariable = null;
            string sFvnVarTypePath = "@main.Input." + VARIABLE_TYPE[(Int32)eAccessType];
            // Inside a flowsheet, the type list sits under an ".@id" child and the accessing
            // object is two levels up.
            if (flowsheet == true)
            {
                sFvnVarTypePath += ".@id";
            }
            // The row's stored type; an empty value means the row has no access set up.
            string fvnVarType = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sFvnVarTypePath + "." + row, "value", null));
            if (string.IsNullOrEmpty(fvnVarType))
            {
                return null;
            }
            if (string.Compare(fvnVarType, "BLOCK-VAR", true) == 0)
            {
                sObjType = sBlock;
                sApplId = "BLOCKS";
            }
            else if (string.Compare(fvnVarType, "REACT-VAR", true) == 0)
            {
                sObjType = sReactions;
                sApplId = "REACTIONS";
            }
            else if (string.Compare(fvnVarType, "BALANCE-VAR", true) == 0)
            {
                sObjType = sBalance;
                sApplId = "BALANCE";
            }
            else if (string.Compare(fvnVarType, "UTILITY", true) == 0)
            {
                sObjType = sUtility;
                sApplId = "UTILITY";
            }
            else if (string.Compare(fvnVarType, "MEAS-VAR", true) == 0)
            {
                sObjType = sMeasurement;
                sApplId = "MEASUREMENT";
            }
            else if (string.Compare(fvnVarType, "PRESR-VAR", true) == 0)
            {
                sObjType = sPresrelief;
                sApplId = "PRESSURE-RELIEF";
            }
            else if (string.Compare(fvnVarType, "STREAM-COST", true) == 0)
            {
                sObjType = sStreamPrice;
                sApplId = "STREAM-PRICE";
            }
            else if (string.Compare(fvnVarType, "STREAM-VAR", true) == 0 || string.Compare(fvnVarType, "SUBSATTR-VAR", true) == 0 ||
                string.Compare(fvnVarType, "COMPATTR-VAR", true) == 0 || string.Compare(fvnVarType, "HEAT-TEMP", true) == 0 ||
                string.Compare(fvnVarType, "HEAT-DUTY", true) == 0 || string.Compare(fvnVarType, "HEAT-TEND", true) == 0)
            {
                // All stream-based types share the streams prefix and the STREAM kind.
                sObjType = sStreams;
                sApplId = "STREAM";
                sVariable = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sFvnVarTypePath + "." + row, "value", null));
            }

            string sBlkStrSens = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sFvnVarTypePath + "." + row, "value", null));
            if (string.IsNullOrEmpty(sBlkStrSens))
            {
                return null;
            }

            sVariable = CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sFvnVarTypePath + "." + row, "value", null));
            if (string.IsNullOrEmpty(sVariable))
            {
                return null;
            }

            // The row is sent 1-based.
            rowNum += 1;
            var invokeActionResult = viewModel.InvokeAction("Top.appModelV8.Custom Actions", "SMMatchAccessVarToIOVar", true, new object[5]
            {
            aplId, strAmspName,sApplId, rowNum,(Int32)eAccessType
            });
            if (invokeActionResult != null)
            {
                string accesVarVal = (invokeActionResult.Result).ToString();
                accesVarVal = accesVarVal.Replace("-", "_");
                // Nested ids get "Data.Blocks." back between levels, so "H1.B2" becomes
                // "H1.Data.Blocks.B2" before the path is assembled.
                sVariable = sVariable.Replace(".", ".Data.Blocks.");
                string sPath = sObjType + sVariable + InputSegmentInPath + accesVarVal;
                return CxsConverter.ValueToString(viewModel.ExpandDataPathAndGet(sPath, "value", null));
            }

            return null;
        }
    }
}
