using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Data extractor for the modify-heat-exchanger operation. Beyond the base cases, it supports
    /// only electric power.
    /// </summary>
    class DataExtractorForModifyHeatExchanger : DataExtractorForHeatExchangerBaseOperation
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="backDoor">CONCEPT backdoor object</param>
        /// <param name="commandPrefix">Monikor provider global moniker string</param>
        /// <param name="hipProjectName">project name to be put in global moniker string</param>
        /// <param name="scenarioName">Scenario name to be put in global moniker string</param>
        public DataExtractorForModifyHeatExchanger(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }
        /// <summary>
        /// Initialize the command string and message type for reading data.
        /// </summary>
        /// <param name="messageType">Variable to be read.</param>
        /// <param name="command">Output: Backdoor command type to be used for reading data.</param>
        /// <param name="msg">Output: Backdoor variable message to be used for reading data.</param>
        protected override void Initialize(BackDoorMessageTypeEnum messageType, out string command, out IBackDoorMessage msg)
        {
            // Reads the base model view (index 0), unlike the add extractor, which reads the
            // current design view.
            if (messageType == BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_ELEC_POWER)
            {
                command = string.Format(CultureInfo.InvariantCulture, "/HIDesignViewerDesign.200.0:ExtraData.{0}", ((int)messageType).ToString());
                msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
            }
            else
            {
                // Null here makes ExtractData return null for every other type not handled by the
                // base.
                command = null;
                msg = null;
                
            }

        }
    }
}
