/*
 * Holds the parts of a discovery topic and converts between them and period-separated topic
 * strings under the _EIF.DISCOVERY prefix. The parts are the machine, its category and action, and
 * the service, service type, service category and service action. Each constructor fills in the
 * category fields for one topic shape. BuildTopic turns the fields into a string, and
 * ParseTopicString reads a string back into one of those constructor shapes. A service name that
 * contains periods travels as a single topic segment: each period is swapped for a fixed
 * substitution token on the way out and swapped back on the way in.
 */
using System;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    public class DiscoveryAddressing
    {
        #region Private Fields

        private string _machine;
        private string _macCategory;
        private DiscoveryRequestType _macAction;
        private string _service;
        /// <summary>
        /// Defaults to the "*" wildcard, so constructors that take no service type put "*" in the
        /// type segment of a full service topic.
        /// </summary>
        private string _svcType = "*";
        private string _svcCategory;
        private DiscoveryRequestType _svcAction;

        public string Machine
        {
            get { return _machine; }
            internal set { _machine = value; }
        }
        public string MachineCategory
        {
            get { return _macCategory; }
            internal set { _macCategory = value; }
        }
        public DiscoveryRequestType MachineAction
        {
            get { return _macAction; }
            internal set { _macAction = value; }
        }

        public string Service
        {
            get { return _service; }
            // Turns a topic segment back into a service name by replacing every substitution token
            // with a period; a name without the token is stored as given, and null stays null.
            internal set 
            { 
                if (value == null)
                { 
                    _service = null; 
                    return; 
                }

                if (value.Contains(_periodSubstibution))
                {
                    _service = value.Replace(_periodSubstibution, ".");
                    return;
                }
                _service = value; 
            }
        }

        /// <summary>
        /// Encodes the service name as one topic segment, e.g. "Orders.In" becomes "Orders", the
        /// token, then "In"; a null or empty service gives an empty segment.
        /// </summary>
        private string ServiceAlias
        {
            get
            {
                if (String.IsNullOrEmpty(_service))
                    return String.Empty;
                return Service.Replace(".", _periodSubstibution);
            }
        }

        public string ServiceType
        {
            get { return _svcType; }
            internal set { _svcType = value; }
        }
        public string ServiceCategory
        {
            get { return _svcCategory; }
            internal set { _svcCategory = value; }
        }
        public DiscoveryRequestType ServiceAction
        {
            get { return _svcAction; }
            internal set { _svcAction = value; }
        }
        #endregion

        #region Builders

        /// <summary>
        /// Machine-only shape: no category, so BuildTopic returns just the prefix and the machine.
        /// </summary>
        public DiscoveryAddressing(string machine)
        {
            _machine = machine;
        }
        /// <summary>
        /// Service shape without a service action; BuildTopic returns prefix, machine, SERVICE and
        /// the encoded service name.
        /// </summary>
        public DiscoveryAddressing(string machine, string service)
        {
            _machine = machine;
            _macCategory = _categoryService;
            Service = service; 
        }
        /// <summary>
        /// Machine action shape, e.g. ("HOST1", Configuration) builds
        /// "_EIF.DISCOVERY.HOST1.ACTION.CONFIGURATION".
        /// </summary>
        public DiscoveryAddressing(string machine, DiscoveryRequestType macAction)
        {
            _machine = machine;
            _macCategory = _categoryAction;
            _macAction = macAction;
        }
        /// <summary>
        /// Full service shape that keeps the default "*" service type.
        /// </summary>
        public DiscoveryAddressing(string machine, string service,
            DiscoveryRequestType svcAction)
        {
            _machine = machine;
            _macCategory = _categoryService;
            Service = service; 
            _svcCategory = _categoryAction; 
            _svcAction = svcAction;
        }
        public DiscoveryAddressing(string machine, string service, string serviceType,
            DiscoveryRequestType svcAction)
        {
            _machine = machine;
            _macCategory = _categoryService;
            Service = service; 
            _svcType = serviceType;
            _svcCategory = _categoryAction; 
            _svcAction = svcAction;
        }

        /// <summary>
        /// Copies every field so callers can change the copy's categories and actions through the
        /// internal setters without touching the source; the service goes through the Service
        /// setter, which leaves an already decoded name as it is.
        /// </summary>
        public DiscoveryAddressing(DiscoveryAddressing otherAddressing)
        {
            _machine = (otherAddressing._machine != null) ? (string)otherAddressing._machine.Clone() : null;
            _macCategory = (otherAddressing._macCategory != null) ? (string)otherAddressing._macCategory.Clone() : null;
            _macAction = otherAddressing._macAction;
            Service = (otherAddressing._service != null) ? (string)otherAddressing._service.Clone() : null;
            _svcAction = otherAddressing._svcAction;
            _svcCategory = (otherAddressing._svcCategory != null) ? (string)otherAddressing._svcCategory.Clone() : null;
            _svcType = (otherAddressing._svcType != null) ? (string)otherAddressing._svcType.Clone() : null;
        }


        #endregion

        #region Building and Parsing topics

        private const string _categoryAction = "ACTION";
        private const string _categoryService = "SERVICE";
        /// <summary>
        /// Replaces each period of a service name inside a topic, so the name stays one segment
        /// when the topic is split on periods.
        /// </summary>
        private const string _periodSubstibution = "D1E85B54-FC3D-44ad-805D-50B0004F493A";
        private const string _Period = ".";

        /// <summary>
        /// Contains a period itself, so it takes up two segments, which ParseTopicString checks and
        /// strips first.
        /// </summary>
        private static readonly string _prefixer = @"_EIF.DISCOVERY";
        
        /// <summary>
        /// Appends the request id, in the Guid's default hyphenated form, as one more segment; for
        /// topics that end in an action, ParseTopicString ignores that extra segment and returns
        /// the request's addressing.
        /// </summary>
        public string BuildResponseTopic(Guid requestId)
        {
            string address = BuildTopic();
            return String.Format("{0}.{1}", address, requestId.ToString());
        }

        /// <summary>
        /// Throws InvalidOperationException when the machine is missing, when the category is
        /// SERVICE with no service name, or when the category is anything other than ACTION or
        /// SERVICE.
        /// </summary>
        public string BuildTopic()
        {
            if (String.IsNullOrEmpty(_machine))
                throw new InvalidOperationException("No machine name found.");

            // With no category, the topic is just the prefix and the machine.
            if (String.IsNullOrEmpty(_macCategory))
                return String.Format("{0}.{1}", _prefixer, _machine);

            switch (_macCategory)
            {
                case _categoryAction:
                    return String.Format("{0}.{1}.{2}.{3}", _prefixer, 
                        _machine, _macCategory, _macAction.ToString().ToUpper());
                case _categoryService:
                    if (String.IsNullOrEmpty(_service))
                        throw new InvalidOperationException(
                            "Machine service specified, but no service name found.");
                    break;
                default:
                    throw new InvalidOperationException("Machine item category not recognized or found.");
            }

            // A service with no service category ends after the encoded service name.
            if (String.IsNullOrEmpty(_svcCategory))
                return String.Format("{0}.{1}.{2}.{3}", _prefixer, _machine, _macCategory, ServiceAlias);

            // Full form of eight segments, e.g. machine HOST1, service "Orders.In", type "*" and
            // Status give _EIF.DISCOVERY.HOST1.SERVICE, then the encoded name, then
            // .*.ACTION.STATUS.
            return String.Format("{0}.{1}.{2}.{3}.{4}.{5}.{6}", _prefixer, _machine, _macCategory,
                ServiceAlias, _svcType, _svcCategory, _svcAction.ToString().ToUpper());
        }

        /// <summary>
        /// Splits on periods and reads segments by position; action names are matched against the
        /// enum's upper-case names, so a lower-case action throws InvalidOperationException.
        /// </summary>
        public static DiscoveryAddressing ParseTopicString(string topic)
        {
            /* Ensure first that the topic exists and that we have something to work with. */
            string[] topicSplit = topic.Split(new string[] { _Period }, StringSplitOptions.None);
            List<string> splitted = new List<string>(topicSplit);
            // The topic must start with _EIF and DISCOVERY; dropping those two segments makes
            // index 0 the machine, and a bare "_EIF.DISCOVERY" then fails the machine check.
            if (splitted[0] == "_EIF" && splitted[1] == "DISCOVERY")
            {
                splitted.RemoveAt(0);
                splitted.RemoveAt(0);
                topicSplit = splitted.ToArray();
            }
            else
                throw new InvalidOperationException("Invalid topic prefix.");
            string machine, category;
            string action = null, service, serviceType, svcCategory;

            /* Break out all of the items in the address to build the BaseRequest 
                object structure. */
            if (topicSplit.Length > 0)
                machine = topicSplit[0];
            else
                throw new InvalidOperationException("Machine name not found.");

            // A machine with nothing after it parses to the machine-only shape.
            if (topicSplit.Length > 1)
                category = topicSplit[1];
            else
                return new DiscoveryAddressing(machine);

            if (topicSplit.Length > 2)
            {
                // Only ACTION is tested; any other category text falls through to the service
                // branch, whose constructors always set SERVICE as the category.
                if (category == _categoryAction)
                {
                    if (topicSplit[2] == DiscoveryRequestType.Configuration.ToString().ToUpper())
                        return new DiscoveryAddressing(machine, DiscoveryRequestType.Configuration);
                    else if (topicSplit[2] == DiscoveryRequestType.Information.ToString().ToUpper())
                        return new DiscoveryAddressing(machine, DiscoveryRequestType.Information);
                    else if (topicSplit[2] == DiscoveryRequestType.Status.ToString().ToUpper())
                        return new DiscoveryAddressing(machine, DiscoveryRequestType.Status);
                    throw new InvalidOperationException("Error in parsing machine action.");
                }
                // Despite the variable name, segment 2 here is the encoded service name; it is
                // passed where the constructors take the service, and the Service setter decodes
                // it.
                action = topicSplit[2];
            }
            else
                throw new InvalidOperationException("Machine action not found.");

            // With no segment 3 the result is the service shape without an action, e.g.
            // HOST1.SERVICE.X gives Service "X".
            if (topicSplit.Length > 3)
                service = topicSplit[3];
            else
                return new DiscoveryAddressing(machine, action);

            // Segment 3 is the service type, held in the variable named service; segment 4, the
            // service category, is read but not checked, and the result's service category is
            // always ACTION.
            if (topicSplit.Length > 4)
                serviceType = topicSplit[4];
            else
                throw new InvalidOperationException("Could not locate service item category.");

            // Segment 5 must be an upper-case action name; later segments, such as a response
            // topic's request id, are ignored, e.g. HOST1.SERVICE.X.*.ACTION.STATUS plus an id
            // gives machine HOST1, service X, type "*" and Status.
            if (topicSplit.Length > 5)
            {
                if (topicSplit[5] == DiscoveryRequestType.Configuration.ToString().ToUpper())
                    return new DiscoveryAddressing(machine, action, service,
                        DiscoveryRequestType.Configuration);
                else if (topicSplit[5] == DiscoveryRequestType.Information.ToString().ToUpper())
                    return new DiscoveryAddressing(machine, action, service,
                        DiscoveryRequestType.Information);
                else if (topicSplit[5] == DiscoveryRequestType.Status.ToString().ToUpper())
                    return new DiscoveryAddressing(machine, action, service,
                        DiscoveryRequestType.Status);
                throw new InvalidOperationException("Error in parsing service action.");
            }
            else
                throw new InvalidOperationException("Service action not found.");
        }

        #endregion
    }
}
