/*
 * Reads values for heat exchanger operations from the backdoor by turning a message type into a
 * moniker command and a typed message object, then fetching the data. ExtractData handles the
 * types shared by all operations in its own switch and hands any other type to the abstract
 * Initialize that each subclass fills in. A type listed in this switch is never passed to
 * Initialize. Commands are built under a design-viewer moniker chosen by DesignViewerIndexer, and
 * the inherited MonikerPrefix is added in front only at fetch time. If neither step yields both a
 * command and a message, ExtractData returns null without querying.
 */
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary;
using CONCEPTS;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// Backdoor Data extractor class for heat exchanger operation (Add/Modify) command.
    /// </summary>
    abstract class DataExtractorForHeatExchangerBaseOperation : EnergyAnalyzerDataExtractor
    {
        /// <summary>
        /// Index 0 of the design viewer, which the property comment below reserves for the base
        /// model; subclasses use it for reads that must ignore the current viewer.
        /// </summary>
        protected const string BaseDesignViewMoniker = "/HIDesignViewerDesign.200.0";
        /// <summary>
        /// Starts at 1 to match the initial prefix on the next line. The two must change together,
        /// and only the DesignViewerIndexer setter does that.
        /// </summary>
        private int _designViewerIndexer = 1; // indexing for HIDesignViewerDesign.200.x
        private string _simulateDesignMonikerPrefix = "/HIDesignViewerDesign.200.1";
        /// <summary>
        /// Passes every argument unchanged to the base extractor; the design viewer stays at index
        /// 1 until DesignViewerIndexer is set.
        /// </summary>
        public DataExtractorForHeatExchangerBaseOperation(BackDoor backDoor, string commandPrefix, string hipProjectName, string scenarioName)
            : base(backDoor, commandPrefix, hipProjectName, scenarioName)
        {
        }
        /// <summary>
        /// Gets or sets the design viewer indexer index.
        /// Index 0 is always reserved for base model
        /// </summary>
        /// <value>
        /// The design viewer indexer.
        /// </value>
        internal int DesignViewerIndexer
        {
            get { return _designViewerIndexer; }
            // Rebuilds the prefix from the new index, so 3 gives "/HIDesignViewerDesign.200.3".
            // There is no range check: 0 points at the base model view, and a negative value puts
            // a "-" into the path.
            set
            {
                _designViewerIndexer = value;
                _simulateDesignMonikerPrefix = "/HIDesignViewerDesign.200." + _designViewerIndexer;
            }
        }
        /// <summary>
        /// Override to support for Reading data from heat exchanger.
        /// </summary>
        /// <param name="messageType">Variable to be read.</param>
        /// <returns></returns>
        public override object ExtractData(BackDoorMessageTypeEnum messageType)
        {
            // Each is set either by a case below or by Initialize in the default branch, and both
            // are checked before they are used.
            string commandMoniker;
            IBackDoorMessage message;
            switch (messageType)
            {
                // Most cases use the first three characters of the enum's decimal value as the
                // command segment, which needs a value of at least three characters; for example,
                // 12345 becomes "123". A "[]" ending pairs with TextFlex or RealFlex messages, and
                // scalar paths pair with Text or Real.
                case BackDoorMessageTypeEnum.BD_MSG_GET_INFO_FOR_HEATXCH:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:Name.{0}.[]",
                                                   ((int)messageType).ToString().Substring(0, 3),
                                                   _simulateDesignMonikerPrefix);

                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;

                // Three message types share one Area command, so they fetch the same data from the
                // current design viewer.
                case BackDoorMessageTypeEnum.BD_MSG_CHANGEBDMODEL_AREA:
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_AREA:
                case BackDoorMessageTypeEnum.BD_MSG_DESIGNHEATEXCHANGER_AREA:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:Area.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                // "/MyOwnerObject" addresses the owner of the design viewer object instead of the
                // viewer itself; the HP side heat flow case below does the same.
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_HP_SIDE_AREA:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:Area.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_CMND_BURNERSTREAMS:
                case BackDoorMessageTypeEnum.BD_CMND_MAXUTILIZATIONSTREAMS:
                case BackDoorMessageTypeEnum.BD_CMND_STEAMSTREAMS:
                case BackDoorMessageTypeEnum.BD_CMND_COOLINGSTREAMS:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:ExtraData.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_FRESH_CW_OPEX:
                    // The base model view is written in directly here, so this read ignores
                    // DesignViewerIndexer, unlike the utility cost reads that follow.
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "/HIDesignViewerDesign.200.0:Cost.{0}.[]", ((int)messageType).ToString().Substring(0, 3));
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_UTIL_OPEX:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:Cost.{0}.[]", ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_FRESH_UTIL_OPEX:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:Cost.{0}.[]", ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                // These cases, the facility-name pairs, the time case and the load cases use the
                // full enum value, not its first three digits.
                case BackDoorMessageTypeEnum.BD_CMND_BOUND_ONHOT:
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_BOUND:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:Boolean.{0}.[]",
                        (int)messageType, _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_CMND_FROMFACILIYNAMES:
                case BackDoorMessageTypeEnum.BD_CMND_TOFACILIYNAMES:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:Name.{0}.[]",
                        (int)messageType, _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.TextFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_DELTAT_EXPLICIT:
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_DELTAT_IMPLICIT:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:DeltaTemp.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_HP_SIDE_HEATFLOW:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}/MyOwnerObject:HeatFlow.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_HEATFLOW:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:HeatFlow.{0}.[]",
                        ((int)messageType).ToString().Substring(0, 3), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_CMND_TIME:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:Time.{0}",
                        (int)messageType, _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                // A fixed trailing index 0 with a Real message reads one value, not a list.
                case BackDoorMessageTypeEnum.BD_CMND_HXLOAD:
                case BackDoorMessageTypeEnum.BD_MSG_GET_RM_HEATFLOW:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:HeatFlow.{0}.0",
                        (int)messageType, _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_AREACOMP_ENABLED:
                    commandMoniker = string.Format(CultureInfo.InvariantCulture, "{1}:Boolean.{0}.0",
                                                   ((int)messageType).ToString().Substring(0, 3),
                                                   _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;
                // Full enum value under the owner object, read as a RealFlex list.
                case BackDoorMessageTypeEnum.BD_CMND_UTILITYSTREAMS:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}/MyOwnerObject:ExtraData.{0}.[]",
                                ((int)messageType).ToString(), _simulateDesignMonikerPrefix);

                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;

                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_MINTEMPDELTA:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:DeltaTemp.{0}.[]",
                        ((int)messageType).ToString(), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.RealFlex, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_MSG_SETBDMODEL_FACILITYNAME:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:Name.{0}",
                                ((int)messageType).ToString(), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Text, BackDoor);
                    break;
                case BackDoorMessageTypeEnum.BD_CMND_BURNING:
                    commandMoniker = string.Format(CultureInfo.CurrentCulture, "{1}:ExtraData.{0}",
                        ((int)messageType).ToString(), _simulateDesignMonikerPrefix);
                    message = BackDoorVariableMessageFactory.Instance.CreateBackDoorMessage(BackDoorVariableMessageTypeEnum.Real, BackDoor);
                    break;

                // Any other type goes to the subclass. If the subclass does not handle it, the
                // message is null or the command empty, and the check below catches that.
                default:
                    Initialize(messageType, out commandMoniker, out message);
                    break;
            }
            // Unsupported types return null here, so no backdoor call is made for them.
            if (message == null || string.IsNullOrEmpty(commandMoniker))
            {
                return null;
            }
            // MonikerPrefix from the base extractor is added only now. For example, the command
            // "/HIDesignViewerDesign.200.1:Area.123.[]" is fetched as MonikerPrefix followed by
            // that string.
            return message.GetData(MonikerPrefix + commandMoniker);
        }
        /// <summary>
        /// Sub classes should respact this function to fill up commond and message variable to be use for data fetching.
        /// </summary>
        /// <param name="messageType">Variable to be read.</param>
        /// <param name="commandMoniker">Backdoor command to be use for reading.</param>
        /// <param name="message">Message type.</param>
        protected abstract void Initialize(BackDoorMessageTypeEnum messageType, out string commandMoniker, out IBackDoorMessage message);

        /// <summary>
        /// Design Viewer moniker
        /// </summary>
        protected string DesignViewMoniker
        {
            // Follows the latest DesignViewerIndexer value, so a subclass reading it in Initialize
            // sees the viewer chosen before ExtractData was called.
            get
            {
                return _simulateDesignMonikerPrefix;
            }
        }

        /// <summary>
        /// Scenario view moniker
        /// </summary>
        internal string ScenarioViewMoniker
        {
            // Exposes the inherited MonikerPrefix, the part that ExtractData puts in front of
            // every command.
            get
            {
                return MonikerPrefix;
            }
        }

    }
}
