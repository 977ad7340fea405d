/*
 * Runs tray rating and default-value calculations for one column tray section through the
 * inherited engine calls. It also turns the engine's per-tray message codes into user messages.
 * CallEngineTrayRating runs Update, analyses the result and hands it to PulbishEngineMessages.
 * That method gathers messages into dictionaries, adds close-to-limit and downcomer-area warnings,
 * forwards everything to _CAMessagesManager and publishes only at the end. CallEngineToGetDefault
 * picks a base stage and gets engine defaults; in sizing mode it reruns on the most flooded tray,
 * and it can reconcile the result with a balanced downcomer layout. The host application type read
 * in the constructor and the cached singular and plural tray-or-stage words are shared by the
 * messages built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using ResourceHelper = BelneLia.ColumnAnalysis.UserInterfaces.Properties.ResourceHelper;
using TrayRatingResources = BelneLia.ColumnAnalysis.UserInterfaces.Properties.TrayRatingResources;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Class: CAttpsrTrayRatingWrapper
    /// </summary>
    public class CAttpsrTrayRatingWrapper : CAAttpsrTrayWrapper
    {
        #region Private Fields

        /// <summary>
        /// Cache for the singular tray-or-stage word. It stays empty until MessageTray fills it on
        /// a read made while a container is present.
        /// </summary>
        private string _MessageTray = string.Empty;

        /// <summary>
        /// Defaults to LanroVex. The constructor overwrites it only when the container yields host
        /// info, so without a container "Stage" wording is used.
        /// </summary>
        private ApplicationType _ApplicationType { get; } = ApplicationType.LanroVex;

        /// <summary>
        /// Returns the singular word placed before a stage number in messages. RensaVex as
        /// _ApplicationType gives Resources.Message_Tray; any other type gives
        /// Resources.Message_Stage. With a null container nothing is cached and an empty string
        /// comes back, so an expression such as MessageTray + " {0}" yields just " {0}".
        /// </summary>
        private string MessageTray
        {
            get
            {
                // Caches the first non-empty resource string, so later reads skip the resource
                // lookup.
                if (string.IsNullOrEmpty(_MessageTray) && _unityContainer != null)
                {
                    if (_ApplicationType == ApplicationType.RensaVex)
                    {
                        _MessageTray = Resources.Message_Tray;
                    }
                    else
                    {
                        _MessageTray = Resources.Message_Stage;
                    }
                }

                return _MessageTray;
            }
        }

        /// <summary>
        /// Cache for the plural word, used when one engine message applies to more than one tray.
        /// </summary>
        private string _MessageTrays = string.Empty;

        /// <summary>
        /// Returns the plural word for messages that cover several trays. Unlike MessageTray it
        /// does not read _ApplicationType. Instead it resolves IHostApplicationInfo from the
        /// container on each read until a value is cached. A null info object, or any host other
        /// than RensaVex, yields Resources.Message_Stages.
        /// </summary>
        private string MessageTrays
        {
            get
            {
                if (string.IsNullOrEmpty(_MessageTrays) && _unityContainer != null)
                {
                    var hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
                    if (hostApplicationInfo != null && hostApplicationInfo.HostApplicationType == ApplicationType.RensaVex)
                    {
                        _MessageTrays = Resources.Message_Trays;
                    }
                    else
                    {
                        _MessageTrays = Resources.Message_Stages;
                    }
                }

                return _MessageTrays;
            }
        }

        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CAttpsrTrayRatingWrapper"/> class.
        /// </summary>
        /// <param name="caMessagesManager">The message provider.</param>
        /// <param name="unityContainer">The Unity container.</param>
        public CAttpsrTrayRatingWrapper(CAMessagesManager caMessagesManager, IUnityContainer unityContainer)
            : base(caMessagesManager, unityContainer)
        {
            // Reads the host application type once, at construction. _ApplicationType then chooses
            // the singular message wording and is copied onto the CAMessage objects built in this
            // class. If the container returns no host info, the LanroVex default stays.
            if (unityContainer != null)
            {
                var hostApplicationInfo = _unityContainer.Resolve<IHostApplicationInfo>();
                if (hostApplicationInfo != null)
                {
                    _ApplicationType = hostApplicationInfo.HostApplicationType;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Engine Call from ColumnAnalysis UserInterface, SecrPmmn2TrayRating
        /// </summary>
        /// <param name="colSection">Section definition</param>
        /// <param name="columnData">Column internals definition</param>
        /// <param name="calculateCurve">Indicate if curve needs be calculated.</param>
        /// <returns>Result</returns>
        public TraySectionResultData CallEngineTrayRating(CATraySectionData colSection, ColumnInternalsData columnData, CAOption colSetting, int startStage, int endStage, bool calculateCurve, string sConfigOption, string sectionKey)
        {
            // Without both inputs there is nothing to rate: null is returned and no messages are
            // published.
            if (colSection == null || columnData == null)
            {
                return null;
            }

            // Update is the inherited engine run; colSetting, the stage range and calculateCurve
            // pass straight through. The next lines dereference the result, so Update must return
            // an object.
            TraySectionResultData secrResult = Update(colSection, columnData, colSetting, startStage, endStage, calculateCurve);
            // Summary analysis runs before weeping analysis on the same result object. The weeping
            // pass gets the column's own stage range and numbering direction, not the requested
            // startStage and endStage.
            secrResult.AnalyzeSummaryData();
            secrResult.AnalyzeWeeping(columnData.StartStageNumber, columnData.EndStageNumber, columnData.IsTopDownNumbering);
            // Records on the result whether curve data was requested for this run.
            secrResult.ContainsPlotData = calculateCurve;

            // Messages are built from the finished result, so this call must stay after the
            // analysis calls. It also publishes to the message manager under sConfigOption and
            // sectionKey.
            PulbishEngineMessages(columnData, colSection, secrResult, sConfigOption, sectionKey);

            return secrResult;
        }

        /// <summary>
        /// Computes default geometry for a tray section. It finds a base stage and asks the engine
        /// for defaults. In Sizing mode it writes them into colSection and reruns rating to
        /// retarget the most flooded tray. It then fills weir, swept-back, balancing or cap/valve
        /// defaults. Returns null when an input is null or the engine gives no defaults.
        /// </summary>
        public CASectionDefaultValue CallEngineToGetDefault(CATraySectionData colSection, ColumnInternalsData columnData, bool ensureDowncomerBalanced = false)
        {
            if (colSection == null || columnData == null)
            {
                return null;
            }

            CASectionDefaultValue defaultVals = null;
            try
            {
                // Call type 1 selects the base-stage default calculation. It becomes 2 (sizing)
                // before the possible second engine call.
                var callType = 1;
                var startStage = colSection.StartStage.Value;
                var endStage = colSection.EndingStage.Value;
                // Yields a 1-based stage number between the section's start and end stages. It is
                // used to pick the stage and later to compare with the most flooded tray.
                var stageNumber = columnData.GetBaseStageForSizing(startStage, endStage, callType);

                // Stages is indexed from zero, so stage number n sits at n - 1. A stage number of
                // 0 would throw here; the catch below then discards the exception and null is
                // returned.
                var stage = columnData.Stages[stageNumber - 1];
                defaultVals = GetDefaultValue(colSection, stage, callType);
                if (defaultVals == null)
                {
                    return null;
                }

                // Only sizing mode feeds the defaults back into the section before the remaining
                // steps.
                if (colSection.CalculationMode == CalculationMode.Sizing)
                {
                    // Writes the engine defaults into each field of colSection the user has not
                    // marked as input. The rating run that follows therefore uses the sized
                    // geometry.
                    UpdateTraySectionData(defaultVals, colSection);

                    // for MD tray it required rating
                    var firstTraySecrResult = Update(colSection, columnData, null, startStage, endStage, false);

                    // Max%Flood on a specific jet flood limit
                    callType = 2; // Sizing
                    // Rating pass with no options and no curve. Its result is used only to find
                    // the tray with the highest jet flood.
                    var trayNumWidthMaxJetFlood = firstTraySecrResult.FindTrayNumberWidthMaxJetFlood();
                    // The sizing is redone on another tray only when the worst tray is not the
                    // base stage and its flood exceeds the design target. Example: base stage 5,
                    // worst tray 9 at 92 percent against an 80 percent design value calls
                    // GetDefaultValue again on stage 9. At 78 percent the first defaults are kept.
                    if (trayNumWidthMaxJetFlood != stageNumber && firstTraySecrResult.MaximumPercentJetFlood.Value > firstTraySecrResult.PercentJetFloodForDesign.Value)
                    {
                        // set to large flood tray as the new base tray.
                        var stageNumWithMaxJetFlood = columnData.Stages[trayNumWidthMaxJetFlood - 1];

                        // run attp again to do the sizing calculation
                        defaultVals = GetDefaultValue(colSection, stageNumWithMaxJetFlood, callType);
                    }
                }

                #region Set Other Properties

                // Other-property defaults are filled only when DowncomerArrangement is zero or at
                // least 99999999; any other value skips this whole block.
                if (colSection.DowncomerArrangement.Value == 0 || colSection.DowncomerArrangement.Value >= 99999999)
                {
                    // Custom trays get no weir, swept-back, balancing or cap/valve defaults.
                    if (colSection.InternalType != InternalsTypeEnum.CustomTray)
                    {
                        // default to bubbling area
                        CalculateWeirLengthDefault(colSection, defaultVals);

                        // Uses stage, the original base stage, even when the sizing step moved the
                        // defaults to the most flooded tray.
                        CalcuateSweptBackAndPicket(colSection, stage, defaultVals);

                        // Balancing applies only when the caller asks for it, the mode is not
                        // Rating and there is more than one pass. Otherwise cap/valve density
                        // defaults are computed instead, so the two paths never both run.
                        if (ensureDowncomerBalanced && colSection.CalculationMode != CalculationMode.Rating && defaultVals.NumberofPasses.Value > 1)
                        {
                            // BalanceDowncomer is given the current defaults. Its result is
                            // wrapped in CABalancedDCInputData so it can be compared with the
                            // user's input dimensions.
                            var balancedInputData = new CABalancedDCInputData(BalanceDowncomer(colSection, columnData, defaultVals));

                            // need refresh tray default value with engine return value
                            if (NeedRefreshWithBalancedValue(colSection, balancedInputData))
                            {
                                // The balanced dimensions overwrite the defaults only when no
                                // user-entered dimension conflicts with them.
                                UpdateTrayDefaultWithBalancedDimension(defaultVals, balancedInputData);
                            }
                        }
                        else
                        {
                            // Reached for single-pass sections, for Rating mode, or when balancing
                            // was not requested.
                            CaculateCapValvetDensityForDefault(colSection, columnData, defaultVals);
                        }
                    }
                }

                #endregion

                // Pressure Drop
                if (colSection.CalculationMode == CalculationMode.Rating)
                {
                    // Runs last, so it acts on the defaults after all earlier adjustments.
                    ClearFlowDependentDefault(colSection, defaultVals);
                }
            }
            catch
            {
            }
            // Also reached after an exception, which the empty catch discards. A failure in a
            // later step therefore returns the defaults computed so far rather than null.
            return defaultVals;
        }


        /// <summary>
        /// NEED_REFRESH_WITH_BALANCED_VALUE
        /// </summary>
        /// <param name="colSection"></param>
        /// <param name="balancedInputData"></param>
        /// <returns></returns>
        private static bool NeedRefreshWithBalancedValue(CATraySectionData colSection, CABalancedDCInputData balancedInputData)
        {
            // Decides whether the balanced downcomer dimensions may replace the defaults. The
            // result starts true. It becomes false as soon as any user-entered width, weir length
            // or off-center distance differs from its balanced counterpart, as judged by
            // IsDoubleEqual with the 0.001 tolerance. Values the user left open are never
            // compared.
            var bNeed = true;

            // Tray layout is:         bDowncomerBalanceBasisChoice    =
            //         SideDowncomerTrays/CenterDowncomer       0
            //       CenterDowncomer/SideDowncomerTrays       1
            //       CenterDowncomer/SideDowncomerTrays/OffCenterDowncomers       2
            var diffenrce = 0.001;
            // Basis 0 uses downcomer element 0 and weir element 0 as the reference. The remaining
            // dimensions are compared only if one of these reference dimensions was entered by the
            // user.
            if (colSection.BalanceDowncomerBasisIndex.Value == 0)
            {
                // If none of the basis dimensions is user input, bNeed becomes false and the
                // balanced values are not applied.
                if (colSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input || colSection.Downcomers[0].BottomWidth.VariableStatus == VariableStatusEnum.Input || colSection.Weirs[0].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    // Each check compares only when the section value has Input status. The weir
                    // checks pair Weirs[1] with CenterWeirLength, Weirs[2] with
                    // Inside_OffCenterWeirLength and Weirs[3] with Outside_OffCenterWeirLength.
                    if (colSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[1].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[1].TopWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[1].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[1].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[1].BottomWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[2].TopWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[2].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[2].BottomWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[1].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.CenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[1].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Inside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[2].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Outside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[3].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    // Downcomers[2] must be an OffCenterDowncomer in both objects; the direct cast
                    // throws InvalidCastException otherwise.
                    if (((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && !((OffCenterDowncomer)balancedInputData.Downcomers[2]).OffCenterDistanceToTrayCenter.Value.IsDoubleEqual(((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value, diffenrce))
                    {
                        return false;
                    }
                }
                else
                {
                    bNeed = false;
                }
            }
            else if (colSection.BalanceDowncomerBasisIndex.Value == 1)
            {
                // Basis 1 mirrors basis 0 with element 1 as the reference: Downcomers[1] or
                // Weirs[1] must be user input. Weirs[0] is then compared with SideWeirLength
                // instead of the center length.
                if (colSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input || colSection.Downcomers[1].BottomWidth.VariableStatus == VariableStatusEnum.Input || colSection.Weirs[1].Width.VariableStatus == VariableStatusEnum.Input)
                {
                    if (colSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[0].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[0].TopWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[0].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[0].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[0].BottomWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[2].TopWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Downcomers[2].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[2].BottomWidth.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[0].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.SideWeirLength.Value.IsDoubleEqual(colSection.Weirs[0].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Inside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[2].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    if (colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Outside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[3].Width.Value, diffenrce))
                    {
                        return false;
                    }

                    if (((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && !((OffCenterDowncomer)balancedInputData.Downcomers[2]).OffCenterDistanceToTrayCenter.Value.IsDoubleEqual(((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value, diffenrce))
                    {
                        return false;
                    }
                }
                else
                {
                    bNeed = false;
                }
            }
            else
            {
                // Any other basis index has no reference dimension. Every user-input downcomer
                // width, every weir length and the off-center distance are compared, and bNeed
                // stays true when all of them match.
                if (colSection.Downcomers[0].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[0].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[0].TopWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Downcomers[0].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[0].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[0].BottomWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Downcomers[1].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[1].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[1].TopWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Downcomers[1].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[1].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[1].BottomWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Downcomers[2].TopWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].TopWidth.Value.IsDoubleEqual(colSection.Downcomers[2].TopWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Downcomers[2].BottomWidth.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Downcomers[2].BottomWidth.Value.IsDoubleEqual(colSection.Downcomers[2].BottomWidth.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Weirs[0].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.SideWeirLength.Value.IsDoubleEqual(colSection.Weirs[0].Width.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Weirs[1].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.CenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[1].Width.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Weirs[2].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Inside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[2].Width.Value, diffenrce))
                {
                    return false;
                }

                if (colSection.Weirs[3].Width.VariableStatus == VariableStatusEnum.Input && !balancedInputData.Outside_OffCenterWeirLength.Value.IsDoubleEqual(colSection.Weirs[3].Width.Value, diffenrce))
                {
                    return false;
                }
                if (((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.VariableStatus == VariableStatusEnum.Input && !((OffCenterDowncomer)balancedInputData.Downcomers[2]).OffCenterDistanceToTrayCenter.Value.IsDoubleEqual(((OffCenterDowncomer)colSection.Downcomers[2]).OffCenterDistanceToTrayCenter.Value, diffenrce))
                {
                    return false;
                }
            }

            // True lets the caller overwrite the defaults with the balanced dimensions.
            return bNeed;
        }

        /// <summary>
        /// Engine Call from ColumnAnalysis UserInterface, Balance Downcomer, don't touch CaMessages
        /// </summary>
        /// <param name="colSection">Section definition</param>
        /// <param name="columnData">Column internals definition</param>
        /// <returns>Result</returns>
        public CABalancedData CallEngineToGetBalanceDowncomerValues(CATraySectionData colSection, ColumnInternalsData columnData)
        {
            if (colSection == null || columnData == null)
            {
                return null;
            }

            // Passes null in place of default values, whereas CallEngineToGetDefault passes its
            // computed defaults.
            return BalanceDowncomer(colSection, columnData, null);
        }

        /// <summary>
        /// UpdateTraySectionDataWithDefaultVals
        /// </summary>
        /// <param name="defaultVals"></param>
        /// <param name="colSection"></param>
        private void UpdateTraySectionData(CASectionDefaultValue defaultVals, CATraySectionData colSection)
        {
            // Engine defaults are copied only when the default diameter lies in (0, 100]; a zero,
            // negative or larger diameter leaves colSection untouched. Within that range a field
            // is overwritten only if its VariableStatus is not Input, so user entries survive.
            if (defaultVals.Diameter.Value > 0 && defaultVals.Diameter.Value <= 100)
            {
                var numberOfPasses = defaultVals.NumberofPasses.Value;

                if (colSection.Diameter.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.Diameter.Value = defaultVals.Diameter.Value;
                }

                if (colSection.NumberofPasses.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.NumberofPasses.Value = numberOfPasses;
                }

                if (colSection.TraySpacing.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.TraySpacing.Value = defaultVals.TraySpacing.Value;
                }

                if (colSection.Downcomers[0].TopWidth.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.Downcomers[0].TopWidth.Value = defaultVals.Downcomers[0].TopWidth.Value;
                }

                if (colSection.Downcomers[0].BottomWidth.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.Downcomers[0].BottomWidth.Value = defaultVals.Downcomers[0].TopWidth.Value;
                }

                if (colSection.Downcomers[0].Clearence.VariableStatus != VariableStatusEnum.Input)
                {
                    colSection.Downcomers[0].Clearence.Value = defaultVals.Downcomers[0].Clearence.Value;
                }

                // Downcomer element 1 is filled for 2- and 4-pass trays, and element 2 for 3- and
                // 4-pass trays. Any other pass count gets only element 0.
                if (numberOfPasses == 2 || numberOfPasses == 4)
                {
                    if (colSection.Downcomers[1].TopWidth.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[1].TopWidth.Value = defaultVals.Downcomers[1].TopWidth.Value;
                    }

                    if (colSection.Downcomers[1].BottomWidth.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[1].BottomWidth.Value = defaultVals.Downcomers[1].TopWidth.Value;
                    }

                    if (colSection.Downcomers[1].Clearence.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[1].Clearence.Value = defaultVals.Downcomers[1].Clearence.Value;
                    }
                }

                if (numberOfPasses == 3 || numberOfPasses == 4)
                {
                    if (colSection.Downcomers[2].TopWidth.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[2].TopWidth.Value = defaultVals.Downcomers[2].TopWidth.Value;
                    }

                    if (colSection.Downcomers[2].BottomWidth.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[2].BottomWidth.Value = defaultVals.Downcomers[2].TopWidth.Value;
                    }

                    // The as-cast gives null when element 2 is not an OffCenterDowncomer, and the
                    // property access would then throw. 3- and 4-pass sections therefore need that
                    // type at index 2.
                    if ((colSection.Downcomers[2] as OffCenterDowncomer).OffCenterDistanceToTrayCenter.VariableStatus != VariableStatusEnum.Input)
                    {
                        (colSection.Downcomers[2] as OffCenterDowncomer).OffCenterDistanceToTrayCenter.Value = defaultVals.Downcomers[2].OffCenterDistanceToTrayCenter.Value;
                    }

                    if (colSection.Downcomers[2].Clearence.VariableStatus != VariableStatusEnum.Input)
                    {
                        colSection.Downcomers[2].Clearence.Value = defaultVals.Downcomers[2].Clearence.Value;
                    }
                }

                // Sieve trays also get a hole specification, but only in Sizing mode.
                if (colSection is CASieveTraySectionData)
                {
                    var trayLayout = (colSection as CASieveTraySectionData).TrayLayout;
                    // With HoleAreaNumberSpec 2 the number of holes is copied; with any other spec
                    // the hole-area-to-active-area fraction is copied. Unlike the fields above,
                    // the property object itself is assigned rather than its Value. defaultVals
                    // must be a CASieveSectionDefaultValue for the cast to succeed.
                    if (trayLayout.HoleAreaNumberSpec == 2 && trayLayout.NumberOfHoles.VariableStatus != VariableStatusEnum.Input && colSection.CalculationMode == CalculationMode.Sizing)
                    {
                        trayLayout.NumberOfHoles = ((CASieveSectionDefaultValue)defaultVals).NumberOfHoles;
                    }
                    else
                    {
                        if (trayLayout.HoleAreaNumberSpec != 2 && trayLayout.HoleAreaToActiveAreaFraction.VariableStatus != VariableStatusEnum.Input && colSection.CalculationMode == CalculationMode.Sizing)
                        {
                            trayLayout.HoleAreaToActiveAreaFraction = ((CASieveSectionDefaultValue)defaultVals).HoleAreaToActiveAreaFraction;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Throws CAErrorException when the default downcomer top widths do not fit within the
        /// section diameter. Nothing is checked when defaultVals is null or the pass count is not
        /// 2, 3 or 4.
        /// </summary>
        private void CheckDowncomerWdidth(CATraySectionData colSection, ColumnInternalsData columnData, CASectionDefaultValue defaultVals)
        {
            var errorMessage = string.Format("Total Downcomer width cannot exceed diameter. Please check Diameter and specify a larger one.");


            if (defaultVals != null && colSection.NumberofPasses.Value == 2)
            {
                // Two passes: twice the outer width plus the center width. Example: outer 0.2,
                // center 0.3 and diameter 0.7 give 0.4 + 0.3 = 0.7, which is not below 0.7, so it
                // throws.
                if (defaultVals.Downcomers[0].TopWidth.Value * 2 + defaultVals.Downcomers[1].TopWidth.Value >= colSection.Diameter.Value)
                {
                    throw new CAErrorException(errorMessage);
                }
            }
            else if (defaultVals != null && colSection.NumberofPasses.Value == 3)
            {
                // Three passes: one outer width plus element 2 must stay below half the diameter.
                // Example: 0.2 + 0.25 against a diameter of 1.0 passes, since 0.45 < 0.5.
                if (defaultVals.Downcomers[0].TopWidth.Value + defaultVals.Downcomers[2].TopWidth.Value >= 0.5 * colSection.Diameter.Value)
                {
                    throw new CAErrorException(errorMessage);
                }
            }
            else if (defaultVals != null && colSection.NumberofPasses.Value == 4)
            {
                // Four passes: one outer width, half the center width and element 2 must together
                // stay below the full diameter. Example: 0.2 + 0.15 + 0.3 = 0.65 against a
                // diameter of 1.0 passes.
                if ((defaultVals.Downcomers[0].TopWidth.Value + 0.5 * defaultVals.Downcomers[1].TopWidth.Value + defaultVals.Downcomers[2].TopWidth.Value) >= colSection.Diameter.Value)
                {
                    throw new CAErrorException(errorMessage);
                }
            }
        }

        #endregion Public Methods

        #region Message

        /// <summary>
        /// Turns the engine's per-tray message codes into manager messages in two passes, then adds
        /// close-to-limit and downcomer-area warnings and publishes. Tray-type messages yield one
        /// entry per tray plus one combined entry per message key that lists every reporting tray.
        /// Other types yield one entry per key, taken from the first tray that reported it.
        /// </summary>
        internal void PulbishEngineMessages(ColumnInternalsData columnData, CATraySectionData traySectionData, TraySectionResultData secrResult, string sConfigOption, string sectionKey)
        {
            // Maps a key to its display text, stage list and engine message. Each entry here
            // becomes one CAMessage in SetMessageToCAManger.
            var messagesToMessageManager = new Dictionary<string, Tuple<string, List<int>, EngineMessage>>();
            // Holds the keys of per-tray entries with their stage number. SetMessageToCAManger
            // uses membership here to send a single stage instead of a stage list.
            var trayMessagesToMessageManager = new Dictionary<string, int>();
            // Per message key: each stage that reported it, and the first engine message seen for
            // it.
            var multiTrayMessages = new Dictionary<string, Tuple<List<int>, EngineMessage>>();
            // Per message key: the message used for the combined entry. Each later tray's message
            // overwrites the earlier one, and it may be swapped for a _Multiple variant.
            var multiTrayPossibleMessages = new Dictionary<string, EngineMessage>();

            // Trays are visited in the order DiagramSectionData lists them, and each tray's
            // messages in slot order. That order decides which tray supplies a non-tray message
            // and which stage comes first in a combined entry.
            foreach (var diagramTray in secrResult.DiagramSectionData.Trays)
            {
                for (var i = 0; i < diagramTray.ReturnData.Messages.Count; i++)
                {
                    var messageCode = diagramTray.ReturnData.Messages[i];
                    // Slot numbers are 1-based positions in the tray's Messages list. Together
                    // with the code they form the key; for example, slot 3 with code 12 gives
                    // Message3_12.
                    var messageNumberInEngine = i + 1;

                    // Codes above 99999 are skipped.
                    if (messageCode <= 99999)
                    {
                        var messageResourceKeySuffix = $"Message{messageNumberInEngine}_{messageCode}";

                        // The lookup uses both slot and code. A null result means no resource
                        // matches, and the code is ignored.
                        var clonedEngineMessage = ResourceHelper.GeTrayEngineMessage(messageNumberInEngine, messageCode);

                        if (clonedEngineMessage != null)
                        {
                            // Only Tray-type messages are tracked per stage; other types go
                            // straight to the shared entry below.
                            if (clonedEngineMessage.MessageType == EngineTrayMessageType.Tray)
                            {
                                //record all tray message information
                                if (!multiTrayMessages.ContainsKey(messageResourceKeySuffix))
                                {
                                    // The first sighting of a key creates its stage list; later
                                    // trays only append to it.
                                    multiTrayMessages.Add(messageResourceKeySuffix, new Tuple<List<int>, EngineMessage>(new List<int>(), clonedEngineMessage));
                                }

                                multiTrayMessages[messageResourceKeySuffix].Item1.Add(diagramTray.StageNumber);
                                multiTrayPossibleMessages[messageResourceKeySuffix] = clonedEngineMessage;

                                // key = mxresourcekey_trayNumber
                                messageResourceKeySuffix = messageResourceKeySuffix + "_" + diagramTray.StageNumber;
                                // The per-tray key gets the stage appended, so stage 7 gives
                                // Message3_12_7. Add throws ArgumentException on a repeated key,
                                // so a stage number may appear only once among the trays.
                                trayMessagesToMessageManager.Add(messageResourceKeySuffix, diagramTray.StageNumber);
                            }

                            //fill message data which will be sent to CA message manager.
                            if (!messagesToMessageManager.ContainsKey(messageResourceKeySuffix))
                            {
                                // Non-tray messages arrive here with the bare key, so only the
                                // first tray that reports one is kept. Tray messages arrive with
                                // their per-tray key.
                                var sourceData = new List<CARealVariable>();
                                // Fills sourceData with the values the text refers to. Returns the
                                // text with its tray placeholder replaced by the singular wording.
                                var message = SetEngineMessageWithData(secrResult, clonedEngineMessage, diagramTray.StageNumber, MessageTray + " {0}", sourceData);
                                var stageNumbers = new List<int>();
                                stageNumbers.Add(diagramTray.StageNumber);

                                // Keys missing from TrayMessageTypeMap are dropped, which keeps
                                // the type lookup in SetMessageToCAManger from failing.
                                if (CAMessageHelper.TrayMessageTypeMap.ContainsKey(clonedEngineMessage.MessageResourceKey))
                                {
                                    clonedEngineMessage.SourceRealData = sourceData;
                                    messagesToMessageManager.Add(messageResourceKeySuffix, new Tuple<string, List<int>, EngineMessage>(message, stageNumbers, clonedEngineMessage));
                                }
                            }
                        }
                    }
                }
            }

            // Second pass: one combined entry per tray-type key. It is stored under the bare key,
            // so SetMessageToCAManger treats it as a multi-stage message.
            foreach (var multiTrayMessage in multiTrayMessages)
            {
                var root = multiTrayMessage.Key;
                // Each key in multiTrayMessages was also written to multiTrayPossibleMessages, so
                // this check holds for every entry.
                if (multiTrayPossibleMessages.ContainsKey(root))
                {
                    var messageResourceKey = multiTrayMessage.Value.Item2.MessageResourceKey;

                    // The singular word is the default. It is switched to the plural word below
                    // when more than one stage reported this key.
                    var trayStringToDisplay = MessageTray + " ";
                    // When several trays share a message, a clone gets the _Multiple resource key,
                    // its text from TrayRatingResources and the plural word. A single tray keeps
                    // the singular word and the original text.
                    if (multiTrayMessage.Value.Item1.Count > 1)
                    {
                        trayStringToDisplay = MessageTrays + " ";

                        var cloneMessage = multiTrayPossibleMessages[root].Clone() as EngineMessage;
                        cloneMessage.MessageResourceKey = cloneMessage.MessageResourceKey + "_Multiple";
                        cloneMessage.Message = TrayRatingResources.ResourceManager.GetString(cloneMessage.MessageResourceKey);
                        multiTrayPossibleMessages[root] = cloneMessage;
                    }

                    var stageNumbers = new List<int>();
                    // Copies the stage list, so the entry does not share the list held in
                    // multiTrayMessages.
                    for (var i = 0; i < multiTrayMessage.Value.Item1.Count; i++)
                    {
                        stageNumbers.Add(multiTrayMessage.Value.Item1[i]);
                    }

                    // The type map is keyed without the _Multiple suffix, so singular and combined
                    // keys are both checked against the base key.
                    if (CAMessageHelper.TrayMessageTypeMap.ContainsKey(messageResourceKey.Replace("_Multiple", "")))
                    {
                        var sourceData = new List<CARealVariable>();
                        // The first reporting stage stands in as the tray number for any per-tray
                        // value the text needs.
                        var message = SetEngineMessageWithData(secrResult, multiTrayPossibleMessages[root], multiTrayMessage.Value.Item1[0], trayStringToDisplay + "{0}", sourceData);
                        multiTrayPossibleMessages[root].SourceRealData = sourceData;
                        // Stored under the bare key, which is absent from
                        // trayMessagesToMessageManager, so it is sent with the full stage list.
                        messagesToMessageManager.Add(multiTrayMessage.Key, new Tuple<string, List<int>, EngineMessage>(message, stageNumbers, multiTrayPossibleMessages[root]));
                    }
                }
            }

            // These helpers add their messages straight to the manager, so those messages are
            // queued before the engine messages collected above.
            HandleCloseToLimitMessage(secrResult, columnData, sConfigOption, sectionKey);
            HandleDowncomerAreaMessage(secrResult, traySectionData, columnData, sConfigOption, sectionKey);
            SetMessageToCAManger(messagesToMessageManager, trayMessagesToMessageManager, columnData, secrResult, sConfigOption, sectionKey);

            // Publishing comes last, so every message added above for this configuration and
            // section goes out in one call.
            _CAMessagesManager.PublishMessage(sConfigOption, sectionKey);
        }

        /// <summary>
        /// WraperProcedure
        /// </summary>
        /// <param name="messagesToMessageManager"></param>
        /// <param name="trayMessagesToMessageManager"></param>
        /// <param name="columnData"></param>
        /// <param name="secrResult"></param>
        /// <param name="sConfigOption"></param>
        /// <param name="sectionKey"></param>
        private void SetMessageToCAManger(Dictionary<string, Tuple<string, List<int>, EngineMessage>> messagesToMessageManager, Dictionary<string, int> trayMessagesToMessageManager, ColumnInternalsData columnData, TraySectionResultData secrResult, string sConfigOption, string sectionKey)
        {
            // Builds one CAMessage per collected entry. Entries whose key is in
            // trayMessagesToMessageManager carry that single stage. The rest get stage 99999999
            // and carry their stages in StageNumbers instead.
            foreach (var engineMessage in messagesToMessageManager)
            {
                // The _Multiple suffix is stripped because the type map holds base keys. Each
                // entry was added only after its base key was found, so this lookup succeeds.
                var mType = CAMessageHelper.TrayMessageTypeMap[engineMessage.Value.Item3.MessageResourceKey.Replace("_Multiple", "")];
                if (trayMessagesToMessageManager.ContainsKey(engineMessage.Key))
                {
                    var message = new CAMessage(sConfigOption, sectionKey, mType, MessageCatalog.Engine, engineMessage.Value.Item1, trayMessagesToMessageManager[engineMessage.Key]);
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = SimulatorDataProvider;
                    message.SourceRealData = engineMessage.Value.Item3.SourceRealData;
                    // Downcomer-type messages hide the tray number; every other type shows it.
                    if (engineMessage.Value.Item3.MessageType == EngineTrayMessageType.Downcomer)
                    {
                        message.ShowTrayNumber = false;
                    }
                    else
                    {
                        message.ShowTrayNumber = true;
                    }

                    message.ColumnStartStage = columnData.StartStageNumber;
                    message.ColumnEndStage = columnData.EndStageNumber;
                    message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    message.MessageResourceKey = engineMessage.Value.Item3.MessageResourceKey;
                    _CAMessagesManager.AddMessage(message);
                }
                else
                {
                    var message = new CAMessage(sConfigOption, sectionKey, mType, MessageCatalog.Engine, engineMessage.Value.Item1, 99999999);
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = SimulatorDataProvider;
                    message.SourceRealData = engineMessage.Value.Item3.SourceRealData;
                    if (engineMessage.Value.Item3.MessageType == EngineTrayMessageType.Downcomer)
                    {
                        message.ShowTrayNumber = false;
                    }
                    else
                    {
                        message.ShowTrayNumber = true;
                    }

                    // Only multi-stage entries set StageNumbers; per-tray entries rely on the
                    // single stage passed to the constructor.
                    message.StageNumbers = engineMessage.Value.Item2;
                    message.ColumnStartStage = columnData.StartStageNumber;
                    message.ColumnEndStage = columnData.EndStageNumber;
                    message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                    message.MessageResourceKey = engineMessage.Value.Item3.MessageResourceKey;
                    _CAMessagesManager.AddMessage(message);
                }
            }
        }

        #endregion

        #region Source Real Data for Message Readability

        /// <summary>
        /// Picks the display text and the values behind it for one engine message. Tray messages
        /// have "{0}" replaced by trayNumString, so the result still holds a "{0}" placeholder, now
        /// prefixed by the tray or stage word. Section messages keep their text. sourceRealData is
        /// filled in place, and the caller attaches it to the message. An unknown key returns the
        /// text unchanged with no data.
        /// </summary>
        private string SetEngineMessageWithData(TraySectionResultData secrResult, EngineMessage message, int trayNum,
            string trayNumString, List<CARealVariable> sourceRealData)
        {
            var engineMessage = message.Message;
            var messageResourceKey = message.MessageResourceKey;

            switch (messageResourceKey)
            {
                // A section message with no tray placeholder; the resolved diameter and a fixed
                // limit from EngineLimits are supplied as data.
                case "IMESSAGES1_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(secrResult.Diameter);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES1_1_Section_2Feet);
                    break;
                case "IMESSAGES1_2_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(secrResult.Diameter);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES1_2_Section_3Feet);
                    break;
                case "IMESSAGES2_1_Tray":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    // HydraulicResults is indexed with trayNum, the stage number, not with the
                    // tray's position in the section.
                    sourceRealData.Add(secrResult.HydraulicResults[trayNum].ApproachToJetFlood);
                    sourceRealData.Add(secrResult.MaxPercentJetFloodLimit);
                    break;
                // The combined variant adds only the section limit, while the single-tray case
                // also adds the tray's approach to jet flood.
                case "IMESSAGES2_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.MaxPercentJetFloodLimit);
                    break;
                case "IMESSAGES3_1_Tray":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.HydraulicResults[trayNum].FractionalDowncomerBackup);
                    sourceRealData.Add(secrResult.MaxDowncomerBackupLimit);
                    break;
                case "IMESSAGES3_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.MaxDowncomerBackupLimit);
                    break;
                case "IMESSAGES4_1_Tray":
                case "IMESSAGES4_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.HydraulicResults[trayNum].ApproachToJetFlood);
                    break;
                case "IMESSAGES5_1_Tray":
                case "IMESSAGES5_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.HydraulicResults[trayNum].FractionalDowncomerBackup);
                    break;
                case "IMESSAGES6_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES7_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES8_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES9_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES10_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES11_1_Tray":
                case "IMESSAGES11_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.Diameter);
                    break;
                case "IMESSAGES12_1_Tray":
                case "IMESSAGES12_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.Diameter);
                    break;
                case "IMESSAGES13_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES13_1_Section_12Inches);
                    break;
                case "IMESSAGES14_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES15_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES16_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES17_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES17_1_Section_15Inches);
                    break;
                case "IMESSAGES18_1_Tray":
                case "IMESSAGES18_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.WeirLoadMinimum);
                    break;
                case "IMESSAGES19_1_Tray":
                case "IMESSAGES19_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.WeirLoadMaximum);
                    break;
                case "IMESSAGES20_1_Tray":
                case "IMESSAGES20_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "IMESSAGES21_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES21_1_Section_15gpmperin);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES21_1_Section_15gpmperin);
                    break;
                case "IMESSAGES22_1_Tray":
                case "IMESSAGES22_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "IMESSAGES23_1_Tray":
                case "IMESSAGES23_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES23_1_Tray_1_5ftpersec);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES23_1_Tray_13ftpersec);
                    break;
                case "IMESSAGES24_1_Tray":
                case "IMESSAGES24_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES24_1_Tray_RangeLow0_5gpmperin);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES24_1_Tray_RangeHigh12gpmperin);
                    break;
                case "IMESSAGES25_1_Tray":
                case "IMESSAGES25_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES25_1_Tray_RangeLow0_03lbperft3);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES25_1_Tray_RangeHigh10lbperft3);
                    break;
                case "IMESSAGES26_1_Tray":
                case "IMESSAGES26_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES26_1_Tray_RangeLow20lbperft3);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES26_1_Tray_RangeHigh75lbperft3);
                    break;
                case "IMESSAGES27_1_Tray":
                case "IMESSAGES27_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES27_1_Tray_RangeLow5dynepercm);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES27_1_Tray_RangeHigh80dynepercm);
                    break;
                case "IMESSAGES28_1_Tray":
                case "IMESSAGES28_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES28_1_Tray_RangeLow0_05cp);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES28_1_Tray_RangeHigh2cp);
                    break;
                case "IMESSAGES29_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES29_1_Tray_RangeLow12inches);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES29_1_Tray_RangeHigh36inches);
                    break;
                case "IMESSAGES30_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES30_1_Tray_RangeLow0_125inches);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES30_1_Tray_RangeHigh1Inches);
                    break;
                case "IMESSAGES31_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES32_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES32_1_Tray_RangeHigh3Inches);
                    break;
                case "IMESSAGES33_1_Tray":
                case "IMESSAGES33_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    // Builds a length equal to three tray spacings, so a spacing of 0.6 gives 1.8,
                    // and pairs it with a fixed EngineLimits value.
                    var engineMessage33 = new CARealVariable(QuantityTypeEnum.Length, 3*secrResult.TraySpacing.Value);
                    sourceRealData.Add(engineMessage33);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES33_1_Tray_Range6_25gpmperin);
                    break;
                case "IMESSAGES34_1_Tray":
                case "IMESSAGES34_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.Diameter);
                    break;
                case "IMESSAGES35_1_Section":
                    engineMessage = message.Message;
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES35_1_Tray_Range16inches);
                    break;
                case "IMESSAGES36_1_Section":
                    engineMessage = message.Message;
                    break;
                case "IMESSAGES37_1_Tray":
                case "IMESSAGES37_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "IMESSAGES38_1_Tray":
                case "IMESSAGES38_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.MaximumFractionalEntrainmentLimit);
                    break;
                case "IMESSAGES39_1_Tray":
                case "IMESSAGES39_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(EngineLimits.Instance.IMESSAGES39_1_Tray_Range_56msec);
                    break;
                case "IMESSAGES40_1_Tray":
                case "IMESSAGES40_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    break;
                case "IMESSAGES41_1_Tray":
                case "IMESSAGES41_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    sourceRealData.Add(secrResult.PercentJetFloodForDesign);
                    break;
                case "IMESSAGES42_1_Tray":
                case "IMESSAGES42_1_Tray_Multiple":
                    engineMessage = message.Message.Replace("{0}", trayNumString);
                    break;
            }
            // Returns the expanded text; sourceRealData may be left empty.
            return engineMessage;
        }

        #endregion
        #region Source Real Data for Choke Message

        /// <summary>
        /// Emits downcomer-choke messages per tray, then summary messages that group runs of
        /// consecutive flagged stages. Nothing happens when the section has no design jet flood
        /// percentage. Rating mode flags as an error any tray whose worst choke value reaches 100
        /// percent. Sizing mode compares against the design value: just above it is an error, and
        /// from 95 percent of it upward is a warning.
        /// </summary>
        private void HandleChokeMessage(TraySectionResultData traySectionResultData, CATraySectionData traySectionData, ColumnInternalsData columnInternalsData, string sConfigOption, string sectionKey)
        {
            if (!traySectionData.PercentJetFloodForDesign.IsEmpty())
            {
                // Converts percent to a fraction, so a design value of 80 becomes 0.8.
                double approachingToLimit = traySectionData.PercentJetFloodForDesign.Value / 100;
                // In Sizing with a 0.8 limit, the error threshold is 0.8 × 1.0001 = 0.80008 and
                // the warning threshold is 0.8 × 0.95 = 0.76.
                double highLimit = 0.95;
                double errorLimit = 1.0001;
                List<int> chokeErrorTrays = new List<int>();
                List<int> chokeWaringTrays = new List<int>();
                List<int> chokeErrorTraysNoLimit = new List<int>();

                string messageChokeError = string.Empty;
                string messageChokeWarning = string.Empty;
                string messageChokeErrorNoLimit = string.Empty;

                foreach (DiagramTray tray in traySectionResultData.DiagramSectionData.Trays)
                {
                    // DCChoke is read at indices 1 to 3, and each value is converted from percent
                    // to a fraction.
                    var firstDC = tray.ReturnData.DCChoke[1].Value / 100;
                    var secondDC = tray.ReturnData.DCChoke[2].Value / 100;
                    var thridDC = tray.ReturnData.DCChoke[3].Value / 100;

                    // Starts at the most negative double, so any accepted choke value replaces it.
                    // Values of 99999 or more after division are not accepted.
                    double maxValue = Double.MinValue;
                    if (firstDC < 99999 && firstDC > maxValue)
                    {
                        maxValue = firstDC;
                    }
                    if (secondDC < 99999 && secondDC > maxValue)
                    {
                        maxValue = secondDC;
                    }
                    if (thridDC < 99999 && thridDC > maxValue)
                    {
                        maxValue = thridDC;
                    }

                    // A value still at Double.MinValue means no downcomer gave an accepted value,
                    // so the tray gets no message.
                    if (maxValue != Double.MinValue)
                    {

                        // Only one branch applies per tray: a Rating error, a Sizing error or a
                        // Sizing warning, checked in that order. Example in Sizing with a 0.8
                        // limit: a maximum of 0.85 is an error, 0.78 is a warning and 0.70 gives
                        // nothing.
                        if (maxValue >= 1 && maxValue < 99999 && traySectionData.CalculationMode == CalculationMode.Rating)
                        {
                            messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Plot, tray.StageNumber, maxValue.ToString("p"));
                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeErrorNoLimit, tray.StageNumber);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            chokeErrorTraysNoLimit.Add(tray.StageNumber);
                        }

                        else if (maxValue >= approachingToLimit * errorLimit && maxValue < 99999 && traySectionData.CalculationMode == CalculationMode.Sizing)
                        {
                            // The per-tray error text shows the stage, the tray's worst choke and
                            // the design limit as percentages. The stage is also recorded for the
                            // run summary below.
                            messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Plot, tray.StageNumber, maxValue.ToString("p"), approachingToLimit.ToString("p"));
                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeError, tray.StageNumber);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            chokeErrorTrays.Add(tray.StageNumber);
                        }

                        else if (maxValue >= approachingToLimit * highLimit && maxValue < 99999 && traySectionData.CalculationMode == CalculationMode.Sizing)
                        {
                            messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Plot, tray.StageNumber, approachingToLimit.ToString("p"));
                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.All, messageChokeWarning, tray.StageNumber);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            chokeWaringTrays.Add(tray.StageNumber);
                        }
                    }
                }

                // Collapses the recorded stages into runs of consecutive numbers, with one message
                // per run. Example: 3, 4, 5, 8 gives a message for 3 to 5 when 8 breaks the run,
                // then a single-stage message for 8 at the last element.
                if (chokeErrorTrays.Count > 1)
                {
                    int trayNumberMin = chokeErrorTrays.First();
                    int trayNumberMax = chokeErrorTrays.Last();
                    int previousTrayNumber = chokeErrorTrays.First();
                    foreach (int trayNumber in chokeErrorTrays)
                    {
                        // A gap closes the current run at the previous stage and starts a new run
                        // at this stage.
                        if (trayNumber > previousTrayNumber + 1)
                        {
                            trayNumberMax = previousTrayNumber;

                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeError, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            trayNumberMin = trayNumber;
                        }
                        previousTrayNumber = trayNumber;

                        // The final run is closed when the current value equals the list's last
                        // value.
                        if (trayNumber == chokeErrorTrays.Last())
                        {
                            trayNumberMax = trayNumber;
                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeError, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);
                        }
                    }
                }
                else if (chokeErrorTrays.Count == 1)
                {
                    // A single flagged stage skips the run logic and gets the single-stage text
                    // directly.
                    messageChokeError = string.Format(TrayRatingResources.ChokeErrorSizing_Result_Multiple, chokeErrorTrays.First(), approachingToLimit.ToString("p"));

                    CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeError, 99999999);
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = SimulatorDataProvider;
                    message.ShowTrayNumber = true;
                    message.ColumnStartStage = columnInternalsData.StartStageNumber;
                    message.ColumnEndStage = columnInternalsData.EndStageNumber;
                    message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                    _CAMessagesManager.AddMessage(message);
                }

                // Warning runs are grouped the same way as the error runs above.
                if (chokeWaringTrays.Count > 1)
                {
                    int trayNumberMin = chokeWaringTrays.First();
                    int trayNumberMax = chokeWaringTrays.Last();
                    int previousTrayNumber = chokeWaringTrays.First();
                    foreach (int trayNumber in chokeWaringTrays)
                    {
                        if (trayNumber > previousTrayNumber + 1)
                        {
                            trayNumberMax = previousTrayNumber;
                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.All, messageChokeWarning, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            trayNumberMin = trayNumber;
                        }
                        previousTrayNumber = trayNumber;

                        if (trayNumber == chokeWaringTrays.Last())
                        {
                            trayNumberMax = trayNumber;
                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.All, messageChokeWarning, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);
                        }
                    }
                }
                else if (chokeWaringTrays.Count == 1)
                {
                    messageChokeWarning = string.Format(TrayRatingResources.ChokeWarningSizing_Result_Multiple, chokeWaringTrays.First(), approachingToLimit.ToString("p"));
                    CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.All, messageChokeWarning, 99999999);
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = SimulatorDataProvider;
                    message.ShowTrayNumber = true;
                    message.ColumnStartStage = columnInternalsData.StartStageNumber;
                    message.ColumnEndStage = columnInternalsData.EndStageNumber;
                    message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                    _CAMessagesManager.AddMessage(message);
                }


                // Rating-mode errors are grouped the same way, using the Rating result texts.
                if (chokeErrorTraysNoLimit.Count > 1)
                {
                    int trayNumberMin = chokeErrorTraysNoLimit.First();
                    int trayNumberMax = chokeErrorTraysNoLimit.Last();
                    int previousTrayNumber = chokeErrorTraysNoLimit.First();
                    foreach (int trayNumber in chokeErrorTraysNoLimit)
                    {
                        if (trayNumber > previousTrayNumber + 1)
                        {
                            trayNumberMax = previousTrayNumber;
                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeErrorNoLimit, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);

                            trayNumberMin = trayNumber;
                        }
                        previousTrayNumber = trayNumber;

                        if (trayNumber == chokeErrorTraysNoLimit.Last())
                        {
                            trayNumberMax = trayNumber;
                            if (trayNumberMin == trayNumberMax)
                            {
                                messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Result_Multiple, trayNumberMin, approachingToLimit.ToString("p"));
                            }
                            else
                            {
                                messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Result, trayNumberMin, trayNumberMax, approachingToLimit.ToString("p"));
                            }

                            CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeErrorNoLimit, 99999999);
                            message.ApplicationType = _ApplicationType;
                            message.SimulatorDataProvider = SimulatorDataProvider;
                            message.ShowTrayNumber = true;
                            message.ColumnStartStage = columnInternalsData.StartStageNumber;
                            message.ColumnEndStage = columnInternalsData.EndStageNumber;
                            message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                            _CAMessagesManager.AddMessage(message);
                        }
                    }
                }
                else if (chokeErrorTraysNoLimit.Count == 1)
                {
                    messageChokeErrorNoLimit = string.Format(TrayRatingResources.ChokeErrorRating_Result_Multiple, chokeErrorTraysNoLimit.First());
                    CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Error, MessageCatalog.All, messageChokeErrorNoLimit, 99999999);
                    message.ApplicationType = _ApplicationType;
                    message.SimulatorDataProvider = SimulatorDataProvider;
                    message.ShowTrayNumber = true;
                    message.ColumnStartStage = columnInternalsData.StartStageNumber;
                    message.ColumnEndStage = columnInternalsData.EndStageNumber;
                    message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                    _CAMessagesManager.AddMessage(message);
                }
            }
        }
        #endregion

        #region Evaluate Engine Message
        /// <summary>
        /// Adds a warning for each tray whose engine result flags a close-to-limit condition other
        /// than Other. The stage number is set on the message after it is built.
        /// </summary>
        private void HandleCloseToLimitMessage(TraySectionResultData secrResult, ColumnInternalsData columnData, string sConfigOption, string sectionKey)
        {
            foreach (var tray in secrResult.DiagramSectionData.Trays)
            {
                var trayLimitMessageType = tray.ReturnData.TrayCloseToLimitMessage;
                if (trayLimitMessageType != TrayCloseToLimitMessageEnum.Other)
                {
                    CAMessage message = GetApproachToLimitMessage(trayLimitMessageType, secrResult, sConfigOption, sectionKey);
                    if (message != null)
                    {
                        message.ApplicationType = _ApplicationType;
                        message.SimulatorDataProvider = SimulatorDataProvider;
                        message.ShowTrayNumber = true;
                        // Replaces the 99999999 stage the message was created with by this tray's
                        // stage.
                        message.StageNumber = tray.StageNumber;
                        message.ColumnStartStage = columnData.StartStageNumber;
                        message.ColumnEndStage = columnData.EndStageNumber;
                        message.IsTopDownNumbering = columnData.IsTopDownNumbering;
                        _CAMessagesManager.AddMessage(message);
                    }
                }
            }
        }

        /// <summary>
        /// This method checks if Downcomer area is more than 25% of the tray area, then we need raise a warning.
        /// </summary>
        /// <param name="traySectionResultData"></param>
        /// <param name="traySectionData"></param>
        private void HandleDowncomerAreaMessage(TraySectionResultData traySectionResultData, CATraySectionData traySectionData, ColumnInternalsData columnInternalsData, string sConfigOption, string sectionKey)
        {
            // not applied for MD Tray, custom tary
            if (!traySectionResultData.IsMDTray && traySectionData.InternalType != InternalsTypeEnum.CustomTray && traySectionResultData.DCAreaPercentOfTotalTrayArea.Value > 0.25)
            {
                // DCAreaPercentOfTotalTrayArea is compared as a fraction: 0.30 exceeds 0.25 and
                // warns, while 0.25 itself does not. The warning is section-wide, so it carries
                // stage 99999999 and no stage list.
                CAMessage message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.All, TrayRatingResources.IMESSAGES43_1_Section, 99999999);
                message.ApplicationType = _ApplicationType;
                message.SimulatorDataProvider = SimulatorDataProvider;
                message.ShowTrayNumber = true;
                message.ColumnStartStage = columnInternalsData.StartStageNumber;
                message.ColumnEndStage = columnInternalsData.EndStageNumber;
                message.IsTopDownNumbering = columnInternalsData.IsTopDownNumbering;
                _CAMessagesManager.AddMessage(message);
            }
        }

        /// <summary>
        /// Maps a close-to-limit kind to a warning. Its text has "{0}" replaced by the singular
        /// word followed by a new "{0}", and it carries the relevant section limit as data where
        /// one exists. Unhandled kinds, or text that expands to empty, return null and no message
        /// is added.
        /// </summary>
        private CAMessage GetApproachToLimitMessage(TrayCloseToLimitMessageEnum messageType, TraySectionResultData secrResult, string sConfigOption, string sectionKey)
        {
            CAMessage message = null;
            var engineMessage = string.Empty;
            var messageToUser = string.Empty;
            var sourceRealData = new List<CARealVariable>();

            // Uses the same tray-or-stage prefix as the engine messages.
            var stringOfWhichStageOrTray = MessageTray + " {0}";

            switch (messageType)
            {
                case TrayCloseToLimitMessageEnum.MaxJetFlood:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_JetFlood;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.MaxPercentJetFloodLimit);
                    break;
                case TrayCloseToLimitMessageEnum.MaxDownComerBackup:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_DownComer;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.MaxDowncomerBackupLimit);
                    break;
                case TrayCloseToLimitMessageEnum.MaxWeirLoading:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_MaxWeirLoad;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.WeirLoadMaximum);
                    break;
                case TrayCloseToLimitMessageEnum.MinWeirLoading:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_MinWeirLoad;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.WeirLoadMinimum);
                    break;
                case TrayCloseToLimitMessageEnum.MaxEntrainment:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_MaxEntrain;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.MaximumFractionalEntrainmentLimit);
                    break;
                case TrayCloseToLimitMessageEnum.WeepPoint:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_WeepPoint;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    break;
                case TrayCloseToLimitMessageEnum.MaxPressureDrop:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_MaxPressureDrop;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    sourceRealData.Add(secrResult.MaximumPressureDropLimit);
                    break;
                case TrayCloseToLimitMessageEnum.Dump:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_Dump;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    break;
                case TrayCloseToLimitMessageEnum.UltimateCapacity:
                    engineMessage = TrayRatingResources.IMESSAGES_Approach_UltimateCapacity;
                    messageToUser = engineMessage.Replace("{0}", stringOfWhichStageOrTray);
                    break;
                default:
                    messageToUser = string.Empty;
                    break;
            }

            // An empty text means no message; sourceRealData is attached only to a message that is
            // returned.
            if (!string.IsNullOrEmpty(messageToUser))
            {
                // Created with stage 99999999; HandleCloseToLimitMessage sets the real stage
                // afterwards.
                message = new CAMessage(sConfigOption, sectionKey, MessageType.Warning, MessageCatalog.Engine, messageToUser, 99999999);
                message.SourceRealData = sourceRealData;
                return message;
            }
            return message;
        }
        #endregion
    }
}
