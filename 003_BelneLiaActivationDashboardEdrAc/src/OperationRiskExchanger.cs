
/*
 * Turns an application's calculation messages into per-category risk states and message lists for
 * an activation dashboard. The constructor picks the ordered risk names: six for the app named
 * "Fire" and eight for any other app. When an app is given, it then calls SetRisksFromApp. That
 * method uses a per-app table, read once from a LocalDB database and cached statically, to map
 * each message's numeric key to a group and a severity. It raises the matching risk state and the
 * overall state through MaxState, and files the message text under the risk's name. Callers then
 * read the state properties, RiskFor, MessagesFor and SortedRisks, which lists names with errors
 * first, then warnings, then the rest.
 */
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    public class OperationRiskExchanger
    {
        /// <summary>
        /// Used only to resolve IEDRActivationParams each time that property is read.
        /// </summary>
        private IUnityContainer Container { get; set; }
        private static readonly RegistryKey HKCU = Registry.CurrentUser;
        private static readonly RegistryKey HKLM = Registry.LocalMachine;
        /// <summary>
        /// Maps an app name to its message table, whose keys are message keys and whose values are
        /// int[] { group, category }. It is static, so every instance shares it, and a table is
        /// added only after a full read from the database succeeds.
        /// </summary>
        private static SortedList<string, SortedList<int, object>> _appMessages = new SortedList<string, SortedList<int, object>>();

        /// <summary>
        /// Builds all state at once: there is no later refresh, so a new instance is needed to
        /// reflect new calculation messages.
        /// </summary>
        public OperationRiskExchanger(IATVApp theApp, IUnityContainer container)
        {
            this.Container = container;

            _app = theApp;
            _appName = (_app == null ? null : _app.Name);
            // Without an app every state is Hidden and stays so, because SetRisksFromApp is
            // skipped. With an app, states start at OK and can only be raised by MaxState.
            _overallState = (_app == null ? ActivationState.Hidden : ActivationState.OK);
            _erosionRisk = _overallState;
            _flowRisk = _overallState;
            _heatTransferRisk = _overallState;
            _otherRisk = _overallState;
            _pDropRisk = _overallState;
            _vibrationRisk = _overallState;
            _combustionRisk = _overallState;
            _temperatureRisk = _overallState;
            _pressureRisk = _overallState;

            // The Fire app has no vibration, erosion or other risks. Those names get no message
            // bucket, so messages in those groups are dropped for it.
            if (_appName == "Fire")
            {
                _sortedRiskNames = new string[]
                {
                    _pressureName,
                    _temperatureName,
                    _combustionName,
                    _heatTransferName,
                    _pDropName,
                    _flowName,
                };
            }
            else
            {
                _sortedRiskNames = new string[]
                {
                    _pressureName,
                    _temperatureName,
                    _vibrationName,
                    _erosionName,
                    _heatTransferName,
                    _pDropName,
                    _flowName,
                    _otherName,
                };
            }

            // This must run after _sortedRiskNames is set, because SetRisksFromApp builds its
            // message buckets and its error and warning lists from that array.
            if (_app != null)
            {
                SetRisksFromApp();
            }
        }

        /// <summary>
        /// Returns every name in _sortedRiskNames, reordered so names in error come first, then
        /// those in warning, then the rest. Within each band the names keep the order of
        /// _sortedRiskNames.
        /// </summary>
        public string[] SortedRisks
        {
            get
            {
                // The result is cached until SetRisksFromApp sets it back to null.
                if (_sortedRisks == null)
                {
                    int count = _sortedRiskNames.Length;
                    _sortedRisks = new string[count];

                    int i = 0;

                    // Example: names [Pressure, Temperature, Vibration, ...], errors {Vibration}
                    // and warnings {Pressure} give [Vibration, Pressure, Temperature, ...].
                    if (_errorRisks.Count > 0)
                    {
                        foreach (string name in _sortedRiskNames)
                        {
                            if (_errorRisks.Contains(name))
                            {
                                _sortedRisks[i++] = name;
                            }
                        }
                    }

                    if (_warningRisks.Count > 0)
                    {
                        foreach (string name in _sortedRiskNames)
                        {
                            if (_warningRisks.Contains(name))
                            {
                                _sortedRisks[i++] = name;
                            }
                        }
                    }

                    // Fills the remaining slots with the names not yet placed. Slots not yet
                    // filled are still null, so Contains only matches names placed above.
                    if (i < count)
                    {
                        foreach (string name in _sortedRiskNames)
                        {
                            if (!_sortedRisks.Contains(name))
                            {
                                _sortedRisks[i++] = name;
                            }
                        }
                    }
                }

                return _sortedRisks;
            }
        }

        /// <summary>
        /// Looks up a state by display name using culture-sensitive CompareTo. An unknown name
        /// returns OK, and a null name throws NullReferenceException. It also returns states for
        /// names outside this app's list, which stay at their initial value unless a message raised
        /// them.
        /// </summary>
        public ActivationState RiskFor(string name)
        {
            if (name.CompareTo(_erosionName) == 0)
            {
                return _erosionRisk;
            }
            else if (name.CompareTo(_flowName) == 0)
            {
                return _flowRisk;
            }
            else if (name.CompareTo(_heatTransferName) == 0)
            {
                return _heatTransferRisk;
            }
            else if (name.CompareTo(_otherName) == 0)
            {
                return _otherRisk;
            }
            else if (name.CompareTo(_pDropName) == 0)
            {
                return _pDropRisk;
            }
            else if (name.CompareTo(_vibrationName) == 0)
            {
                return _vibrationRisk;
            }
            else if (name.CompareTo(_combustionName) == 0)
            {
                return _combustionRisk;
            }
            else if (name.CompareTo(_temperatureName) == 0)
            {
                return _temperatureRisk;
            }
            else if (name.CompareTo(_pressureName) == 0)
            {
                return _pressureRisk;
            }

            return ActivationState.OK;
        }

        /// <summary>
        /// The highest state over all messages whose risk has a bucket in this app, or Hidden when
        /// there is no app.
        /// </summary>
        public ActivationState OverallRisk
        {
            get { return _overallState; }
        }

        public ActivationState ErosionRisk
        {
            get { return _erosionRisk; }
        }

        public ActivationState FlowRisk
        {
            get { return _flowRisk; }
        }

        public ActivationState HeatTransferRisk
        {
            get { return _heatTransferRisk; }
        }

        public ActivationState OtherRisk
        {
            get { return _otherRisk; }
        }

        public ActivationState PDropRisk
        {
            get { return _pDropRisk; }
        }

        public ActivationState VibrationRisk
        {
            get { return _vibrationRisk; }
        }

        public ActivationState CombustionRisk
        {
            get { return _combustionRisk;  }
        }

        public ActivationState TemperatureRisk
        {
            get { return _temperatureRisk; }
        }

        public ActivationState PressureRisk
        {
            get { return _pressureRisk; }
        }

        /// <summary>
        /// Each message property builds a fresh list through MessagesFor on every read.
        /// </summary>
        public IList<RiskMessage> ErosionMessages
        {
            get { return MessagesFor(_erosionName); }
        }

        public IList<RiskMessage> PressureDropMessages
        {
            get { return MessagesFor(_pDropName); }
        }

        public IList<RiskMessage> FlowMessages
        {
            get { return MessagesFor(_flowName); }
        }

        public IList<RiskMessage> HeatTransferMessages
        {
            get { return MessagesFor(_heatTransferName); }
        }

        public IList<RiskMessage> VibrationMessages
        {
            get { return MessagesFor(_vibrationName); }
        }

        public IList<RiskMessage> OtherMessages
        {
            get { return MessagesFor(_otherName); }
        }

        public IList<RiskMessage> CombustionMessages
        {
            get { return MessagesFor(_combustionName); }
        }

        public IList<RiskMessage> TemperatureMessages
        {
            get { return MessagesFor(_temperatureName); }
        }

        public IList<RiskMessage> PressureMessages
        {
            get { return MessagesFor(_pressureName); }
        }

        /// <summary>
        /// Resolved from the container on each access rather than cached.
        /// </summary>
        private IEDRActivationParams EDRActivationParams
        {
            get
            {
                return Container.Resolve<IEDRActivationParams>();
            }
        }

        /// <summary>
        /// Returns a new list holding the risk's Error messages, then its Warning messages, each in
        /// arrival order. It never returns an empty list.
        /// </summary>
        public IList<RiskMessage> MessagesFor(string name)
        {
            IList<RiskMessage> messages = new List<RiskMessage>();

            // With no buckets, a one-item OK placeholder with an empty message is returned. That
            // happens when there is no app, when the message array's category is not 5 or 6, or
            // when the name is not in this app's list.
            if (_sortedRiskMessages == null ||
                !_sortedRiskMessages.ContainsKey(name))
            {
                messages.Add(new RiskMessage { RiskType = name, Status = ActivationState.OK, Message = "" });
                return messages;
            }            

            IList<RiskMessage> damageMessages = _sortedRiskMessages[name];

            // Two passes put every error ahead of every warning, whatever order they arrived in.
            foreach (RiskMessage message in damageMessages)
            {
                if (message.Status == ActivationState.Error)
                {
                    messages.Add(message);
                }
            }

            foreach (RiskMessage message in damageMessages)
            {
                if (message.Status == ActivationState.Warning)
                {
                    messages.Add(message);
                }
            }

            // A bucket that exists but holds no error or warning message also gets the OK
            // placeholder.
            if (messages.Count == 0)
            {
                messages.Add(new RiskMessage { RiskType = name, Status = ActivationState.OK, Message = "" });
            }
            return messages;
        }

        /// <summary>
        /// Delegates to OperationalRiskCollection so colours match the rest of the dashboard.
        /// </summary>
        public string ColorForState(ActivationState state)
        {
            return OperationalRiskCollection.ColorNameForState(state);
        }

        /// <summary>
        /// Reads the app's calculation messages and sets every risk state, the message buckets, and
        /// the error and warning name lists. Only the constructor calls it, and only with a
        /// non-null _app.
        /// </summary>
        private void SetRisksFromApp()
        {
            string storeName = _app.Name + "Msg";

            // The result array named after the app plus "Msg" is read only for its Category and
            // its size.
            IATVArray msgArr = _app.GetResultArray(storeName, false);

            // Only categories 6 and 5 lead to processing. Otherwise all states stay OK,
            // _sortedRiskMessages stays null and SortedRisks keeps the base name order.
            if (msgArr.Category == 6 || msgArr.Category == 5)
            {
                SortedList<int, object> header = null;

                // Loads the app's message table from the database on first use and takes it from
                // the static cache afterwards.
                if (!_appMessages.ContainsKey(_app.Name))
                {
                    header = new SortedList<int, object>();
                    string atvBkupPath = (_app.ATVService as IATVService).UserCustomizedFilesPath;
                    if (string.IsNullOrEmpty(atvBkupPath))
                        atvBkupPath = (_app.ATVService as IATVService).UserCustomizedFilesPath;
                    // The database file sits under the user customized files path. It is attached
                    // through LocalDB with Windows authentication.
                    string mdfPath = Path.Combine(atvBkupPath, "main_2014.mdf");
                    string cn = @"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename=" + mdfPath + ";Integrated Security=True";
                    SqlConnection con = new SqlConnection(cn);
                    con.Open();
                    // The table name is bracket-quoted with any ']' doubled, so the app name
                    // cannot end the identifier early. For example, "Fire" gives [Fire_Message].
                    string tableName = "[" + (_app.Name + "_Message").Replace("]", "]]") + "]";
                    // Only rows with category 5 or 6 and a group are kept. Any other message key
                    // is unknown later and is skipped.
                    SqlCommand cmd = new SqlCommand("SELECT Name, MessageGroup, Category FROM " + tableName + " WHERE Category IN (5, 6) AND MessageGroup is not NULL", con);
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // All three columns are read as Int32. A non-integer column throws, and a
                        // repeated Name makes SortedList.Add throw, so nothing is cached and the
                        // exception leaves the constructor.
                        int key = reader.GetInt32(0);
                        int group = reader.GetInt32(1);
                        int category = reader.GetInt32(2);
                        int[] value = new int[] { group, category };
                        header.Add(key, value);
                    }
                    reader.Close();
                    reader = null;
                    con.Close();
                    con = null; 

                    // Cached only after every row is read, so a failed load is retried by the next
                    // instance.
                    _appMessages.Add(_app.Name, header);
                }
                else
                {
                    header = _appMessages[_app.Name];
                }

                int count = msgArr.GetSize();

                // Buckets are rebuilt on each call, one empty list per name in this app's list. A
                // message whose risk has no bucket is dropped below.
                _sortedRiskMessages = new Dictionary<string, IList<RiskMessage>>(_sortedRiskNames.Length);
                foreach (string name in _sortedRiskNames)
                {
                    _sortedRiskMessages.Add(name, new List<RiskMessage>());
                }

                // Message indices are 1-based and run up to the array size inclusive.
                for (short i = 1; i <= count; i++)
                {
                    string message;
                    // Any exception inside one iteration skips just that message. Examples are a
                    // non-numeric key, a missing text line or a bad table entry.
                    try {
                        message = _app.GetCalculationMessage(i);
                        if (string.IsNullOrEmpty(message))
                        {
                            continue;
                        }
                        // Each message is expected to put its key at the end of the first line and
                        // its text on the second. For example, "Message 1234\r\nWall thinning"
                        // gives key 1234 and text "Wall thinning".
                        string[] messageComponents = message.Split(new string[]{ "\r\n" }, StringSplitOptions.None);

                        // The key is the last space-separated token of the first line. A
                        // non-numeric token throws FormatException and the message is skipped.
                        int key = Convert.ToInt32(messageComponents[0].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Last());

                        // A key missing from the table is skipped silently and changes no state.
                        if (header.ContainsKey(key))
                        {
                            int[] hvalue = header[key] as int[];
                            int group = hvalue[0];
                            int category = hvalue[1];
                            string name = "";
                            // The text line is read before any state changes, so a message without
                            // a second line throws without raising any risk.
                            string damageMessage = messageComponents[1];
                            // Saved so the overall state can be restored if the message's risk has
                            // no bucket in this app.
                            ActivationState overallBefore = _overallState;
                            // For each group, category 5 raises the risk to Error and 6 raises it
                            // to Warning. MaxState never lowers a state: a Warning then an Error
                            // gives Error, and a later Warning leaves it at Error. A group outside
                            // 1 to 9 leaves name empty, which has no bucket.
                            if (group == _erosionGroup)
                            {
                                if (category == 5)
                                {
                                    _erosionRisk = MaxState(ActivationState.Error, _erosionRisk);
                                }
                                else if (category == 6)
                                {
                                    _erosionRisk = MaxState(ActivationState.Warning, _erosionRisk);
                                }
                                _overallState = MaxState(_overallState, _erosionRisk);
                                name = _erosionName;
                            }
                            else if (group == _flowGroup)
                            {
                                if (category == 5)
                                {
                                    _flowRisk = MaxState(ActivationState.Error, _flowRisk);
                                }
                                else if (category == 6)
                                {
                                    _flowRisk = MaxState(ActivationState.Warning, _flowRisk);
                                }
                                _overallState = MaxState(_overallState, _flowRisk);
                                name = _flowName;
                            }
                            else if (group == _heatTransferGroup)
                            {
                                if (category == 5)
                                {
                                    _heatTransferRisk = MaxState(ActivationState.Error, _heatTransferRisk);
                                }
                                else if (category == 6)
                                {
                                    _heatTransferRisk = MaxState(ActivationState.Warning, _heatTransferRisk);
                                }
                                _overallState = MaxState(_overallState, _heatTransferRisk);
                                name = _heatTransferName;
                            }
                            else if (group == _otherGroup)
                            {
                                if (category == 5)
                                {
                                    _otherRisk = MaxState(ActivationState.Error, _otherRisk);
                                }
                                else if (category == 6)
                                {
                                    _otherRisk = MaxState(ActivationState.Warning, _otherRisk);
                                }
                                _overallState = MaxState(_overallState, _otherRisk);
                                name = _otherName;
                            }
                            else if (group == _pDropGroup)
                            {
                                if (category == 5)
                                {
                                    _pDropRisk = MaxState(ActivationState.Error, _pDropRisk);
                                }
                                else if (category == 6)
                                {
                                    _pDropRisk = MaxState(ActivationState.Warning, _pDropRisk);
                                }
                                _overallState = MaxState(_overallState, _pDropRisk);
                                name = _pDropName;
                            }
                            else if (group == _vibrationGroup)
                            {
                                if (category == 5)
                                {
                                    _vibrationRisk = MaxState(ActivationState.Error, _vibrationRisk);
                                }
                                else if (category == 6)
                                {
                                    _vibrationRisk = MaxState(ActivationState.Warning, _vibrationRisk);
                                }
                                _overallState = MaxState(_overallState, _vibrationRisk);
                                name = _vibrationName;
                            }
                            else if (group == _combustionGroup)
                            {
                                if (category == 5)
                                {
                                    _combustionRisk = MaxState(ActivationState.Error, _combustionRisk);
                                }
                                else if (category == 6)
                                {
                                    _combustionRisk = MaxState(ActivationState.Warning, _combustionRisk);
                                }
                                _overallState = MaxState(_overallState, _combustionRisk);
                                name = _combustionName;
                            }
                            else if (group == _temperatureGroup)
                            {
                                if (category == 5)
                                {
                                    _temperatureRisk = MaxState(ActivationState.Error, _temperatureRisk);
                                }
                                else if (category == 6)
                                {
                                    _temperatureRisk = MaxState(ActivationState.Warning, _temperatureRisk);
                                }
                                _overallState = MaxState(_overallState, _temperatureRisk);
                                name = _temperatureName;
                            }
                            else if (group == _pressureGroup)
                            {
                                if (category == 5)
                                {
                                    _pressureRisk = MaxState(ActivationState.Error, _pressureRisk);
                                }
                                else if (category == 6)
                                {
                                    _pressureRisk = MaxState(ActivationState.Warning, _pressureRisk);
                                }
                                _overallState = MaxState(_overallState, _pressureRisk);
                                name = _pressureName;
                            }

                            // For a risk outside this app's list, such as erosion for Fire, the
                            // message is dropped and the overall state is reverted. That group's
                            // own field keeps its raised value.
                            if (!_sortedRiskMessages.ContainsKey(name))
                            {
                                _overallState = overallBefore;
                                continue;
                            }

                            IList<RiskMessage> messages = _sortedRiskMessages[name];

                            // The message's own severity comes from its category alone,
                            // independent of the risk's accumulated state.
                            ActivationState messageState = ActivationState.OK;
                            if (category == 5)
                            {
                                messageState = ActivationState.Error;
                            }
                            else if (category == 6)
                            {
                                messageState = ActivationState.Warning;
                            }

                            RiskMessage rMessage = new RiskMessage { RiskType = name, Status = messageState, Message = damageMessage };
                            messages.Add(rMessage);
                        }
                    }
                    catch { continue; }
                }


                // The lists are rebuilt from the final states, and the cache is reset so
                // SortedRisks reorders on its next read.
                _errorRisks.Clear();
                _warningRisks.Clear();
                _sortedRisks = null;

                // Names are walked in list order so _errorRisks and _warningRisks keep that order,
                // which SortedRisks relies on.
                foreach (string name in _sortedRiskNames)
                {
                    ActivationState state = ActivationState.OK;

                    if (name == _erosionName)
                    {
                        state = _erosionRisk;
                    }
                    else if (name == _flowName)
                    {
                        state = _flowRisk;
                    }
                    else if (name == _heatTransferName)
                    {
                        state = _heatTransferRisk;
                    }
                    else if (name == _otherName)
                    {
                        state = _otherRisk;
                    }
                    else if (name == _pDropName)
                    {
                        state = _pDropRisk;
                    }
                    else if (name == _vibrationName)
                    {
                        state = _vibrationRisk;
                    }
                    else if (name == _combustionName)
                    {
                        state = _combustionRisk;
                    }
                    else if (name == _temperatureName)
                    {
                        state = _temperatureRisk;
                    }
                    else if (name == _pressureName)
                    {
                        state = _pressureRisk;
                    }

                    if (state == ActivationState.Error)
                    {
                        _errorRisks.Add(name);
                    }
                    else if (state == ActivationState.Warning)
                    {
                        _warningRisks.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the more severe of two states, ranked Error, then Warning, then Advise, then OK.
        /// For example, (Warning, Advise) gives Warning and (OK, Error) gives Error.
        /// </summary>
        private ActivationState MaxState(ActivationState state1, ActivationState state2)
        {
            if (state1 == ActivationState.Error || state2 == ActivationState.Error)
            {
                return ActivationState.Error;
            }
            else if (state1 == ActivationState.Warning || state2 == ActivationState.Warning)
            {
                return ActivationState.Warning;
            }
            else if (state1 == ActivationState.Advise || state2 == ActivationState.Advise)
            {
                return ActivationState.Advise;
            }
            else if (state1 == ActivationState.BuiltIn && state2 == ActivationState.BuiltIn)
            {
                return ActivationState.BuiltIn;
            }

            return ActivationState.OK;
        }

        private IATVApp _app;
        private string _appName;

        /// <summary>
        /// Display names from resources. They are the keys of the message buckets, the entries of
        /// SortedRisks and the names callers pass to RiskFor and MessagesFor.
        /// </summary>
        private string _erosionName = Resource.RiskSummary_Erosion;
        private string _flowName = Resource.RiskSummary_Flow;
        private string _heatTransferName = Resource.RiskSummary_HeatTrans;
        private string _otherName = Resource.RiskSummary_Other;
        private string _pDropName = Resource.RiskSummary_PressDrop;
        private string _vibrationName = Resource.RiskSummary_Vibration;
        private string _combustionName = Resource.RiskSummary_Combustion;
        private string _temperatureName = Resource.RiskSummary_Temperature;
        private string _pressureName = Resource.RiskSummary_Pressure;

        /// <summary>
        /// Overall and per-risk states, all set in the constructor and raised only by
        /// SetRisksFromApp.
        /// </summary>
        private ActivationState _overallState;
        private ActivationState _erosionRisk;
        private ActivationState _flowRisk;
        private ActivationState _heatTransferRisk;
        private ActivationState _otherRisk;
        private ActivationState _pDropRisk;
        private ActivationState _vibrationRisk;
        private ActivationState _combustionRisk;
        private ActivationState _temperatureRisk;
        private ActivationState _pressureRisk;

        /// <summary>
        /// Group numbers compared with the MessageGroup column of the message table to pick the
        /// risk a message belongs to.
        /// </summary>
        private const int _erosionGroup = 1;
        private const int _flowGroup = 2;
        private const int _heatTransferGroup = 3;
        private const int _otherGroup = 4;
        private const int _pDropGroup = 5;
        private const int _vibrationGroup = 6;
        private const int _combustionGroup = 7;
        private const int _temperatureGroup = 8;
        private const int _pressureGroup = 9;

        /// <summary>
        /// This app's risk names in base display order. It decides which risks get message buckets
        /// and appear in SortedRisks.
        /// </summary>
        private string[] _sortedRiskNames;
        /// <summary>
        /// Bucket per risk name. It stays null unless SetRisksFromApp gets a message array of
        /// category 5 or 6.
        /// </summary>
        private Dictionary<string, IList<RiskMessage>> _sortedRiskMessages;
        /// <summary>
        /// Cached result of SortedRisks, or null when it must be recomputed.
        /// </summary>
        private string[] _sortedRisks;
        /// <summary>
        /// Names whose final state is Error (here) or Warning (next field), filled by
        /// SetRisksFromApp and read by SortedRisks.
        /// </summary>
        private IList<string> _errorRisks = new List<string>();
        private IList<string> _warningRisks = new List<string>();
    }

    /// <summary>
    /// One message under a risk: RiskType holds the risk's display name, and Status is Error,
    /// Warning or OK. The OK placeholder from MessagesFor carries an empty Message.
    /// </summary>
    public class RiskMessage
    {
        public string RiskType { get; set; }
        public ActivationState Status { get; set; }
        public string Message { get; set; }
    }
}
