/*
 * Reads saving-potential data for one scenario through the back door. Each BackDoorMessageTypeEnum
 * value is turned into a variable tag and a matching message kind, and that message is then asked
 * for the data. Tags that begin with a colon are resolved under the scenario's MonikerPrefix. Tags
 * that need the base design are built on _baseDesignMoniker, which itself reads the design status
 * and the cached BaseScenarioIndex through the back door. SelectBaseDesign reuses that moniker to
 * attach the base design, and SetRefreshStatus reads the status again to clear isRefresh once the
 * current design is new.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// This class is used to request DataEngine to extract saving potential related data from HYSYS EA
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    internal class DataExtractorForSavingPotentials : EnergyAnalyzerDataExtractor
    {
        /// <summary>
        /// request DataExtractorForSavingPotentials to return a summary data or refresh data related to the current design
        /// </summary>
        public bool isRefresh = false;
        /// <summary>
        /// Get the view moniker of the EA data for the current design
        /// </summary>
        private string _baseDesignMoniker
        {
            // Built afresh on every read, so each use costs a DesignStatus query through
            // ExtractData. The cast to double requires that query to return a boxed double, and
            // any status other than 2 falls to the .0 design.
            get
            {
                //if the current design is new one then refer to the new base design
                if ((double)ExtractData(BackDoorMessageTypeEnum.DesignStatus) == 2) //the status of current design is:dsNew
                {
                    // For a new design, the scenario number in the prefix is swapped for the base
                    // scenario. The regex matches every run of digits directly followed by
                    // "(Scenario", so with BaseScenarioIndex 3 a segment "7(Scenario" becomes
                    // "3(Scenario", and "/HIDesignViewerDesign.200.1" is appended.
                    return string.Format(
                        CultureInfo.CurrentCulture,
                        "{0}/HIDesignViewerDesign.200.1",
                        new Regex("\\d+\\(Scenario").Replace(MonikerPrefix, string.Format(CultureInfo.CurrentCulture, "{0}(Scenario", BaseScenarioIndex)));
                }
                else  //refer to the original base desigh
                {
                    // Same rewrite as the new-design branch, differing only in the trailing .0. If
                    // no digits directly precede "(Scenario", the prefix is left unchanged apart
                    // from the appended design part.
                    return string.Format(
                        CultureInfo.CurrentCulture,
                        "{0}/HIDesignViewerDesign.200.0",
                        new Regex("\\d+\\(Scenario").Replace(MonikerPrefix, string.Format(CultureInfo.CurrentCulture, "{0}(Scenario", BaseScenarioIndex)));
                }
            }
        }

        #region BaseScenarioIndex
        /// <summary>
        /// positive if base design has been created, negative if not.
        /// -2147483648 means base design never created
        /// </summary>
        private int _baseScenarioIndex = int.MinValue;
        /// <summary>
        /// base scenario index
        /// </summary>
        private int BaseScenarioIndex
        {
            // Looked up lazily. While the cached value is negative, including its int.MinValue
            // start, every read queries the back door again; once a non-negative index is stored,
            // it is returned without further queries.
            get
            {
                // The lock object is static, so these lookups are serialized across all instances
                // of the class, not only per instance.
                lock (_baseScenarioIndexSyncObject)
                {
                    // The index lives at project level: the variable below is MonikerPrefix cut at
                    // its last '/' plus the ExtraData tag numbered by BaseDesignIndex. A prefix
                    // with no '/' makes Substring throw.
                    if (_baseScenarioIndex < 0)
                    {
                        //Retrieve the index of base design
                        string variable = string.Format(CultureInfo.CurrentCulture, "{0}:ExtraData.{1}", MonikerPrefix.Substring(0, MonikerPrefix.LastIndexOf('/')), (int)BackDoorMessageTypeEnum.BaseDesignIndex);
                        IBackDoorMessage message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                        // A missing message yields 0 without caching anything, so the next read
                        // tries the lookup again.
                        if (message == null)
                            return 0;
                        object data = message.GetData(variable);
                        int index;
                        // No data, or text that int.TryParse cannot read as a whole number (for
                        // example "3.5"), also yields 0 uncached, which the callers use as the
                        // scenario index.
                        if (data == null || !int.TryParse(data.ToString(), out index))
                            return 0;
                        // A negative parsed value is stored but still counts as not found by the
                        // check above, so it is queried again on the next read.
                        _baseScenarioIndex = index;
                    }
                }
                // Read outside the lock; returns either the previously cached index or the one
                // just stored.
                return _baseScenarioIndex;
            }
        }
        #endregion
        /// <summary>
        /// sync thread
        /// </summary>
        static object _baseScenarioIndexSyncObject = new object();
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="backDoor"></param>
        /// <param name="commandPrefix"></param>
        /// <param name="hipProjectName"></param>
        /// <param name="scenarioName"></param>
        internal DataExtractorForSavingPotentials(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }
        /// <summary>
        /// query and parse EA data from design engine
        /// </summary>
        /// <returns>Null if failed</returns>
        public override object ExtractData(BackDoorMessageTypeEnum messageType)
        {
            // Each case sets a tag and a message kind. The Flex kinds always go with tags ending
            // in ".[]", while Real and Text go with single-value tags.
            string message = null;
            IBackDoorMessage objMessage = null;
            switch (messageType)
            {
                #region MESSAGE_DATA_ENERGY
                // Scenario-relative tags start with a colon and get MonikerPrefix at the end. Here
                // the full numeric value of the message type is the tag number, so a value of
                // 12345 would give ":HeatFlow.12345.[]".
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot1Duty:
                    message = string.Format(CultureInfo.CurrentCulture, ":HeatFlow.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot1Active:
                    message = string.Format(CultureInfo.CurrentCulture, ":Boolean.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // These two share one tag shape. Substring(0, 3) keeps the first three decimal
                // digits of the message type, so a value of 12345 would give
                // ":Temperature.123.[]". A value with fewer than three digits makes Substring
                // throw.
                case BackDoorMessageTypeEnum.DataEnergyFeedHotStreamHotInTemp:
                case BackDoorMessageTypeEnum.DataEnergyFeedColdStreamColdInTemp:
                    message = string.Format(CultureInfo.CurrentCulture, ":Temperature.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3));
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot1Load:
                    message = string.Format(CultureInfo.CurrentCulture, ":HeatFlow.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyFeedHotStreamMassFlow:
                    message = string.Format(CultureInfo.CurrentCulture, ":MassFlow.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3));
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot1CostPerEnergy:
                    message = string.Format(CultureInfo.CurrentCulture, ":CostPerEnergy.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyFeedHotStreamEmissions:
                    message = string.Format(CultureInfo.CurrentCulture, ":MassEmissions.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot2DeltaT:
                    message = string.Format(CultureInfo.CurrentCulture, ":DeltaTemp.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                // Single values read with the Real kind, hence no ".[]" suffix; both types share
                // the same tag shape with their own numbers.
                case BackDoorMessageTypeEnum.ResultMaxHot1Duty:
                case BackDoorMessageTypeEnum.ResultMaxCold1Duty:
                    message = string.Format(CultureInfo.CurrentCulture, ":HeatFlow.{0}", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                // This status is also read by _baseDesignMoniker and SetRefreshStatus, which both
                // cast the result to double.
                case BackDoorMessageTypeEnum.DesignStatus:
                    message = string.Format(CultureInfo.CurrentCulture, ":ExtraData.{0}", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3));
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                #endregion
                #region MESSAGE_DATA_NAME
                case BackDoorMessageTypeEnum.DataEnergyHotUtilityFlowsheetObject:
                    message = string.Format(CultureInfo.CurrentCulture, ":Name.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyColdUtilityFlowsheetObject:
                    message = string.Format(CultureInfo.CurrentCulture, ":Name.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                // Fixed tags that do not use the message type's number, each read as a single text
                // value.
                case BackDoorMessageTypeEnum.DataEnergyPotentialRecoveryHotUtilityStreamName:
                    message = string.Format(CultureInfo.CurrentCulture, ":HotUtilInfo.1");
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyPotentialRecoveryColdUtilityStreamName:
                    message = string.Format(CultureInfo.CurrentCulture, ":ColdUtilInfo.1");
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;
                // From here on, tags put _baseDesignMoniker in front instead of a bare colon, so
                // they bypass MonikerPrefix. Building each one triggers the design status read
                // and, on a cache miss, the base index lookup.
                case BackDoorMessageTypeEnum.DataEnergyFeedHotLocal:
                case BackDoorMessageTypeEnum.DataEnergyFeedColdLocal:
                case BackDoorMessageTypeEnum.DataEnergyFeedHotGlobal:
                case BackDoorMessageTypeEnum.DataEnergyFeedColdGlobal:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                #endregion
                #region MESSAGE_DATA_EXTEND
                // The hot-side area is read from the design's MyOwnerObject child, while the
                // cold-side area in the next case is read from the design itself.
                case BackDoorMessageTypeEnum.DataEnergyReferenceHotStreamArea:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:Area.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyReferenceColdStreamArea:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:Area.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // Like the hot-side area, the hot-side duty goes through MyOwnerObject under the
                // base design.
                case BackDoorMessageTypeEnum.DataEnergyReferenceHotStreamDuty:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:HeatFlow.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyGlobalHotGlobalTarget:
                case BackDoorMessageTypeEnum.DataEnergyGlobalColdGlobalTarget:
                case BackDoorMessageTypeEnum.DataEnergyGlobalTotalTarget:
                case BackDoorMessageTypeEnum.DataEnergyFeedHotStreamFreePower:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:HeatFlow.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.DataEnergyHotUtilityPreheatHotStreamPreheatTemp:
                case BackDoorMessageTypeEnum.DataEnergyHotUtilityPreheatColdStreamPreheatTemp:
                case BackDoorMessageTypeEnum.DataEnergyColdUtilityCooldownHotStreamCooldownTemp:
                case BackDoorMessageTypeEnum.DataEnergyColdUtilityCooldownColdStreamCooldownTemp:
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot1Temp:
                case BackDoorMessageTypeEnum.DataEnergyHxSideHot2Temp:
                case BackDoorMessageTypeEnum.DataEnergyHxSideCold1Temp:
                case BackDoorMessageTypeEnum.DataEnergyHxSideCold2Temp:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:Temperature.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.DataEnergyDistillationShadowFlagGlobal:
                case BackDoorMessageTypeEnum.DataEnergyDistillationShadowFlagMajor:
                case BackDoorMessageTypeEnum.DataEnergyRecyclingPreheatFlag:
                case BackDoorMessageTypeEnum.DataEnergyRecyclingCooldownFlag:
                case BackDoorMessageTypeEnum.DataEnergyPinchRestrictionFlag:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:Boolean.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.DataEnergyStreamMassFlow:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:MassFlow.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // Uses the full message type number, not its first three digits as the
                // neighbouring base-design cases do.
                case BackDoorMessageTypeEnum.DataEnergyHxPair:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}.[]", (int)messageType, _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                // These two keep only three digits, while the three cases below pass the full
                // number into the same ExtraData tag shape.
                case BackDoorMessageTypeEnum.DataEnergyGlobalHotCoolingAreaRatio:
                case BackDoorMessageTypeEnum.DataEnergyGlobalColdHeatingAreaRatio:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture).Substring(0, 3), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyPinchRestrictionHP:
                case BackDoorMessageTypeEnum.DataEnergyRecyclingPreheatEnergyRecovery:
                case BackDoorMessageTypeEnum.DataEnergyRecyclingCooldownEnergyRecovery:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergyHeatTransferCoefficient:
                    message = string.Format(CultureInfo.InvariantCulture, "{1}:HeatTranCoeff.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // Single-value Real reads under the base design, so the tag has no ".[]" suffix.
                case BackDoorMessageTypeEnum.DataEnergyPinchHotTemperature:
                case BackDoorMessageTypeEnum.DataEnergyPinchColdTemperature:
                    message = string.Format(CultureInfo.CurrentCulture, "{1}:Temperature.{0}", ((int)messageType).ToString(CultureInfo.InvariantCulture), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                // Read through the base design's MyOwnerObject child with the full message type
                // number.
                case BackDoorMessageTypeEnum.ResultOperatingCostChangeHotSide:
                    message = string.Format(CultureInfo.CurrentCulture, "{1}/MyOwnerObject:ExtraData.{0}.[]", ((int)messageType).ToString(CultureInfo.InvariantCulture), _baseDesignMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                #endregion
                #region MESSAGE_DATA_UTILITY
                // The scenario's utilities and targets; the names are the list GetUtilityNames reads, the other
                // tags carry the message type's own number.
                case BackDoorMessageTypeEnum.UtilityNames:
                    message = ":Name.660.[]";
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                // Both share the HeatFlow shape, each tagged with its own full number.
                case BackDoorMessageTypeEnum.GlobalMinimumUtility:
                case BackDoorMessageTypeEnum.UtilityHeatFlow:
                    message = string.Format(CultureInfo.InvariantCulture, ":HeatFlow.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.ColdHotUtility:
                    message = string.Format(CultureInfo.InvariantCulture, ":ExtraData.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.UtilityIndex:
                    message = string.Format(CultureInfo.InvariantCulture, ":CostPerEnergy.{0}.[]", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // Single pinch temperatures, read scenario-relative with the Real kind.
                case BackDoorMessageTypeEnum.ProcessPinchTemperature:
                case BackDoorMessageTypeEnum.UtilityPinchTemperature:
                    message = string.Format(CultureInfo.InvariantCulture, ":Temperature.{0}", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                #endregion
            }
            // Message types with no case leave both variables null, so they return null, just as
            // when the factory yields no message.
            if (objMessage == null || string.IsNullOrEmpty(message))
                return null;
            // A leading colon marks a scenario-relative tag, so MonikerPrefix is prepended;
            // base-design tags already hold a full moniker and are sent unchanged. Ordinal
            // comparison keeps the check independent of culture.
            return objMessage.GetData(message.StartsWith(":", StringComparison.Ordinal) ? MonikerPrefix + message : message);
        } // End of ExtractData  

        /// <summary>
        /// Select the original base design as the active design
        /// </summary>
        public void SelectBaseDesign()
        {
            // The command text is fixed. The base design moniker is evaluated at call time, so it
            // names the .1 or .0 design depending on the current status.
            string command = "Viewable.500.(FeatureManager)/Viewable.500.0:Viewable.299";
            SendAttachObject(command, _baseDesignMoniker);
        }

        /// <summary>
        /// Set the refresh status
        /// </summary>
        public void SetRefreshStatus()
        {
            // The cast requires the status read to return a boxed double.
            double currentStatus = (double)ExtractData(BackDoorMessageTypeEnum.DesignStatus);
            // if the design toogle from the Design1 to Desgin2 and refresh status is true, then set the refresh status to false.
            if (isRefresh && currentStatus == 2) //ds_New
            {
                // Only clears the flag, and only when the status is 2. It never sets the flag, so
                // any other status leaves isRefresh as it was.
                isRefresh = false;
            }
        }
    }
}
