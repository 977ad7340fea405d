/*
 * Reads project- and scenario-level data from the backdoor. Each supported message type maps to a
 * command with no design-viewer part, paired with a list-valued message, and the data is fetched
 * in one call.
 */
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Backdoor data extractor class for project setup operation (Add/Modify/Delete).
    /// </summary>
    class DataExtractorForProjectSetup : EnergyAnalyzerDataExtractor
    {
        internal DataExtractorForProjectSetup(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }


        /// <summary>
        /// Types not listed in the switch keep the empty command and null message set just below,
        /// so the method returns null for them.
        /// </summary>
        public override object ExtractData(BackDoorMessageTypeEnum messageType)
        {
            string commandMoniker = string.Empty;
            IBackDoorMessage message = null;
            switch (messageType)
            {
                // These commands use the full enum value, not a truncated one. They begin with ":"
                // so they attach directly to MonikerPrefix when it is added in front.
                case BackDoorMessageTypeEnum.BD_FO_SCENARIO_HOTST_NAMES:    //Get All Hot stream names present in the given scenario
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, ":HotStream.{0}.[]", (int)messageType);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_FO_SCENARIO_COLDST_NAMES:   //Get all Cold Stream Names present in the given Scenario.
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, ":ColdStream.{0}.[]", (int)messageType);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;

                // Ends in "[].[]" rather than "[]", as the scenario status case does, and reads a
                // RealFlex list.
                case BackDoorMessageTypeEnum.BD_FO_SCENARIO_SOLVING_STAT: //To Check Scenario Solving Status
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, ":Boolean.{0}.[].[]", (int)messageType);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_CMND_PROJECTCLOSING:
                case BackDoorMessageTypeEnum.BD_CMND_PROJECTOPENING:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, ":Name.{0}.[]", (int)messageType);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SCENARIO_STATUS:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, ":Enum.{0}.[].[]", (int)messageType);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;



            }
            if (message == null || string.IsNullOrEmpty(commandMoniker))
            {
                return null;
            }
            // For the hot stream names, the fetched moniker is MonikerPrefix followed by
            // ":HotStream.", the enum's number and ".[]".
            return message.GetData(MonikerPrefix + commandMoniker);
        }

    }
}
