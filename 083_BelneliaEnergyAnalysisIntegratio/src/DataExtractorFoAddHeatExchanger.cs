/*
 * Builds backdoor read commands for adding a heat exchanger, covering the message types that the
 * base class's ExtractData does not handle itself and passes to Initialize. Each case pairs a
 * moniker path with a message of matching value kind. The path is built from the current
 * design-viewer moniker and often the heat exchanger index held here. A caller sets
 * HeatExchangerIndex, and the inherited DesignViewerIndexer, before calling ExtractData, because
 * both are read when the command string is built.
 */
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// ExtractData is inherited, so this Initialize runs only for message types absent from the
    /// base switch; a type listed there never reaches these cases.
    /// </summary>
    class DataExtractorFoAddHeatExchanger : DataExtractorForHeatExchangerBaseOperation
    {
        /// <summary>
        /// Zero until HeatExchangerIndex is set. It becomes the trailing segment of several
        /// commands, so a value left from an earlier call still addresses the previous exchanger.
        /// </summary>
        private int _currentHeatExchangerIndex = 0;//indexer to be used for exchanger indexing in loop

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="backDoor">CONCEPT backdoor object</param>
        /// <param name="commandPrefix">Monikor provider global moniker string</param>
        /// <param name="hipProjectName">project name to be put in global moniker string</param>
        /// <param name="scenarioName">Scenario name to be put in global moniker string</param>
        public DataExtractorFoAddHeatExchanger(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }
        /// <summary>
        /// Sets the heat exchanger index.
        /// </summary>
        /// <value>
        /// The index of the heat exchanger.
        /// </value>
        public int HeatExchangerIndex
        {
            // Write-only, and the value stays until set again, so looping over exchangers means
            // setting it before each ExtractData call.
            set { _currentHeatExchangerIndex = value; }
        }
        /// <summary>
        /// Set the BackDoor command and backdoor Message to be used for Reading data.
        /// </summary>
        /// <param name="messageType">Variable to be read</param>
        /// <param name="command">Output: Backdoor command to be used for reading data.</param>
        /// <param name="msg">Output: Backdoor variable message to be used.</param>
        protected override void Initialize(BackDoorMessageTypeEnum messageType, out string command, out IBackDoorMessage msg)
        {
            // Read once from the inherited DesignViewMoniker, which follows DesignViewerIndexer;
            // for example, indexer 2 gives "/HIDesignViewerDesign.200.2".
            string dViewMoniker = DesignViewMoniker;
            switch (messageType)
            {
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_PCH:
                    // Segment {0} is the first three characters of the enum's decimal value, so
                    // that value needs at least three characters or Substring throws. For example,
                    // value 12345, indexer 2 and exchanger index 5 give
                    // "/HIDesignViewerDesign.200.2:Area.123.5", and ExtractData later puts
                    // MonikerPrefix in front of it.
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Area.{0}.{2}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker, _currentHeatExchangerIndex);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_TPC:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}.{2}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker, _currentHeatExchangerIndex);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_WKCSTN:
                    // These two cases address the owner object of the design view with a fixed
                    // trailing 0, so the heat exchanger index plays no part.
                    command = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:ExtraData.{0}.0", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_SLV:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:ExtraData.{0}.0", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                // Unlike most cases, this uses the full enum value rather than its first three
                // digits, and the result is read as text.
                case BackDoorMessageTypeEnum.BD_CMND_FROMFILENAMES:
                case BackDoorMessageTypeEnum.BD_CMND_TOFILENAMES:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}.{2}", (int)messageType, DesignViewMoniker, _currentHeatExchangerIndex);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_CH_HX_CST_ITM_OPEX:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}.{2}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker, _currentHeatExchangerIndex);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                // No trailing index here, while the next case ends in "[]" and reads RealFlex.
                // Across these files, "[]" paths pair with Flex messages, and indexed or unindexed
                // paths pair with single Real or Text values.
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_HPS_CST_ITM_MAOP_EXT:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_LPS_CST_ITM_MAOP_STM:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}.[]", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_OP_HRS_OPEX:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Time.{0}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_ENERGY_COST_OPEX:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:CostPerTime.{0}", ((int)messageType).ToString().Substring(0, 3), dViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                // Full enum value, no exchanger index, read as text.
                case BackDoorMessageTypeEnum.BD_MSG_CMD_ST_DEL_SELECTED_OBJ:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}", ((int)messageType).ToString(), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;

                // Reads through BaseDesignViewMoniker, index 0, instead of the current design
                // viewer, so DesignViewerIndexer has no effect on this command.
                case BackDoorMessageTypeEnum.BD_CMND_MINCONCNDUTYSTREAMS:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}.[]", ((int)messageType).ToString(), BaseDesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_ELEC_POWER:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}", ((int)messageType).ToString(), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                // An unhandled type yields an empty command and a null message, which ExtractData
                // treats as no data and answers with null.
                default:
                    command = string.Empty;
                    msg = null;
                    break;
            }
        }
    }
}
