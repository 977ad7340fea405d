using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    
    /// <summary>
    /// Adds the facility-name case to the add-exchanger commands and rebuilds four cost and time
    /// commands.
    /// </summary>
    class DataExtractorFoRelocateHeatExchanger:DataExtractorFoAddHeatExchanger
    {
      /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="backDoor">CONCEPT backdoor object</param>
        /// <param name="commandPrefix">Monikor provider global moniker string</param>
        /// <param name="hipProjectName">project name to be put in global moniker string</param>
        /// <param name="scenarioName">Scenario name to be put in global moniker string</param>
        public DataExtractorFoRelocateHeatExchanger(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
            
        }
        /// <summary>
        /// Set the BackDoor command and backdoor Message to be used for Reading data.
        /// </summary>
        /// <param name="messageType">Variable to be read</param>
        /// <param name="command">Output: Backdoor command to be used for reading data.</param>
        /// <param name="msg">Output: Backdoor variable message to be used.</param>
        protected override void Initialize(BackDoorMessageTypeEnum messageType, out string command, out IBackDoorMessage msg)
        {
            // The base runs first, so all its cases and its empty/null default still apply. The
            // switch below only replaces the output for the types it lists.
            base.Initialize(messageType, out command, out msg);
            switch (messageType)
            {
                // The base default leaves this type empty/null, so without this case ExtractData
                // would return null for it.
                case BackDoorMessageTypeEnum.BD_MSG_CHANGEBDMODEL_FACILITYNAME:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}", ((int)messageType).ToString().Substring(0, 3), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;

                // Replaces whatever the base produced for this type, which leaves no exchanger
                // index on the command.
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_HPS_CST_ITM_MAOP_EXT:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}", ((int)messageType).ToString().Substring(0, 3), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_LPS_CST_ITM_MAOP_STM:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}.[]", ((int)messageType).ToString().Substring(0, 3), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_OP_HRS_OPEX:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:Time.{0}", ((int)messageType).ToString().Substring(0, 3), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_ENERGY_COST_OPEX:
                    command = string.Format(CultureInfo.InvariantCulture, "{1}:CostPerTime.{0}", ((int)messageType).ToString().Substring(0, 3), DesignViewMoniker);
                    msg = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
            }
        }
    }
}
