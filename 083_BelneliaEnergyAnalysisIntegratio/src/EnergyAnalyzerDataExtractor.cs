using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.InteropServices;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// This class represents Energy Analyzer specific backdoor message objects whose main responsibility is encapsulate the way EnergyAnalyzerManager
    /// object sends messages to the DX layer.
    /// </summary>
    abstract class EnergyAnalyzerDataExtractor
    {
        #region Private Methods

        /// <summary>
        /// String prepended to some backdoor commands.
        /// </summary>
        string _scenarioIndexer = null;

        /// <summary>
        /// Class used to represent messages to the DX layer.
        /// </summary>
        BackDoor _backDoor = null;

        /// <summary>
        /// String containing the moniker prefixed to most messages.
        /// </summary>
        string _monikerPrefix = null;

        /// <summary>
        /// Extracts data from Hysys within the context of this session.
        /// </summary>
        public abstract object ExtractData(BackDoorMessageTypeEnum messageType);

        /// <summary>
        /// C'tor of this class.
        /// </summary>
        /// <param name="backDoor">handle of the backdoor command</param>
        /// <param name="commandPrefix">project command part</param>
        /// <param name="hipProjectName"></param>
        /// <param name="scenarioName"></param>
        public EnergyAnalyzerDataExtractor(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
        {
            this._backDoor = backDoor;

            if (!string.IsNullOrEmpty(hipProjectName) && _projectNumberRegx.IsMatch(hipProjectName))
            {
                // This parse keeps no result. A trailing number too large for an int would still
                // throw OverflowException here.
                int.Parse(_projectNumberRegx.Match(hipProjectName).Groups[2].Value);
            }

            this._monikerPrefix = BuildPrefixMoniker(commandPrefix, hipProjectName, scenarioName);

            MatchCollection matchCollection = _scenarioNumberRegx.Matches(scenarioName ?? string.Empty);
            // The last run of digits in the scenario name becomes the indexer, and "0" is used
            // when there are no digits. For example, "0(Scenario 12)" gives "12".
            this._scenarioIndexer = matchCollection.Count == 0 || string.IsNullOrEmpty(matchCollection[matchCollection.Count - 1].Value) ? "0" : matchCollection[matchCollection.Count - 1].Value;
        }

        /// <summary>
        /// Method used to build a prefix representing a hysys moniker prefix
        /// </summary>
        /// <param name="commandPrefix"></param>
        /// <param name="hipProjectName"></param>
        /// <param name="scenarioName"></param>
        public static string BuildPrefixMoniker(string commandPrefix, string hipProjectName, string scenarioName)
        {
            // When the project name ends in a number, that number is the 1-based project count and
            // is converted to a 0-based slot. For example, "Project 3" gives slot 2, while a name
            // with no trailing number or a zero gives slot 0.
            int projectCardinality = string.IsNullOrEmpty(hipProjectName) ? 1 : _projectNumberRegx.IsMatch(hipProjectName) ?
               int.Parse(_projectNumberRegx.Match(hipProjectName).Groups[2].Value) : 1;

            string monikerPrefix = string.Format(CultureInfo.InvariantCulture, "{0}/HIDesignViewerProject.200.{1}({2})", commandPrefix,
                projectCardinality > 0 ? projectCardinality - 1 : 0, hipProjectName);
    
            // When there is no scenario name, the prefix stops at the project level.
            return string.IsNullOrEmpty(scenarioName) ? monikerPrefix : string.Format(CultureInfo.InvariantCulture, "{0}/HIDesignViewerScenario.200.{1}", monikerPrefix, scenarioName);
        }

        /// <summary>
        /// Property used to expose the scenario index used to prefix moniker.
        /// </summary>
        public string ScenarioIndexer
        {
            get
            {
                return _scenarioIndexer;
            }
        }

        /// <summary>
        /// Regular expression that matches the number associated with each scenario item in our scenario moniker.
        /// </summary>
        static Regex _scenarioNumberRegx = new Regex(@"\d+", RegexOptions.Compiled);

        /// <summary>
        /// Regular expression that matches the number associated with each project item in our project moniker.
        /// </summary>
        static Regex _projectNumberRegx = new Regex(@"((\d+)\s*)$", RegexOptions.Compiled);
        #endregion

        #region Protected Methods
        /// <summary>
        /// Property used to expose message to the DX layer.
        /// </summary>
        protected BackDoor BackDoor
        {
            get
            {
                return _backDoor;
            }
        }

        /// <summary>
        /// Property used to expose message preffix to the DX layer.
        /// </summary>
        protected string MonikerPrefix
        {
            get
            {
                return _monikerPrefix;
            }
        }

        /// <summary>
        /// This method sends commands to the backdoor.
        /// </summary>
        /// <param name="message"></param>
        public void SendBackDoorMessage(string message, object value = null, BackDoorVariableMessageTypeEnum valueType = BackDoorVariableMessageTypeEnum.Unknown)
        {
            try
            {
                if (value == null || valueType == BackDoorVariableMessageTypeEnum.Unknown)
                {
                    // A message whose first path segment already matches the prefix's first
                    // segment is sent unchanged, and any other message gets the prefix added. The
                    // prefix must contain a '/', otherwise Substring throws.
                    this._backDoor.SendBackDoorMessage(message.IndexOf('/') > 0 && message.Substring(0, message.IndexOf('/')).Equals(_monikerPrefix.Substring(0, _monikerPrefix.IndexOf('/')))
                      ? message : _monikerPrefix + message);
                }
                else
                {
                    // A value sent with the Unknown type goes through the plain command path above
                    // and is never written.
                    BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(valueType, BackDoor)
                        .Send(message.IndexOf('/') > 0 && message.Substring(0, message.IndexOf('/')).Equals(_monikerPrefix.Substring(0, _monikerPrefix.IndexOf('/'))) ? message : _monikerPrefix + message, value);
                }
            }
            catch (COMException)
            {
            }
        }

        /// <summary>
        /// This method sends an attach object command to the backdoor.
        /// </summary>
        /// <param name="moniker"></param>
        /// <param name="objectMoniker"></param>
        public void SendAttachObject(string moniker, string objectMoniker)
        {
            try
            {
                this._backDoor.SendAttachObject2(moniker, objectMoniker);
            }
            catch (COMException)
            {
            }
        }
        #endregion
    }
}
