/*
 * Connects a client to a case simulator running in another process over .NET Remoting, and hosts
 * the server object that answers it. On the client, CxsRemotingCaseAdapter reads the case bytes
 * and gets a proxy to the server's CxsRemotingService at the channel address. It asks that service
 * to build a case adapter from the bytes, then forwards each call to the remote adapter while a
 * lease sponsor keeps it alive. On the server, ServiceStart must run first: it registers the
 * service as a tracking handler, starts a sampling timer and publishes the object. Marshal and
 * disconnect events then maintain a weak list of live adapters, which ServiceStop closes.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;

using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.BuiltinAdapters;


namespace BelneLia.CydaRa.RemotingServices
{
    /// <summary>
    /// Manages the client remote connection to a case simulator.
    /// </summary>
    class CxsRemotingCaseAdapter : ICxsCaseAdapter
    {
        #region Static methods

        /// <summary>
        /// Reads the whole file at localCasePath into memory and passes it, with the same path, to
        /// the byte-array overload. The remote side thus gets both the contents and the path, and a
        /// later Save writes back to that path.
        /// </summary>
        public static ICxsCaseAdapter OpenCase(CxsCase cxsCase, string localCasePath)
        {
            byte[] data = null;
            System.IO.FileStream fs = null;
            try
            {
                // Opened read-only; a missing file throws here before any remote connection is
                // tried.
                fs = new System.IO.FileStream(localCasePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The buffer is sized to the file's byte count, and the stream is closed in the
                // finally block even when reading throws.
                int numBytes = (int)fs.Length;
                data = new byte[numBytes];
                fs.Read(data, 0, numBytes);
            }
            finally
            {
                if (null != fs)
                    fs.Close();
            }
            return OpenCaseFromByteArray(cxsCase, data, localCasePath);
        }


        /// <summary>
        /// Opens a case from bytes alone. With the empty local path, the remote adapter is created
        /// with cxsCase.CaseFilePath, and CasePath and Save then see no local file.
        /// </summary>
        public static ICxsCaseAdapter OpenCaseFromByteArray(CxsCase cxsCase, byte[] caseData)
        {
            return OpenCaseFromByteArray(cxsCase, caseData, string.Empty);
        }

        public static ICxsCaseAdapter OpenCaseFromByteArray(CxsCase cxsCase, byte[] caseData, 
            string localCasePath)
        {
            // Returns null only when the channel string is null or empty. The proxy is built
            // without contacting the server, so an unreachable host shows up as an exception on
            // the CreateCaseAdapterFromByteArray call below rather than here.
            var serviceHandle = CxsRemotingService.ConnectToCxsRemotingService(cxsCase.RemotingRequirements.RemoteChannel);
            if (null == serviceHandle)
            {
                throw new CxsException("Could not connect to remote simulation services");
            }

            // The server takes this path's file extension to choose adapter traits, so a local
            // path given here overrides the case's stored path for that choice.
            string filePath = string.IsNullOrEmpty(localCasePath) ? cxsCase.CaseFilePath : localCasePath;
            var remoteAdapter = serviceHandle.CreateCaseAdapterFromByteArray(
                cxsCase.AdapterTraits.ApplicationName, filePath, caseData, 
                cxsCase.VersionRequirements,
                cxsCase.AdapterSettings);

            if (null == remoteAdapter)
            {
                throw new CxsException("Failed to activate remote case");
            }

            // The wrapper keeps localCasePath, not filePath, so opening from bytes without a path
            // leaves CasePath empty.
            return new CxsRemotingCaseAdapter(remoteAdapter, localCasePath);
         }

        #endregion


        #region Life Time

        // Keeps reference to remote object
        private ICxsCaseAdapter _remoteAdapter;
        /// <summary>
        /// Renews the lease of the remote adapter while it is registered, so the server keeps the
        /// adapter between calls; CloseCase unregisters it.
        /// </summary>
        private System.Runtime.Remoting.Lifetime.ClientSponsor _clientSponsor = new ClientSponsor();
        /// <summary>
        /// Path read by CasePath and Save; SaveAs replaces it after a successful write.
        /// </summary>
        private string _localCasePath;

        private CxsRemotingCaseAdapter(ICxsCaseAdapter remoteAdapter, string localCasePath)
        {
            _remoteAdapter = remoteAdapter;
            _localCasePath = localCasePath;
            // Only a MarshalByRefObject proxy has a lease to sponsor; any other adapter is kept
            // without registration.
            MarshalByRefObject marshalByRef = remoteAdapter as MarshalByRefObject;
            if (null != marshalByRef)
                _clientSponsor.Register(marshalByRef);
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing, closes the remote case with a zero timeout, then drops both references.
        /// After this IsClosed reports true, and the forwarding members must not be called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseCase(0);
            }
            _remoteAdapter = null;
            _clientSponsor = null;
        }

        #endregion


        #region ICxsCaseAdapter Members

        public bool IsRemote
        {
            get { return true; }
        }

        public string ApplicationVersion
        {
            get
            {
                return _remoteAdapter.ApplicationVersion;
            }
        }

        /// <summary>
        /// Remote adapters have no local working directory, so reads always give an empty string.
        /// </summary>
        public string WorkingDirectory
        {
            get { return string.Empty; }
            set { } // ignore write for remote adapters
        }

        public string CasePath
        {
            get
            {
                return _localCasePath;
            }
        }

        public bool IsClosed
        {
            // Reports closed once CloseCase or Dispose has cleared the reference; otherwise the
            // remote adapter's own state decides.
            get { return (null == _remoteAdapter || _remoteAdapter.IsClosed); }
        }

        /// <summary>
        /// Repeated calls return true without another remote call, because the reference is cleared
        /// first. The lease sponsor is released before closing, and the remote CloseCase result is
        /// returned after the remote adapter is disposed.
        /// </summary>
        public bool CloseCase(int timeoutBeforeKill)
        {
            if (null == _remoteAdapter) return true;

            if (null != _clientSponsor)
            {
                MarshalByRefObject marshalByRef = _remoteAdapter as MarshalByRefObject;
                if (null != marshalByRef)
                    _clientSponsor.Unregister(marshalByRef);
            }
            // Cleared before the remote call, so if CloseCase or Dispose throws, this wrapper
            // still counts as closed and is not closed a second time.
            ICxsCaseAdapter remoteAdapter = _remoteAdapter;
            _remoteAdapter = null;
            bool ret = remoteAdapter.CloseCase(timeoutBeforeKill);
            remoteAdapter.Dispose();
            return ret;
        }

        /// <summary>
        /// Reads are always false and writes are discarded.
        /// </summary>
        public bool DetachOnClose
        {
            get { return false; }
            set { }
        }


        /// <summary>
        /// This and the following members forward directly to the remote adapter and need an open
        /// case; after CloseCase or Dispose the reference is null.
        /// </summary>
        public object InvokeAction(string nodePath, string action, params object[] args)
        {
            return _remoteAdapter.InvokeAction(nodePath, action, args);
        }

        public object[] BatchGet(CxsBatchRequestData requests)
        {
            return _remoteAdapter.BatchGet(requests);
        }

        public void BatchSet(CxsBatchRequestData requests)
        {
            _remoteAdapter.BatchSet(requests);
        }

        public void KillCase()
        {
            _remoteAdapter.KillCase();
        }

        /// <summary>
        /// Pulls the saved bytes from the remote adapter and overwrites the file at the local path;
        /// FileMode.Create truncates an existing file. Throws before any remote call when there is
        /// no local path, as after opening from bytes alone.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(_localCasePath))
            {
                throw new CxsException("Cannot save case, no file path specified");
            }

            System.IO.FileStream fs = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                fs = new System.IO.FileStream(_localCasePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(data, 0, data.Length);
            }
            finally
            {
                if (null != fs)
                    fs.Close();
            }
       }

        /// <summary>
        /// Always true, since every save goes through a byte copy pulled from the remote adapter.
        /// </summary>
        public bool CanSaveCopyAs
        {
            get { return true; }
        }

        /// <summary>
        /// Writes the remote case's saved bytes to filePath without changing CasePath, unlike
        /// SaveAs.
        /// </summary>
        public void SaveCopyAs(string filePath)
        {
            System.IO.FileStream fs = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(data, 0, data.Length);
            }
            finally
            {
                if (null != fs)
                    fs.Close();
            }
       }

        public void SaveAs(string filePath)
        {
            System.IO.FileStream fs = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(data, 0, data.Length);
                // Set only after the write succeeds, so a failed write leaves Save aimed at the
                // old path.
                _localCasePath = filePath;
            }
            finally
            {
                if (null != fs)
                    fs.Close();
            }
        }


        /// <summary>
        /// Every save member above goes through this single remote call, so the full case contents
        /// cross the channel on each save.
        /// </summary>
        public byte[] SaveAndCopyToByteArray()
        {
            return _remoteAdapter.SaveAndCopyToByteArray();
        }


        public string[] ConvertMonikersToPaths(string[] monikers)
        {
            return _remoteAdapter.ConvertMonikersToPaths(monikers);
        }

        public CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, 
            double startTime, double endTime, double interval)
        {
            return _remoteAdapter.GetHistory(paths, units, timeUnits, startTime, endTime, interval);
        }

        public CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, 
            string timeUnits, double interval, int numberOfTimePoints)
        {
            return _remoteAdapter.GetMostRecentHistory(paths, units, timeUnits, interval, numberOfTimePoints);
        }

        public object GetAutomationProperty(string propertyName, params object[] args)
        {
            return _remoteAdapter.GetAutomationProperty(propertyName, args);
        }

        public void SetAutomationProperty(string propertyName, object value, params object[] args)
        {
            _remoteAdapter.SetAutomationProperty(propertyName, value, args);
        }

        public object[] ExecuteVBScript(string script, object[] inputs)
        {
            return _remoteAdapter.ExecuteVBScript(script, inputs);
        }

        public void ResetMessageFilters(CxsMessageFilterSpec[] filters)
        {
            _remoteAdapter.ResetMessageFilters(filters);
        }

        public void ConnectMessageSink(CxsCaseMessageSink messageSink)
        {
            _remoteAdapter.ConnectMessageSink(messageSink);
        }

        public void DisconnectMessageSink()
        {
            _remoteAdapter.DisconnectMessageSink();
        }

        #endregion
    }


    /// <summary>
    /// CxsRemotingService object provides services for process management and related
    /// functions. This object registers itself on the remote connection.
    /// </summary>
    public class CxsRemotingService : MarshalByRefObject, ITrackingHandler, IDisposable
    {
        /// <summary>
        /// Used by client to connect to remote service.
        /// </summary>
        public const string RemoteCxsServicesUri = "RemoteCxsServices210";


        /// <summary>
        /// Set by ServiceStart and cleared by ServiceStop; ServiceStop does nothing while it is
        /// false, so repeated stops have no effect.
        /// </summary>
        private bool _ServiceStarted;
        private TcpChannel _TcpChannel;


        #region Service Management functions

        /// <summary>
        /// Uses only the RemoteChannel of the requirements.
        /// </summary>
        public static CxsRemotingService ConnectToCxsRemotingService(CxsRemotingRequirements requirements)
        {
            return ConnectToCxsRemotingService(requirements.RemoteChannel);
        }

        /// <summary>
        /// Ensures this AppDomain has a TCP channel named CxsTcpCallback, then returns a proxy to
        /// the service published at the given channel address. A null or empty channel returns
        /// null, which OpenCaseFromByteArray turns into an exception.
        /// </summary>
        public static CxsRemotingService ConnectToCxsRemotingService(string channel)
        {
            if (string.IsNullOrEmpty(channel))
            {
                return null;
            }

            // Create the channel.
            string tcpClientChannelName = "CxsTcpCallback";  // Do not change!

            // Check to see if we have the needed tcp callback client
            bool found = false;
            // The callback channel is looked up by name, ignoring case, so later connections reuse
            // it instead of registering it again.
            IChannel[] registeredChannels = ChannelServices.RegisteredChannels;
            foreach (IChannel iChannel in registeredChannels)
            {
                if (0 == string.Compare(tcpClientChannelName, iChannel.ChannelName, StringComparison.OrdinalIgnoreCase))
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                BinaryServerFormatterSinkProvider srvSink = new BinaryServerFormatterSinkProvider();
                // The server sink must deserialize objects the remote side sends back, such as a
                // message sink passed to ConnectMessageSink; the default low filter level refuses
                // those.
                srvSink.TypeFilterLevel = TypeFilterLevel.Full;  // this needs to be set to full for callbacks
                BinaryClientFormatterSinkProvider clntSink = new BinaryClientFormatterSinkProvider();
                // Port 0 lets the system pick a free port for incoming callbacks.
                int port = 0; 
                System.Collections.IDictionary props = new System.Collections.Hashtable();
                props["port"] = port;
                props["name"] = tcpClientChannelName;
                TcpChannel chan = new TcpChannel(props, clntSink, srvSink);
                // Registered without requesting channel security.
                ChannelServices.RegisterChannel(chan, false);
            }


            // Connect to the Remote Service
            string remoteServiceLink = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", channel, RemoteCxsServicesUri);
            // The address is the channel value, a slash and RemoteCxsServicesUri, the name
            // ServiceStart publishes under. GetObject builds a proxy without a round trip.
            return Activator.GetObject(typeof(CxsRemotingService), remoteServiceLink) as CxsRemotingService;
        }


        /// <summary>
        /// Reports whether the remote service answers. Reading CurrentProcessorLoad forces a real
        /// call through the proxy, and any exception, including a connection failure, gives false.
        /// </summary>
        public static bool VerityRemotingRequirements(CxsRemotingRequirements requirements)
        {
            bool ret = false;
            try
            {
                var service = ConnectToCxsRemotingService(requirements);
                if (null != service)
                {
                    double load = service.CurrentProcessorLoad;

                    // This conditional check allows the local host to "ping" the remote host to prove
                    // it is available (or not).
                    if (load >= 0)
                        ret = true;
                }
            }
            catch (Exception)
            {
                // ignore errors, failure is indicated by return value
            }

            return ret;
        }


        /// <summary>
        /// Returns null when listing the installed version strings for verType throws, so a client
        /// must read null as failure rather than as no versions.
        /// </summary>
        public List<string> GetInstalledVersionsOfHysys(SimulatorVersionType verType)
        {
            List<string> ret = null;
            try
            {
                ret = HysysAdapterTraits.GetInstalledHysysVersionStrings(verType);
            }
            catch (Exception)
            {
                // ignore errors, null indicates failure
            }
            return ret;
        }

        /// <summary>
        /// Same pattern as the method above, using the other traits class; null again signals
        /// failure.
        /// </summary>
        public List<string> GetInstalledVersionsOfLanroVex(SimulatorVersionType verType)
        {
            List<string> ret = null;
            try
            {
                ret = LanroVexAdapterTraits.GetInstalledLanroVexVersionStrings(verType);
            }
            catch (Exception)
            {
                // ignore errors, null indicates failure
            }
            return ret;
        }

        #endregion


        #region Constructor and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public CxsRemotingService()
        {
        }

        /// <summary>
        /// Anticipated time to service start in milliseconds.
        /// </summary>
        /// <returns><see cref="int"/> 10,000ms (10s).</returns>
        public int EstimateStartTime()
        {
            return 10000;
        }

        /// <summary>
        /// Anticipated time to service stop in milliseconds.
        /// </summary>
        /// <returns>Ten seconds per running case, plus five seconds.</returns>
        public int EstimateStopTime()
        {
            // Worked example: two live weak references give 5000 + 2 × 10000 = 25000 ms; adapters
            // already collected add nothing.
            int ret = 5000;
            foreach (var x in _RunningCases)
            {
                if (x.IsAlive)
                    ret += 10000;
            }

            return ret;
        }

        /// <summary>
        /// A null lease means the published service never expires, so client proxies stay valid as
        /// long as the host keeps it published.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #endregion


        #region Service Management

        /// <summary>
        /// Start the service.
        /// </summary>
        public void ServiceStart(string configFile)
        {
            // Registers the tracking handler and starts sampling before publishing, so adapters
            // marshaled by the first client calls are already tracked.
            InitializeService();

            if (!string.IsNullOrEmpty(configFile))
            {
                // The optional remoting configuration file is applied before the service is
                // published.
                RemotingConfiguration.Configure(configFile, false);
            }

            // Publishes this instance under RemoteCxsServicesUri, the name
            // ConnectToCxsRemotingService appends to the channel address.
            System.Runtime.Remoting.RemotingServices.Marshal(this, RemoteCxsServicesUri);
            _ServiceStarted = true;
        }

        /// <summary>
        /// Stop the service.
        /// </summary>
        public void ServiceStop()
        {
            if (!_ServiceStarted)
            {
                return;
            }

            // Stops tracking, closes every tracked case, then disconnects. Errors from
            // disconnecting are swallowed, so the started flag is still cleared.
            TrackingServices.UnregisterTrackingHandler(this);

            KillAllRunningCases();

            try
            {
                System.Runtime.Remoting.RemotingServices.Disconnect(this);
                if (_TcpChannel != null)
                {
                    ChannelServices.UnregisterChannel(_TcpChannel);
                    _TcpChannel = null;
                }
            }
            catch (Exception)
            {
                // ignore errors on service shutdown
            }
            _ServiceStarted = false;
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the service first, which closes running cases, before releasing the timer
                // and the counters that the timer callback reads.
                this.ServiceStop();
                if (null != _WatchTimer)
                {
                    _WatchTimer.Dispose();
                }
                if (null != _PerformanceCounterProcessorUsage)
                {
                    _PerformanceCounterProcessorUsage.Dispose();
                }
                if (null != _PerformanceCounterMemoryFree)
                {
                    _PerformanceCounterMemoryFree.Dispose();
                }
            }
            _WatchTimer = null;
            _PerformanceCounterMemoryFree = null;
            _PerformanceCounterProcessorUsage = null;
        }

        #endregion

        #region Performance Counters

        private double _AvgMemoryFree;
        private double _AvgProcessorUsage;
        /// <summary>
        /// Sample histories of 100 entries each: slot 0 holds the newest sample and slot 99 the
        /// oldest. Both averages divide by the processor array's length, so the two arrays must
        /// stay the same length.
        /// </summary>
        private double[] _MemoryFreeHistory = new double[100];
        private double[] _ProcessorUsageHistory = new double[100];
        /// <summary>
        /// Created in InitializeService; until then the properties below read the zero-filled
        /// arrays.
        /// </summary>
        private PerformanceCounter _PerformanceCounterProcessorUsage;
        private PerformanceCounter _PerformanceCounterMemoryFree;
        /// <summary>
        /// Fires every 5000 ms once ServiceStart has run, shifting each history and recomputing the
        /// averages.
        /// </summary>
        private Timer _WatchTimer;

        public double AverageMemoryFree
        {
            get { return _AvgMemoryFree; }
        }

        public double CurrentMemoryFree
        {
            // Newest reading of the Memory category's Available MBytes counter.
            get { return _MemoryFreeHistory[0]; }
        }

        public double AverageProcessorLoad
        {
            get { return _AvgProcessorUsage; }
        }

        /// <summary>
        /// Newest total processor time reading. It is zero before ServiceStart, which
        /// VerityRemotingRequirements still counts as reachable because it only checks for a
        /// non-negative value.
        /// </summary>
        public double CurrentProcessorLoad
        {
            get { return _ProcessorUsageHistory[0]; }
        }


        #endregion


        #region Messages


        /// <summary>
        /// Weak references let the garbage collector reclaim adapters that nothing else holds;
        /// every reader checks IsAlive and locks the list object.
        /// </summary>
        private List<WeakReference> _RunningCases = new List<WeakReference>();
        private List<string> _Messages = new List<string>();
        /// <summary>
        /// When a 51st message is added the oldest is removed, so at most 50 are kept.
        /// </summary>
        private int _MaxMessageCount = 50;

        /// <summary>
        /// A copy of all current log messages. This return value 
        /// is safe for serialization.
        /// </summary>
        public IList<string> LogMessages
        {
            get
            {
                lock (_Messages)
                {
                    // Copied under the same lock AddLog uses, so the snapshot never sees a list
                    // midway through trimming.
                    return new List<string>(_Messages);
                }
            }
        }

        #endregion


        #region Process Management

        /// <summary>
        /// Kills only the first tracked live case whose path matches fileName ignoring case; an
        /// unknown name does nothing.
        /// </summary>
        public void KillDocument(string fileName)
        {
            var adapter = FindRunningCaseByFilename(fileName);
            if (null != adapter)
            {
                adapter.KillCase();
            }
        }

        /// <summary>
        /// Paths of all tracked adapters still alive, collected under the list lock.
        /// </summary>
        public IList<string> ActiveDocNames
        {
            get
            {
                List<string> names = new List<string>();
                lock (_RunningCases)
                {
                    if (null != _RunningCases)
                    {
                        foreach (var running in _RunningCases)
                        {
                            if (running.IsAlive)
                            {
                                names.Add((running.Target as ICxsCaseAdapter).CasePath);
                            }
                        }
                    }
                }
                return names;
            }
        }

        #endregion


        #region Remote Object Support

        /// <summary>
        /// Chooses adapter traits from the application name and the path's extension (empty when
        /// there is no path), then lets those traits build an adapter from the bytes. Returning the
        /// adapter across remoting marshals it, which calls MarshaledObject and adds the adapter to
        /// the running list.
        /// </summary>
        public ICxsCaseAdapter CreateCaseAdapterFromByteArray(string applicationName, string caseFilePath, 
            byte[] caseData, CxsVersionRequirements versionRequirements, Dictionary<string, object> adapterSettings)
        {
            string fileExt = string.IsNullOrEmpty(caseFilePath) ?
                                string.Empty : Path.GetExtension(caseFilePath);
            var adapterTraits = CxsAdapterServices.SelectAdapterTraits(applicationName, fileExt);
            var caseAdapter = adapterTraits.CreateAdapterFromByteArray(
                                caseFilePath,
                                caseData,
                                versionRequirements,
                                adapterSettings);
            return caseAdapter;
        }

        /// <summary>
        /// Forwards the options and settings to CxsAdapterServices unchanged.
        /// </summary>
        public CxsAppInfo[] GetAppInfo(CxsAppInfoOptions options, Dictionary<string, object> adapterSettings)
        {
            return CxsAdapterServices.GetAppInfo(options, adapterSettings);
        }


        /// <summary>
        /// Called by remoting when any object in this AppDomain is disconnected. Every such object
        /// is logged, but non-adapters become null through as, and RemoveCaseAdapter ignores null.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
        public void DisconnectedObject(Object obj)
        {
            if (null == obj)
            {
                return;
            }

            AddLog("Disconnected Object: " + obj.ToString());
            RemoveCaseAdapter((obj as ICxsCaseAdapter));
        }

        /// <summary>
        /// Supports the ITrackingHandler interface.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
        public void MarshaledObject(Object obj, ObjRef or)
        {
            if (null == obj)
            {
                return;
            }

            // Every marshaled object is logged, including this service when ServiceStart publishes
            // it; only ICxsCaseAdapter instances reach the running list.
            AddLog("Marshaled Object: " + obj.ToString());
            // add this object to the adaptor object trackers collection
            AddCaseAdapter((obj as ICxsCaseAdapter));
        }

        /// <summary>
        /// Supports the ITrackingHandler interface.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure)]
        public void UnmarshaledObject(Object obj, ObjRef or)
        {
            if (null == obj)
            {
                return;
            }

            // An unmarshaled adapter is dropped from tracking the same way as a disconnected one.
            AddLog("Unmarshaled Object: " + obj.ToString());
            RemoveCaseAdapter((obj as ICxsCaseAdapter));
        }

        internal void AddLog(string message)
        {
            lock (_Messages)
            {
                StringBuilder msgbuf = new StringBuilder();
                // Each entry starts with the local time in the invariant general format, then a
                // colon.
                msgbuf.Append(DateTime.Now.ToString("G", CultureInfo.InvariantCulture));
                msgbuf.Append(":");
                msgbuf.Append(message);
                _Messages.Add(msgbuf.ToString());
                // Worked example: with 50 entries, adding one gives 51, so index 0, the oldest, is
                // removed.
                if (_Messages.Count > _MaxMessageCount)
                {
                    _Messages.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Returns the first live adapter whose CasePath equals casePath ignoring case, or null
        /// when none matches.
        /// </summary>
        internal ICxsCaseAdapter FindRunningCaseByFilename(string casePath)
        {
            ICxsCaseAdapter ret = null;
            lock (_RunningCases)
            {
                if (null != _RunningCases)
                {
                    foreach (var running in _RunningCases)
                    {
                        if (running.IsAlive)
                        {
                            ICxsCaseAdapter adapter = running.Target as ICxsCaseAdapter;
                            if (null != adapter && string.Compare(adapter.CasePath, casePath, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                ret = adapter;
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Ignores null and adapters already in the list by reference, so marshaling the same
        /// adapter twice keeps one entry.
        /// </summary>
        internal void AddCaseAdapter(ICxsCaseAdapter adapter)
        {
            if (null != adapter)
            {
                lock (_RunningCases)
                {
                    if (null != _RunningCases)
                    {
                        foreach (var running in _RunningCases)
                        {
                            if (running.IsAlive)
                            {
                                if (object.ReferenceEquals(running.Target, adapter))
                                {
                                    // adapter is already recorded in our list
                                    return;
                                }
                            }
                        }
                        // add adapter object tracker to the adapter object tracker collection
                        _RunningCases.Add(new WeakReference(adapter));
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first live entry that refers to adapter. The removal happens inside the
        /// loop, but the method returns at once, so the enumerator is never advanced after the list
        /// changes.
        /// </summary>
        internal void RemoveCaseAdapter(ICxsCaseAdapter adapter)
        {
            if (null != adapter)
            {
                lock (_RunningCases)
                {
                    if (null != _RunningCases)
                    {
                        // remove adapter object tracker from the adapter object tracker collection
                        foreach (var running in _RunningCases)
                        {
                            if (running.IsAlive)
                            {
                                if (object.ReferenceEquals(running.Target, adapter))
                                {
                                    _RunningCases.Remove(running);
                                    // adapter is found in our list
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps in an empty list under the lock and closes the old entries outside it, so each
        /// close, which may wait up to 20000 ms, does not hold the lock. Adapters already closed or
        /// collected are skipped.
        /// </summary>
        internal void KillAllRunningCases()
        {
            List<WeakReference> runningList = null;
            lock (_RunningCases)
            {
                runningList = _RunningCases;
                _RunningCases = new List<WeakReference>();
            }
            if (null != runningList)
            {
                foreach (var running in runningList)
                {
                    if (running.IsAlive)
                    {
                        ICxsCaseAdapter adapter = running.Target as ICxsCaseAdapter;
                        if (null != adapter && !adapter.IsClosed)
                        {
                            adapter.CloseCase(20000);
                        }
                    }
                }
                runningList.Clear();
            }
        }

        #endregion


        #region Local Methods

        /// <summary>
        /// The timer's first tick comes 5000 ms after creation, by which time the counters below
        /// are normally set up and the histories seeded.
        /// </summary>
        void InitializeService()
        {
            TrackingServices.RegisterTrackingHandler(this);

            double memoryFree = 0.0;
            double cpuLoad = 0.0;

            TimerCallback WatchTimerCallback = new TimerCallback(WatchTimer_Tick);
            _WatchTimer = new Timer(WatchTimerCallback, null, 5000, 5000);

            _PerformanceCounterProcessorUsage = new PerformanceCounter();
            _PerformanceCounterProcessorUsage.CategoryName = "Processor";
            _PerformanceCounterProcessorUsage.CounterName = "% Processor Time";
            _PerformanceCounterProcessorUsage.InstanceName = "_Total";

            _PerformanceCounterMemoryFree = new PerformanceCounter();
            _PerformanceCounterMemoryFree.CategoryName = "Memory";
            _PerformanceCounterMemoryFree.CounterName = "Available MBytes";
            // These first readings seed every slot of both histories, so the first averages equal
            // them instead of being pulled toward zero.
            cpuLoad = _PerformanceCounterProcessorUsage.NextValue();
            memoryFree = _PerformanceCounterMemoryFree.NextValue();
            for (int i = 0; i < _ProcessorUsageHistory.Length; i++)
            {
                _ProcessorUsageHistory[i] = cpuLoad;
            }
            for (int i = 0; i < _MemoryFreeHistory.Length; i++)
            {
                _MemoryFreeHistory[i] = memoryFree;
            }
            _AvgMemoryFree = memoryFree;
            _AvgProcessorUsage = cpuLoad;
        }

        /// <summary>
        /// Shifts each history one slot older while summing slots 1 to 99, then stores a new
        /// reading in slot 0 and adds it, giving the mean of the last 100 samples. Worked example:
        /// all slots at 20 and a new CPU reading of 120 give (99 × 20 + 120) / 100 = 21.
        /// </summary>
        void WatchTimer_Tick(object obj)
        {
            double memoryFree = 0.0;
            double cpuLoad = 0.0;

            // Walking from the end copies each value before it is overwritten; the old value in
            // slot 99 drops out.
            for (int i = _ProcessorUsageHistory.Length - 1; i > 0; i--)
            {
                _ProcessorUsageHistory[i] = _ProcessorUsageHistory[i - 1];
                cpuLoad += _ProcessorUsageHistory[i];
            }
            for (int i = _MemoryFreeHistory.Length - 1; i > 0; i--)
            {
                _MemoryFreeHistory[i] = _MemoryFreeHistory[i - 1];
                memoryFree += _MemoryFreeHistory[i];
            }
            _MemoryFreeHistory[0] = _PerformanceCounterMemoryFree.NextValue();
            _ProcessorUsageHistory[0] = _PerformanceCounterProcessorUsage.NextValue();
            memoryFree += _MemoryFreeHistory[0];
            cpuLoad += _ProcessorUsageHistory[0];

            // Both sums divide by the processor array's length, which equals the memory array's
            // length of 100.
            _AvgMemoryFree = memoryFree / _ProcessorUsageHistory.Length;
            _AvgProcessorUsage = cpuLoad / _ProcessorUsageHistory.Length;
        }
        #endregion
    }
}
