using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Composite.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace BelneLia.ABE.SafetyPlugin.Views
{
    /// <summary>
    /// The message hook passed by the IIMD safety plugin to the CEF browser.
    /// </summary>
    /// <remarks>
    /// Async methods from the browser to C# are not handled by CEF.
    /// Instead, we add all incoming messages to a concurrent queue, which is evaluated sequentially by a separate
    /// thread.
    /// 
    /// Even so, if a function should block on the main thread or otherwise not return, it may stall the
    /// entire response flow on the UI side.
    /// </remarks>
    internal class BrowserMessageHook
    {
        private readonly CefSharp.IWebBrowser _browser;
        private readonly WebAppType _webAppType;
        private readonly IBrowserMessageHandler _messageHandler;
        private readonly BlockingCollection<QueueMessage> _messageQueue;
        private bool _hasReceivedMessage = false;
        public bool HasReceivedMessage
        {
            // Set on the CEF binding thread and polled from the UI thread by InitializeScreen; the
            // flag only ever goes from false to true.
            get => _hasReceivedMessage;
            /* These will never be set externally */
            private set => _hasReceivedMessage = value;
        }

        private string _lastChannelId;

        public BrowserMessageHook(CefSharp.IWebBrowser browser, WebAppType webAppType,
            IBrowserMessageHandler messageHandler, BlockingCollection<QueueMessage> messageQueue)
        {
            _browser = browser;
            _webAppType = webAppType;
            _messageQueue = messageQueue;
            _messageHandler = messageHandler;
            _lastChannelId = string.Empty;
        }

        /// <summary>
        /// Called from page script through the registered object, so the name keeps its JavaScript
        /// casing. Only the request is queued here; handling happens later on the queue's loop
        /// thread.
        /// </summary>
        public void sendSimulationAdapterMessage(string jsonMessage, string channelID, string serviceName)
        {
            // Invalid JSON throws back into the script call. A null literal gives a null message,
            // which makes the log below and the loop's ServiceMethod lookup fail.
            BrowserMessage message = JsonConvert.DeserializeObject<BrowserMessage>(jsonMessage);
            // Remembered so SendMessageToBrowser can address unsolicited messages to the channel
            // of the latest request.
            _lastChannelId = channelID;

            HasReceivedMessage = true;
            // A null channel is stored as empty so the response always serializes a ChannelID
            // string.
            if (!_messageQueue.TryAdd(new QueueMessage(channelID ?? string.Empty, message, _webAppType, _browser, _messageHandler)))
            {
                // TryAdd fails once the queue is marked complete or disposed. The request is then
                // dropped with a warning, and the page gets no answer.
                Logging.IssueLogOnCurrentDispatcher(
                    string.Format("Failed to add message {0} to the browser response queue.", message.ServiceMethod),
                    Category.Warn, Priority.High);
            }
        }

        /// <summary>
        /// Sends a message from the C# code to the browser.
        /// </summary>
        /// <param name="messageName">The name of the message to send.</param>
        /// <param name="messageBody">The body of the message to send.</param>
        /// <returns>
        /// (This function does not return anything. However, the JavaScript API is fire and forget and will
        /// not return any error codes.)
        /// </returns>
        public void SendMessageToBrowser(string messageName, object messageBody)
        {
            ResponseMessage responseMessage = new ResponseMessage(_lastChannelId ?? string.Empty, messageName, messageBody);

            // SDKAppOutput has an entry for only three app types; any other type throws
            // KeyNotFoundException here.
            string jsonResponse = BrowserHelpers.CreateMessageResponse(responseMessage, BrowserHelpers.SDKAppOutput[_webAppType]);
            _browser.ExecuteScriptAsync(jsonResponse);
        }

        /// <summary>
        /// Executes a JavaScript command in the browser.
        /// </summary>
        /// <param name="toExecute">The script to execute in the browser.</param>
        /// <param name="timeout">An optional timeout to use of the script.</param>
        /// <returns>(This command does not return anything.)</returns>
        public async Task ExecuteInBrowser(string toExecute, TimeSpan? timeout = null)
        {
            try
            {
                await _browser.EvaluateScriptAsync(toExecute, timeout);
            }
            catch (TaskCanceledException) { }
        }
    }

    /// <summary>
    /// A message from Safety ABE to the safety browser main thread.
    /// </summary>
    internal class BrowserMessage
    {
        /// <summary>
        /// Type of message: Command | Query
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// User's login name
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Service Name: Safety
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// Name of the command to invoke on the IIMD side.
        /// </summary>
        public string ServiceMethod { get; set; }

        /// <summary>
        /// Command parameters (different for each command).
        /// </summary>
        public object Parameters { get; set; }
    }

    /// <summary>
    /// A message from the C# main thread to Safety ABE.
    /// </summary>
    internal class ResponseMessage
    {
        private readonly string _command;
        private readonly string _type;
        private readonly string _message;
        private readonly string _channelID;

        /// <summary>
        /// Name of the command that was invoked in the IIMD.
        /// </summary>
        public string Command => _command;

        /// <summary>
        /// Type of message
        /// </summary>
        public string Type => _type;

        /// <summary>
        /// Message body
        /// </summary>
        public string Message => _message;

        /// <summary>
        /// Used to match asynchronous calls to their responses.
        /// </summary>
        public string ChannelID => _channelID;

        public ResponseMessage(string channelID, string command, object message)
        {
            _type = "Message";
            _channelID = channelID;
            _command = command;
            // The body is serialized to a JSON string here, so the outer serialization nests it as
            // a string rather than an object. For example, the object {A:1} is sent as
            // "Message":"{\"A\":1}". A null body is sent as the string "null".
            _message = JsonConvert.SerializeObject(message);
        }
    }

    internal static class BrowserHelpers
    {
        public static string CreateMessageResponse(this ResponseMessage message, string appDesignator)
        {
            // Properties are serialized by name, so Command, Type, Message and ChannelID are the
            // field names the page reads.
            string serialized = JsonConvert.SerializeObject(message);
            // The script looks up the iframe by element id with jQuery and posts into it. If
            // jQuery is missing the script errors; if the frame is not found nothing is sent and
            // no error is reported.
            string readjustedForFirebase = "(function() {" +
              "var frame = $('#" + appDesignator + "')[0]; " +
              "if (frame) frame.contentWindow.postMessage(" +
              "{\"ChannelMessage\":\"true\",\"Message\":" + serialized + "}, '*');" +
              "})();";

            return readjustedForFirebase;
        }

        /// <summary>
        /// Maps IIMD applications to their JQuery selectors.
        /// </summary>
        public static Dictionary<WebAppType, string> SDKAppOutput = new Dictionary<WebAppType, string>
        {
            { WebAppType.DatasheetEditor, "SDKApp_ABEDatasheetEditor" },
            { WebAppType.Explorer, "SDKApp_ixreRioABEExplorer" },
            { WebAppType.Mapper, "SDKApp_ABESimulationMapper" }
        };
    }

    internal class SimulationNameMessage
    {
        private readonly string _simulationName;
        private readonly string _isSafetyEnvironment;

        public string SimulationName => _simulationName;

        public string IsSafetyEnvronment => _isSafetyEnvironment;

        public SimulationNameMessage(string simulationName, bool isSafetyEnvironment)
        {
            _simulationName = simulationName;
            // The flag travels as the strings "yes" or "no" rather than as a JSON boolean.
            _isSafetyEnvironment = isSafetyEnvironment ? "yes" : "no";
        }
    }

    internal class SelectedObjectsMessage
    {
        public IList<string> SelectedObjects => _selectedObjects;

        private readonly List<string> _selectedObjects = new List<string>();

        public SelectedObjectsMessage() { }

        public SelectedObjectsMessage(IEnumerable<string> selectedObjects)
        {
            _selectedObjects.AddRange(selectedObjects);
        }
    }

    internal class SimulationCaseMessage
    {
        private readonly string _simulationCase;
        private readonly string _simulationCaseId;

        /// <summary>
        /// These properties are private, so they are marked for Json.NET to include them in the
        /// serialized message.
        /// </summary>
        [JsonProperty]
        private string SimulationCase => _simulationCase;

        [JsonProperty]
        private string SimulationCaseId => _simulationCaseId;
        public SimulationCaseMessage(string simulationCase, string simulationCaseId)
        {
            _simulationCase = simulationCase;
            _simulationCaseId = simulationCaseId;
        }
    }

    /// <summary>
    /// A new node data message to be sent in bulk to Mapper.
    /// </summary>
    internal class AdsMapperSafetyAnalysisDataMessage
    {
        private readonly NodeData _safetyAnalysisNodeData;
        public NodeData SafetyAnalysisNodeData => _safetyAnalysisNodeData;

        public AdsMapperSafetyAnalysisDataMessage(string caseGuid, IEnumerable<object> pressureProtectionRequirements, IEnumerable<object> storageTanks)
        {
            _safetyAnalysisNodeData = new NodeData(caseGuid, pressureProtectionRequirements, storageTanks);
        }

        /// <summary>
        /// Contains Safety Analysis case data to be loaded in Simulation Mapper.
        /// </summary>
        internal partial class NodeData
        {
            #region Data

            /// <summary>
            /// The Safety Analysis case's case file GUID, from APD.
            /// </summary>
            private readonly string _guid;

            /// <summary>
            /// A collection of SePPR data, keyed by a random integer from the IIMD, used to load into Mapper.
            /// </summary>
            private readonly Dictionary<int, AdsData> _sePPRs;

            /// <summary>
            /// A collection of SeStorageTank data, keyed by a random integer from the IIMD, used to load into Mapper.
            /// </summary>
            private readonly Dictionary<int, AdsData> _seStorageTanks;
            #endregion

            #region Properties

            /// <summary>
            /// The lower-case names are kept because they become the JSON keys that Mapper reads.
            /// </summary>
            public string guid => _guid;
            public Dictionary<int, AdsData> SePPRs => _sePPRs;
            public Dictionary<int, AdsData> SeStorageTanks => _seStorageTanks;
            #endregion

            public NodeData(string guid, IEnumerable<object> sePPRs, IEnumerable<object> seStorageTanks)
            {
                _guid = guid;
                _sePPRs = _ToAdsData(sePPRs);
                _seStorageTanks = _ToAdsData(seStorageTanks);
            }

            // Keys are the items' positions in the order given.
            private static Dictionary<int, AdsData> _ToAdsData(IEnumerable<object> items) =>
                (items ?? Enumerable.Empty<object>()).Select((item, i) => new { item, i }).ToDictionary(x => x.i, x => new AdsData(x.item));

            public class AdsData
            {
                private readonly object _data;
                public object data => _data;
                public AdsData(object data)
                {
                    _data = data;
                }
            }
        }
    }

    internal class WorkspaceNameMessage
    {
        private readonly string _workspaceName;
        public string WorkspaceName => _workspaceName;

        public WorkspaceNameMessage(string workspaceName)
        {
            _workspaceName = workspaceName;
        }
    }

    /// <summary>
    /// A message containing sufficient information to create a message response to a BrowserMessage,
    /// and the appropriate utilities/data to execute the response.
    /// </summary>
    /// <remarks>
    /// Holds information on the original ChannelID, BrowserMessage, and sender AppType for reconstructing the
    /// JavaScript message.
    /// </remarks>
    internal class QueueMessage
    {
        private readonly string _channelID;
        private readonly BrowserMessage _message;
        private readonly WebAppType _webAppType;
        private readonly CefSharp.IWebBrowser _browser;
        private readonly IBrowserMessageHandler _messageHandler;
        public string ChannelID => _channelID;
        public BrowserMessage Message => _message;
        public WebAppType WebAppType => _webAppType;
        public CefSharp.IWebBrowser Browser => _browser;
        public IBrowserMessageHandler MessageHandler => _messageHandler;

        public QueueMessage(string channelID, BrowserMessage message, WebAppType webAppType, CefSharp.IWebBrowser browser, IBrowserMessageHandler messageHandler)
        {
            _channelID = channelID;
            _message = message;
            _webAppType = webAppType;
            _browser = browser;
            _messageHandler = messageHandler;
        }
    }

    internal class BrowserMessageQueue : IDisposable
    {
        /// <summary>
        /// Keys must match BrowserMessage.ServiceMethod exactly, with the same case. Handlers that
        /// return null send no reply.
        /// </summary>
        private readonly Dictionary<string, Func<IBrowserMessageHandler, BrowserMessage, object>> _messageMap =
            new Dictionary<string, Func<IBrowserMessageHandler, BrowserMessage, object>>
            {
                { "getSafetyAnalysisCaseData", (h, m) => h.GetSafetyAnalysisCaseData() },
                { "getSelectedObjects", (h, m) => h.GetSelectedObjects() },
                { "getSimulationCase", (h, m) => h.GetSimulationCase() },
                { "setSimulationCase", (h, m) => { h.SetSimulationCase(m); return null; } },
                { "getSimulationName", (h, m) => h.GetSimulationName() },
                { "getWorkspaceName", (h, m) => h.GetWorkspaceName() },
                { "storeMapping", (h, m) => { h.StoreMapping(m); return null; } },
                { "switchExplorer", (h, m) => { h.SwitchToExplorer(); return null; } },
                { "openBrowserDebug", (h, m) => { h.ShowChromeDevTools(); return null; } }
            };

        /// <summary>
        /// The message queue and loop.
        /// </summary>
        private readonly Task _messageLoopTask;

        /// <summary>
        /// Used to cancel the task, if need be.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Messages that are explicitly ignored from being sent from the IIMD
        /// </summary>
        private readonly HashSet<string> _ignoredMessages = new HashSet<string>()
        {
            "setAvailableWorkspaces",
            "updateAvailableWorkspaces",
            "workspaceCreated",
            "getADSTreeData"
        };

        /// <summary>
        /// Collects CEF messages for a single threaded execution.
        /// </summary>
        private readonly BlockingCollection<QueueMessage> _messageQueue = new BlockingCollection<QueueMessage>();

        public BrowserMessageQueue()
        {
            // Started in the constructor and runs until Dispose; one loop means requests are
            // handled strictly in arrival order.
            _messageLoopTask = Task.Run(() => RunMessageLoop());
        }

        public BlockingCollection<QueueMessage> MessageQueue => _messageQueue;

        private void RunMessageLoop()
        {
            do
            {
                try
                {
                    // Blocks until a message arrives; cancellation throws
                    // OperationCanceledException, which ends the loop. Any other exception thrown
                    // by a handler is logged and the loop continues with the next message.
                    _messageQueue.TryTake(out QueueMessage message, System.Threading.Timeout.Infinite, _cts.Token);

                    object responseParams = null;
                    // A null ServiceMethod throws ArgumentNullException here, which is logged below.
                    if (_messageMap.TryGetValue(message.Message.ServiceMethod, out Func<IBrowserMessageHandler, BrowserMessage, object> func))
                    {
                        responseParams = func(message.MessageHandler, message.Message);
                    }
                    else
                    {
                        Logging.IssueLogOnCurrentDispatcher(string.Format("Ignoring unrecognized service method {0} in browser request handler loop.", message.Message.ServiceMethod),
                            Category.Warn, Priority.High);
                    }

                    // A handler returning null, or an unknown method, gets no reply, so the page's
                    // channel stays unanswered.
                    if (responseParams != null)
                    {
                        // Respond manually
                        ResponseMessage response =
                            new ResponseMessage(message.ChannelID, message.Message.ServiceMethod, responseParams);
                        string jsonResponse = BrowserHelpers.CreateMessageResponse(response, BrowserHelpers.SDKAppOutput[message.WebAppType]);

                        // The reply goes to the browser that sent the request, since one queue can
                        // serve several screens.
                        message.Browser.ExecuteScriptAsync(jsonResponse);
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    _IssueLogExceptionOnCurrentDispatcher(ex);
                }
            } while (!_cts.IsCancellationRequested);
        }

        private void _IssueLogExceptionOnCurrentDispatcher(Exception ex)
        {
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Logging.LogExceptionStackTrace(Logging.Logger, ex);
                }));
            }
            else
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Disposes of this class.
        /// </summary>
        /// <param name="disposing">Indicates whether to dispose of this class.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Cancel first so that the blocking TryTake wakes up; otherwise Wait would
                    // block forever on an empty queue.
                    _cts.Cancel();
                    // This waits for the current handler to finish. Calling Dispose from the UI
                    // thread can deadlock if that handler is waiting on the UI thread.
                    _messageLoopTask.Wait();

                    _messageLoopTask.Dispose();
                    _messageQueue.Dispose();
                    _cts.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Disposes of this class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
