/*
 * Reads summary values for the current scenario and project through the back door by mapping three
 * message types to tags and message kinds. Base design name and energy summary are read under
 * ProjectMoniker, while the current design index is read under the scenario's MonikerPrefix.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// This class is used to request Plugin EnergyView Button to extract summary data related to current scenario 
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    internal class DataExtractorForSummary : EnergyAnalyzerDataExtractor
    {
        #region Property DataExtractorForSummary
        /// <summary>
        /// Compose the path of the variable under the current scenario
        /// </summary>
        public string ViewScenarioMoniker
        {
            get { return MonikerPrefix; }
        }

        // The project level moniker
        string _projectLevelMoniker;

        /// <summary>
        /// The moniker of current project, all the variables under the current project shall prefix with this string
        /// </summary>
        public string ProjectMoniker
        {
            // Computed from MonikerPrefix on first read by cutting it at the last '/', then
            // cached. A prefix without '/' makes Substring throw, and an empty result is
            // recomputed on every read.
            get
            {
                if (string.IsNullOrEmpty(_projectLevelMoniker))
                {
                    _projectLevelMoniker = MonikerPrefix.Substring(0, MonikerPrefix.LastIndexOf('/'));//Viewable.400.(Scenario1)
                }
                return _projectLevelMoniker;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="backDoor"></param>
        /// <param name="commandPrefix"></param>
        /// <param name="hipProjectName"></param>
        /// <param name="scenarioName"></param>
        internal DataExtractorForSummary(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }

        /// <summary>
        /// query and parse EA data from design engine
        /// </summary>
        /// <returns>Null if failed</returns>
        public override object ExtractData(BackDoorMessageTypeEnum messageType)
        {
            string message = null;
            IBackDoorMessage objMessage = null;
            switch (messageType)
            {
                #region MESSAGE_DATA_UI
                // Project-level reads carry ProjectMoniker inside the tag itself, so no prefix is
                // added later.
                case BackDoorMessageTypeEnum.BaseDesignName:
                    message = string.Format(CultureInfo.CurrentCulture, "{1}:ExtraData.{0}", (int)messageType, ProjectMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;
                // Scenario-relative tag; MonikerPrefix is added in front at the end.
                case BackDoorMessageTypeEnum.CurrentDesignIndex:
                    message = string.Format(CultureInfo.CurrentCulture, ":ExtraData.{0}", (int)messageType);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.DataEnergySummary:
                    message = string.Format(CultureInfo.CurrentCulture, "{1}:ExtraData.{0}", (int)messageType, ProjectMoniker);
                    objMessage = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                #endregion
            }
            // Message types without a case return null.
            if (objMessage == null || string.IsNullOrEmpty(message))
                return null;
            // Tags that already contain ProjectMoniker are sent as they are; others get
            // MonikerPrefix, so CurrentDesignIndex becomes MonikerPrefix followed by ":ExtraData."
            // and its number.
            return objMessage.GetData(message.IndexOf(ProjectMoniker) >= 0 ? message : MonikerPrefix + message);
        }
    }
}
