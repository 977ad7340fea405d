using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary;
using System.Runtime.InteropServices;
using CONCEPTS;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Wrapper class used to represent the connection between the HI code and the BackDoor command objects
    /// that are used to retrieve/set data from/into Hysys data.
    /// </summary>
    internal class EnergyAnalyzerBackDoorDXWrapper
    {
        BackDoor _backDoor = null;
        /// <summary>
        /// a constant string representing the command type (e.g. a1q5x) that will be used in conjunction with the backdoor commands
        /// </summary>
        string _tmpStart = null;
        /// <summary>
        /// string that represents the project to which the HI analysis is bound
        /// </summary>
        string _hysysHIProjectName = null;

        /// <summary>
        /// a constant string representing the first part of the command moniker used by all backdoor commands that are sent to HYSYS
        /// </summary>
        string _firstPartOfMoniker = null;

        /// <summary>
        /// a constant string representing the scenario
        /// </summary>
        string _scenarioName = "0(Scenario 1)";

        /// <summary>
        /// C'tor of this class.
        /// </summary>
        /// <param name="backDoor"> a handle to the backdoor command for this session of HYSYS</param>
        /// <param name="commandPrefix">a unique string for this session of HI that is used as a base string for all backdoor calls</param>
        /// <param name="hipProjectName">the HI project associated with these calls</param>
        /// <param name="scenarioName">the HI scenario associated with these calls</param>
        public EnergyAnalyzerBackDoorDXWrapper(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
        {
            _backDoor = backDoor;
            _tmpStart = commandPrefix;
            _hysysHIProjectName = hipProjectName;
            _scenarioName = scenarioName;
            // Every moniker in this class is built as prefix, project name in the slot with index
            // 0, then the scenario name, then a colon, and the tag is appended after the colon.
            // For example, prefix "a1q5x", project "P" and scenario "S" give
            // "a1q5x/HIDesignViewerProject.200.0(P)/HIDesignViewerScenario.200.S:".
            _firstPartOfMoniker = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:", commandPrefix, hipProjectName, scenarioName);
        }

        /// <summary>
        /// Method used to retrieve the number of SHIFTED temp intervals for the HI calculation
        /// </summary>
        /// <param name="numShiftTIs"></param>
        /// <returns></returns>
        public bool GetNumOfShiftedTempIntervals(out int numShiftTIs)
        {
            // Each interval kind pairs a count read from an Index tag with a temperature tag and a
            // heat-flow tag. Shifted intervals use 661, 220 and 221.
            return GetNumberOfTempIntervals(out numShiftTIs, 661);
        }

        /// <summary>
        /// Method used to retrieve the shifted temps for the HI calculation
        /// </summary>
        /// <param name="shiftedTemps"></param>
        /// <returns></returns>
        public bool GetShiftedIntervalTemps(out IList<double> shiftedTemps)
        {
            return GetIntervalTemperatures(out shiftedTemps, 220);
        }

        /// <summary>
        /// Method used to retrieve the shifted heatflows for the HI calculation
        /// </summary>
        /// <param name="shiftedHFlows"></param>
        /// <returns></returns>
        public bool GetShiftedIntervalHeatFlows(out IList<double> shiftedHFlows)
        {
            return GetHeatFlowsInformation(out shiftedHFlows, 221);
        }

        /// <summary>
        /// Method used to retrieve the number of UNSHIFTED HOT temp intervals for the HI calculation
        /// </summary>
        /// <param name="numUnshiftHTIs"></param>
        /// <returns></returns>
        public bool GetNumOfUnshiftedHotTempIntervals(out int numUnshiftHTIs)
        {
            return GetNumberOfTempIntervals(out numUnshiftHTIs, 662);
        }

        /// <summary>
        /// Method used to retrieve the unshifted hot temps for the HI calculation
        /// </summary>
        /// <param name="unshiftedHTemps"></param>
        /// <returns></returns>
        public bool GetUnshiftedHotIntervalTemps(out IList<double> unshiftedHTemps)
        {
            // The unshifted hot temperatures and hot heat flows share tag number 250. They are
            // told apart only by the Temperature or HeatFlow part of the moniker.
            return GetIntervalTemperatures(out unshiftedHTemps, 250);
        }

        /// <summary>
        /// Method used to retrieve the unshifted hot heatflows for the HI calculation
        /// </summary>
        /// <param name="unshiftedHHFlows"></param>
        /// <returns></returns>
        public bool GetUnshiftedHotIntervalHeatFlows(out IList<double> unshiftedHHFlows)
        {
            return GetHeatFlowsInformation(out unshiftedHHFlows, 250);
        }

        /// <summary>
        /// Method used to retrieve the number of UNSHIFTED COLD temp intervals for the HI calculation
        /// </summary>
        /// <param name="numUnshiftCTIs"></param>
        /// <returns></returns>
        public bool GetNumOfUnshiftedColdTempIntervals(out int numUnshiftCTIs)
        {
            return GetNumberOfTempIntervals(out numUnshiftCTIs, 663);
        }

        /// <summary>
        /// Method used to retrieve the unshifted cold temps for the HI calculation
        /// </summary>
        /// <param name="unshiftedCTemps"></param>
        /// <returns></returns>
        public bool GetUnshiftedColdIntervalTemps(out IList<double> unshiftedCTemps)
        {
            // The unshifted cold intervals share tag number 251 in the same way.
            return GetIntervalTemperatures(out unshiftedCTemps, 251);
        }

        /// <summary>
        /// Method used to retrieve the unshifted cold heatflows for the HI calculation
        /// </summary>
        /// <param name="unshiftedCHFlows"></param>
        /// <returns></returns>
        public bool GetUnshiftedColdIntervalHeatFlows(out IList<double> unshiftedCHFlows)
        {
            return GetHeatFlowsInformation(out unshiftedCHFlows, 251);
        }

        /// <summary>
        /// Method used to retrieve the number of UTILITY temp intervals for the HI calculation
        /// </summary>
        /// <param name="numUtilityTIs"></param>
        /// <returns></returns>
        public bool GetNumOfUtilityTempIntervals(out int numUtilityTIs)
        {
            return GetNumberOfTempIntervals(out numUtilityTIs, 664);
        }

        /// <summary>
        /// Method used to retrieve the Utility temps for the HI calculation
        /// </summary>
        /// <param name="utilityTemps"></param>
        /// <returns></returns>
        public bool GetUtilityIntervalTemps(out IList<double> utilityTemps)
        {
            // The utility intervals share tag number 254 in the same way.
            return GetIntervalTemperatures(out utilityTemps, 254);
        }

        /// <summary>
        /// Method used to retrieve the utility heatflows for the HI calculation
        /// </summary>
        /// <param name="utilityFlows"></param>
        /// <returns></returns>
        public bool GetUtilityIntervalHeatFlows(out IList<double> utilityFlows)
        {
            return GetHeatFlowsInformation(out utilityFlows, 254);
        }

        /// <summary>
        /// Method used to set the graph coordinates for the HI process. This is needed because the graph is created from them.  We send these 
        /// when we are planning to a nw zoom area.
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="yValue"></param>
        /// <returns></returns>
        public bool SetGraphCoordinates(double xValue, double yValue)
        {
            if (this._backDoor == null)
            {
                return false;
            }

            string tmpX = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:ExtraData.555",
             this._tmpStart, this._hysysHIProjectName, this._scenarioName);

            string tmpY = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:ExtraData.556",
               this._tmpStart, this._hysysHIProjectName, this._scenarioName);

            RealVariableMessage xMessage = new RealVariableMessage(this._backDoor);
            if (xMessage == null)
            {
                return false;
            }

            xMessage.Send(tmpX, xValue);
            xMessage.Send(tmpY, yValue);

            return true;
        }

        /// <summary>
        /// show a list of all streams included in the interval calculations
        /// </summary>
        /// <param name="lstIntervalStrms"></param>
        /// <param name="graphType"></param>
        /// <returns></returns>
        public bool GetLstOfIntervalStreams(int graphType, out string lstIntervalStrms)
        {
            lstIntervalStrms = string.Empty;

            if (this._backDoor == null)
            {
                return false;
            }

            // Graph type 2 reads the stream list from ExtraData 661, and any other graph type
            // reads it from 662.
            string tmpIntStrms = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:HeatFlow.ExtraData.{3}",
                this._tmpStart, this._hysysHIProjectName, this._scenarioName, graphType == 2 ? 661 : 662);

            TextFlexVariableMessage incStrms = new TextFlexVariableMessage(this._backDoor);
            if (incStrms == null)
            {
                return false;
            }

            object tempData = incStrms.GetData(tmpIntStrms);

            // A missing variable gives an empty list, yet the method still returns true. Only a
            // null backdoor makes it return false.
            lstIntervalStrms = tempData == null ? string.Empty : tempData.ToString();

            return true;
        }

        /// <summary>
        /// Helper method used to retrieve heat flows from Hysys
        /// </summary>
        /// <param name="result"></param>
        /// <param name="commandType"></param>
        /// <returns></returns>
        private bool GetHeatFlowsInformation(out IList<double> result, int commandType)
        {
            result = null;

            if (this._backDoor == null)
            {
                return false;
            }

            RealFlexVariableMessage incHFlows = new RealFlexVariableMessage(this._backDoor);
            if (incHFlows == null)
            {
                return false;
            }

            string tmpEvMass = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:HeatFlow.{3}.[]",
                this._tmpStart, this._hysysHIProjectName, this._scenarioName, commandType);

            // The result is null whenever the variable is missing or its values are not an IList
            // of double. In that case the method still returns true, so callers must check for
            // null.
            result = incHFlows.GetData(tmpEvMass) as IList<double>;

            return true;
        }

        /// <summary>
        /// Helper method used to retrieve temperature intervals from Hysys
        /// </summary>
        /// <param name="result"></param>
        /// <param name="commandType"></param>
        /// <returns></returns>
        private bool GetIntervalTemperatures(out IList<double> result, int commandType)
        {
            result = null;

            if (this._backDoor == null)
            {
                return false;
            }

            RealFlexVariableMessage tempInts = new RealFlexVariableMessage(this._backDoor);
            if (tempInts == null)
            {
                return false;
            }

            string tmpEvTmp = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:Temperature.{3}.[]",
                this._tmpStart, this._hysysHIProjectName, this._scenarioName, commandType);

            result = tempInts.GetData(tmpEvTmp) as IList<double>;
            return true;
        }

        /// <summary>
        /// Helper method used to retrieve temp intervals from Hysys
        /// </summary>
        /// <param name="numShiftTIs"></param>
        /// <returns></returns>
        private bool GetNumberOfTempIntervals(out int numShiftTIs, int commandType)
        {
            // The count is -1 when the backdoor is null. When the parse fails, TryParse leaves it
            // at 0.
            numShiftTIs = -1;

            if (this._backDoor == null)
            {
                return false;
            }

            RealVariableMessage tempInts = new RealVariableMessage(this._backDoor);
            if (tempInts == null)
            {
                return false;
            }

            string tmpEvTmpTis = string.Format("{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:Index.{3}",
                this._tmpStart, this._hysysHIProjectName, this._scenarioName, commandType);

            // A failed read comes back as "-1", which parses successfully. The method then returns
            // true with a count of -1.
            return int.TryParse(tempInts.GetData(tmpEvTmpTis).ToString(), out numShiftTIs);
        }

        /// <summary>
        /// Factory method used to create all EnergyAnalyzerBackDoorDXWrapper instances.
        /// </summary>
        /// <param name="backDoor"></param>
        /// <param name="commandPrefix"></param>
        /// <param name="hipProjectName"></param>
        /// <param name="scenarioName"></param>
        /// <returns></returns>
        public static EnergyAnalyzerBackDoorDXWrapper CreateInstance(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
        {
            return new EnergyAnalyzerBackDoorDXWrapper(backDoor, commandPrefix, hipProjectName, scenarioName);
        }

        /// <summary>
        /// Sends a backdoor command to the DX layer with the extra data being sent if the command requires it.
        /// </summary>
        /// <param name="message"></param>
        public void SendCommand(BackDoorMessage message)
        {
            if (message == null)
                return;

            string msgTag = string.Empty;
            IBackDoorMessage sender = null;

            switch (message.MessageType)
            {
                case BackDoorMessageTypeEnum.RAU_AxionZoomLvl:
                case BackDoorMessageTypeEnum.RAU_AxionMouseZoomLvl:
                case BackDoorMessageTypeEnum.RES_AxionMouseButMoved:
                case BackDoorMessageTypeEnum.RAU_AxionRightBtnOrCtrleftMouse:
                case BackDoorMessageTypeEnum.ClearResetActiv:
                    {
                        // All tags in this switch are built from the message type's integer value,
                        // so the enum values must match the tag numbers HYSYS expects.
                        msgTag = string.Format(CultureInfo.InvariantCulture, "Boolean.{0}", ((int)message.MessageType));
                        sender = new RealVariableMessage(this._backDoor);
                        break;
                    }
                    
                case BackDoorMessageTypeEnum.RAU_NearPinch:
                    {
                        msgTag = string.Format(CultureInfo.InvariantCulture, "Temperature.{0}", ((int)message.MessageType));
                        sender = (IBackDoorMessage)BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, _backDoor);
                        break;
                    }
                case BackDoorMessageTypeEnum.RAU_AxionX:
                case BackDoorMessageTypeEnum.RAU_AxionY:
                case BackDoorMessageTypeEnum.RAU_XAxisValue:
                case BackDoorMessageTypeEnum.RAU_YAxisValue:
                    {
                        msgTag = string.Format(CultureInfo.InvariantCulture, "ExtraData.{0}", ((int)message.MessageType));
                        sender = new RealVariableMessage(this._backDoor);
                        break;
                    }
                case BackDoorMessageTypeEnum.NormalAdditionalMessage:
                    {
                        // Cost models are not sent as one value. They are expanded into several
                        // variable writes, one per field.
                        ProceedHeatExchangerCostModel(message.State as IEnumerable<IList<string>>);
                        return;
                    }
                case BackDoorMessageTypeEnum.RAU_DtConnFlex:
                   {
                       // Only the first three digits of the enum's integer value form the tag.
                       // This throws if that value has fewer than three digits.
                       msgTag = string.Format(CultureInfo.InvariantCulture, "DeltaTemp.{0}.[]", ((int)message.MessageType).ToString().Substring(0, 3));
                        sender = new RealFlexVariableMessage(this._backDoor);
                       break;
                     }
            }

            // Message types not listed above leave the sender null, so they are dropped without
            // being sent.
            if (sender == null || string.IsNullOrEmpty(msgTag))
                return;

            // This moniker is formatted with the current culture, while the tags above use the
            // invariant culture. The parts here are all strings, so the culture has no effect on
            // the result.
            string actualMsg = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:{3}", this._tmpStart, this._hysysHIProjectName, this._scenarioName, msgTag);
            sender.Send(actualMsg, message.State);
        }

        /// <summary>
        /// Sends a message to HYSYS to add a new model or modify it if it is already there.
        /// </summary>
        private void ProceedHeatExchangerCostModel(IEnumerable<IList<string>> modelEnumerable)
        {
            if (modelEnumerable == null)
                return;
            int modelIndx = 0;

            // Each model is a list of up to six strings: name, cost, the field sent to ExtraData
            // 503, the field sent to ExtraData 502, an enum value, and an optional explicit index.
            foreach (IList<string> singleModel in modelEnumerable)
            {
                IBackDoorMessage sender = null;
                string commandSuffix = null;
                object valueToSend = null;

                int tempModelIndx;
                // The explicit index in item 5 is used only when the list has exactly six items
                // and item 5 parses as an integer. Otherwise the model's position in the sequence
                // is used.
                if (singleModel.Count != 6 || !int.TryParse(singleModel[5], out tempModelIndx))
                    tempModelIndx = -1;

                for (int indx = 0; indx < singleModel.Count; indx++)
                {
                    switch (indx)
                    {
                        case 0:
                            {
                                sender = new TextVariableMessage(this._backDoor);
                                commandSuffix = string.Format(CultureInfo.CurrentCulture, "Name.{0}.{1}", 500, tempModelIndx == -1 ? modelIndx : tempModelIndx);
                                valueToSend = singleModel[indx];
                                break;
                            }
                        case 1:
                            {
                                sender = new RealVariableMessage(this._backDoor);
                                commandSuffix = string.Format(CultureInfo.CurrentCulture, "Cost.{0}.{1}", 501, tempModelIndx == -1 ? modelIndx : tempModelIndx);

                                double tempVal;
                                valueToSend = null;
                                // Text that does not parse and is not empty leaves valueToSend
                                // null. RealVariableMessage.Send ignores a null value, so nothing
                                // is written for that field.
                                if (double.TryParse(singleModel[indx], out tempVal))
                                    valueToSend = double.Parse(singleModel[indx]);
                                // An empty cost defaults to 10000.
                                if (singleModel[indx] == string.Empty)
                                    valueToSend = 10000d;
                                break;
                            }
                        case 3:
                            {
                                sender = new RealVariableMessage(this._backDoor);
                                commandSuffix = string.Format(CultureInfo.CurrentCulture, "ExtraData.{0}.{1}", 502, tempModelIndx == -1 ? modelIndx : tempModelIndx);

                                double tempVal;
                                valueToSend = null;
                                if (double.TryParse(singleModel[indx], out tempVal))
                                    valueToSend = double.Parse(singleModel[indx]);
                                // An empty field defaults to 800. This boxed value is an int,
                                // which Send converts through its string form.
                                if (singleModel[indx] == string.Empty)
                                    valueToSend = 800;
                                break;
                            }
                        case 4:
                            {
                                sender = new RealVariableMessage(this._backDoor);
                                commandSuffix = string.Format(CultureInfo.CurrentCulture, "Enum.{0}.{1}", 101, tempModelIndx == -1 ? modelIndx : tempModelIndx);
                                // Unlike the other fields, the enum field has no default. Empty or
                                // non-numeric text leaves valueToSend null, so nothing is written.
                                double tempVal;
                                valueToSend = double.TryParse(singleModel[indx], out tempVal) ? (object)tempVal : null;
                                break;
                            }
                        // This field is sent immediately and followed by ApplyNewBCValues. Setting
                        // sender to null then stops the shared send below from writing it a second
                        // time.
                        case 2:
                            {
                                sender = new RealVariableMessage(this._backDoor);
                                string backDoorMonikerPre = string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:",
                                            this._tmpStart, this._hysysHIProjectName, this._scenarioName);
                                commandSuffix = string.Format(CultureInfo.CurrentCulture, "ExtraData.{0}.{1}", 503, tempModelIndx == -1 ? modelIndx : tempModelIndx);

                                double tempVal;
                                valueToSend = null;
                                if (double.TryParse(singleModel[indx], out tempVal))
                                    valueToSend = double.Parse(singleModel[indx]);
                                if (singleModel[indx] == string.Empty)
                                    valueToSend = 0.8;

                                sender.Send(backDoorMonikerPre + commandSuffix, valueToSend);
                                _backDoor.SendBackDoorMessage(backDoorMonikerPre + "ApplyNewBCValues");
                                sender = null;
                                break;
                            }
                    }

                    // Item 5 has no case of its own, so its pass through the loop reuses the
                    // sender and suffix left by item 4. That resends the enum value, or resends
                    // nothing if item 4 did not parse.
                    if (sender != null && !string.IsNullOrEmpty(commandSuffix))
                        sender.Send(string.Format(CultureInfo.CurrentCulture, "{0}/HIDesignViewerProject.200.0({1})/HIDesignViewerScenario.200.{2}:{3}", this._tmpStart, this._hysysHIProjectName, this._scenarioName, commandSuffix), valueToSend);
                }

                ++modelIndx;
            }
        }
    }

    /// <summary>
    /// Class used to centralize the creation of all energy analyzer variable messages. These are messages that are sent to the DX layer where they subsequently
    /// retrieved or modified.
    /// </summary>
    internal class BackDoorVariableMessageFactory
    {
        /// <summary>
        /// Helper method used to return a specific type of backdoor message given a specific type.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="backDoor"></param>
        /// <returns></returns>
        public IBackDoorMessage CreateBackDoorMessage(BackDoorVariableMessageTypeEnum type, BackDoor backDoor)
        {
            // Any type without a case, including Unknown, returns null. Callers that chain a call
            // on the result must not pass such a type.
            switch (type)
            {
                case BackDoorVariableMessageTypeEnum.Real:
                    return new RealVariableMessage(backDoor);

                case BackDoorVariableMessageTypeEnum.RealFlex:
                    return new RealFlexVariableMessage(backDoor);

                case BackDoorVariableMessageTypeEnum.Text:
                    return new TextVariableMessage(backDoor);

                case BackDoorVariableMessageTypeEnum.TextFlex:
                    return new TextFlexVariableMessage(backDoor);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Property used to echo the single instance of this class.
        /// </summary>
        public static BackDoorVariableMessageFactory Instance
        {
            get
            {
                // The lock makes lazy creation produce a single instance even when several threads
                // ask at once.
                lock (_sysLock)
                {
                    if (_instance == null)
                    {
                        _instance = new BackDoorVariableMessageFactory();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// This class implements the singleton pattern. We need to make sure that we have a single instance of it.
        /// </summary>
        private BackDoorVariableMessageFactory()
        {
        }

        /// <summary>
        /// Instance of this class as defined by the singleton pattern implemented
        /// by this class.
        /// </summary>
        static BackDoorVariableMessageFactory _instance = null;

        /// <summary>
        /// needed to lock the static method.
        /// </summary>
        private static object _sysLock = new object();
    }

    /// <summary>
    /// Class used to send real variable messages to the DX layer to be retrieved or set.
    /// </summary>
    internal class RealVariableMessage : IBackDoorMessage
    {
        BackDoor _backDoor = null;
        /// <summary>
        /// initializes a new instance of this class
        /// </summary>
        /// <param name="backDoor">handle of the backdoor command used to access the variables</param>
        public RealVariableMessage(BackDoor backDoor)
        {
            this._backDoor = backDoor;
        }

        /// <summary>
        /// An implementation that sends an integral/double command moniker to the DX layer. Please specify proper data type as the message is sent in a hard cast way.
        /// </summary>
        /// <param name="message">the actual message to be Sent</param>
        /// <param name="value">value of message</param>
        public void Send(string message, object value)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message) ||
                value == null)
            {
                return;
            }

            double tempValue;
            // The value is converted through its string form with the current culture. A value
            // that does not parse is ignored without any error.
            if (!double.TryParse(value.ToString(), out tempValue))
            {
                return;
            }

            try
            {
                // COM and access-denied errors are swallowed, so a failed write is silent.
                InternalVariableWrapper intVarWrapper = _backDoor[message];

                if (intVarWrapper == null)
                {
                    return;
                }
                InternalRealVariable intRealVar = intVarWrapper.Variable as InternalRealVariable;

                if (intRealVar == null)
                {
                    return;
                }
                intRealVar.Value = tempValue;
            }
            catch (COMException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Fetch data from HYSYS.
        /// </summary>
        /// <returns></returns>
        public object GetData(string message)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message))
            {
                // Failures are reported as the string "-1", while success returns the variable's
                // numeric value. Callers therefore call ToString and parse the result.
                return "-1";
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                {
                    return "-1";
                }
                InternalRealVariable intRealVar = intVarWrapper.Variable as InternalRealVariable;
                if (intRealVar == null)
                {
                    return "-1";
                }
                return intRealVar.Value;
            }
            catch (COMException)
            {
                return "-1";
            }
        }
    }

    /// <summary>
    /// Class used to send text variable messages to the DX layer to be retrieved or set.
    /// </summary>
    internal class TextVariableMessage : IBackDoorMessage
    {
        BackDoor _backDoor = null;
        /// <summary>
        /// initializes a new instance of this class
        /// </summary>
        /// <param name="backDoor">handle of the backdoor command used to access the variables</param>
        public TextVariableMessage(BackDoor backDoor)
        {
            this._backDoor = backDoor;
        }

        /// <summary>
        /// An implementation that sends a text command moniker to the DX layer.
        /// </summary>
        /// <param name="message">the actual message to be Sent</param>
        /// <param name="value">value of message</param>
        public void Send(string message, object value)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message) ||
                value == null)
            {
                return;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                    return;
                // When the general lookup does not hold a text variable, the dedicated
                // text-variable table is tried before giving up.
                InternalTextVariable intTextVar = intVarWrapper.Variable as InternalTextVariable;
                if (intTextVar == null)
                {
                    intVarWrapper = _backDoor.get_BackDoorTextVariable(message);
                    if (intVarWrapper == null)
                        return;
                    intTextVar = intVarWrapper.Variable as InternalTextVariable;
                    if (intTextVar == null)
                        return;
                }
                intTextVar.Value = value.ToString();
            }
            catch (COMException)
            {
            }
        }

        /// <summary>
        /// Fetch data from HYSYS.
        /// </summary>
        /// <returns></returns>
        public object GetData(string message)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message))
            {
                return string.Empty;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                {
                    return string.Empty;
                }
                InternalTextVariable intTextVar = intVarWrapper.Variable as InternalTextVariable;
                if (intTextVar == null)
                {
                    intVarWrapper = _backDoor.get_BackDoorTextVariable(message);
                    if (intVarWrapper == null)
                    {
                        return string.Empty;
                    }
                    intTextVar = intVarWrapper.Variable as InternalTextVariable;
                    if (intTextVar == null)
                    {
                        return string.Empty;
                    }
                }
                return intTextVar.Value;
            }
            catch (COMException)
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Class used to send real flexible variable messages to the DX layer to be retrieved or set.
    /// </summary>
    internal class RealFlexVariableMessage : IBackDoorMessage
    {
        BackDoor _backDoor = null;
        /// <summary>
        /// initializes a new instance of this class
        /// </summary>
        /// <param name="backDoor">handle of the backdoor command used to access the variables</param>
        public RealFlexVariableMessage(BackDoor backDoor)
        {
            this._backDoor = backDoor;
        }

        /// <summary>
        ///  An implementation that sends an integral/double array command moniker to the DX layer. The incoming data can be either an 1-dimensional or 2-dimensional one.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="value"></param>
        public void Send(string message, object value)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message) ||
                value == null)
            {
                return;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = (InternalVariableWrapper)_backDoor[message];
                if (intVarWrapper == null)
                {
                    return;
                }
                InternalRealFlexVariable intValVar = intVarWrapper.Variable as InternalRealFlexVariable;
                if (intValVar == null)
                {
                    return;
                }
                intValVar.Values = value;
            }
            catch (COMException)
            {
            }
        }

        /// <summary>
        /// Fetch flexible data from HYSYS.
        /// </summary>
        /// <returns></returns>
        public object GetData(string message)
        {
            if (this._backDoor == null || string.IsNullOrEmpty(message))
            {
                return null;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                {
                    return null;
                }
                InternalRealFlexVariable intValVar = intVarWrapper.Variable as InternalRealFlexVariable;
                if (intValVar == null)
                {
                    return null;
                }
                return intValVar.Values;
            }
            catch (COMException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Class used to send text flexible variable messages to the DX layer to be retrieved or set.
    /// </summary>
    internal class TextFlexVariableMessage : IBackDoorMessage
    {
        BackDoor _backDoor = null;
        /// <summary>
        /// initializes a new instance of this class
        /// </summary>
        /// <param name="backDoor">handle of the backdoor command used to access the variables</param>
        public TextFlexVariableMessage(BackDoor backDoor)
        {
            this._backDoor = backDoor;
        }

        /// <summary>
        /// An implementation that sends a text array command moniker to the DX layer.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="value"></param>
        public void Send(string message, object value)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message) ||
                value == null)
            {
                return;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                {
                    return;
                }
                InternalTextFlexVariable intValVar = intVarWrapper.Variable as InternalTextFlexVariable;
                if (intValVar == null)
                {
                    return;
                }
                intValVar.Values = value;
            }
            catch (COMException)
            {
            }
        }

        /// <summary>
        /// Fetch flexible data from HYSYS
        /// </summary>
        /// <returns></returns>
        public object GetData(string message)
        {
            if (this._backDoor == null ||
                string.IsNullOrEmpty(message))
            {
                return null;
            }

            try
            {
                InternalVariableWrapper intVarWrapper = _backDoor[message];
                if (intVarWrapper == null)
                {
                    return null;
                }
                InternalTextFlexVariable intValVar = intVarWrapper.Variable as InternalTextFlexVariable;
                if (intValVar == null)
                {
                    return null;
                }
                return intValVar.Values;
            }
            catch (COMException)
            {
                return null;
            }
        }
    }
}
