using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using static BelneLia.ABE.SafetyPlugin.ConnectionUtils;
using BelneLia.ABE.SafetyPlugin.Views;
using Microsoft.Practices.Composite.Logging;
using Newtonsoft.Json;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// Used to manage independent send and receiving channels for client sending requests and receiving responses, as well as receiving event notifications.
    /// </summary>
    public partial class ServerChannel : IDisposable
    {
        /// <summary>
        /// Volatile because the logout caller and the send loop on the thread pool read and write
        /// these flags.
        /// </summary>
        private volatile bool _isLogoutRequested = false;
        private volatile bool _isLogoutReady = false;

        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Separate source so logout can unblock the queue take without cancelling socket I/O tied
        /// to _cts.
        /// </summary>
        private readonly CancellationTokenSource _ctsTake = new CancellationTokenSource();

        private readonly BlockingCollection<ABEMessage> _sendQueue = new BlockingCollection<ABEMessage>();
        /// <summary>
        /// Pending sequenced requests keyed by the CID number; each entry is removed exactly once,
        /// by the reply, cancel or error.
        /// </summary>
        private readonly ConcurrentDictionary<int, TaskCompletionSource<object>> _receiveQueue = new ConcurrentDictionary<int, TaskCompletionSource<object>>();
        /// <summary>
        /// Unsequenced waiters are queued per command name and completed in FIFO order as replies
        /// with that command arrive.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentQueue<TaskCompletionSource<object>>> _receiveQueueUnsequenced = new ConcurrentDictionary<string, ConcurrentQueue<TaskCompletionSource<object>>>();
        private readonly IServerConnection _connection;

        private CancellationToken _ct;
        private readonly Task _sendProcessorTask;
        private readonly Task _receiveProcessorTask;

        private int _sequence;
        private bool _isError;
        private Exception _ex;
        
        // Direct event, not using EventAggregator, since this is outside of a view based object
        public event EventHandler<ServerNotificationEventArgs> ServerNotification;

        public bool IsError
        {
            get { return _isError; }
            private set { _isError = value; }
        }

        public ServerChannel(IServerConnection connection, CancellationToken cancellationToken)
        {
            if (connection == null)
                throw new System.ArgumentNullException("connection");

            _connection = connection;
            _ct = cancellationToken;
            
            // Cancelling the external token cancels every waiter still pending; it does not stop
            // the processor loops.
            _ct.Register(OnCancel);

            Logging.Logger.Log("Server channel starting up send and receive queues...", Category.Info, Priority.Low);
            // Task.Run moves the loops to the thread pool so the constructor never waits on the
            // first await.
            _sendProcessorTask = Task.Run(() => {return SendQueueProcessor(); });
            _receiveProcessorTask = Task.Run(() => { return ReceiveQueueProcessor(); });
        }

        private void OnCancel()
        {
            // Signal cancel all pending operations
            foreach (var key in _receiveQueue.Keys)
            {
                TaskCompletionSource<object> tmp;
                // TryRemove ensures only one path (cancel, error or reply) completes each waiter.
                if (_receiveQueue.TryRemove(key, out tmp)) tmp.SetCanceled();
            }
            foreach (var key in _receiveQueueUnsequenced.Keys)
            {
                ConcurrentQueue<TaskCompletionSource<object>> tmp;
                if (!_receiveQueueUnsequenced.TryRemove(key, out tmp)) continue;
                while (tmp.TryDequeue(out TaskCompletionSource<object> t))
                    t.SetCanceled();
            }
        }

        /// <summary>
        /// Once set, IsError is never cleared; every later send fails immediately with the stored
        /// exception.
        /// </summary>
        private void OnError(Exception ex)
        {
            // Signal error state to all pending operations
            IsError = true;
            _ex = ex;
            foreach(var key in  _receiveQueue.Keys)
            {
                TaskCompletionSource<object> tmp;
                if(_receiveQueue.TryRemove(key, out tmp)) tmp.SetException(ex);
            }
            foreach (var key in _receiveQueueUnsequenced.Keys)
            {
                ConcurrentQueue<TaskCompletionSource<object>> tmp;
                if (!_receiveQueueUnsequenced.TryRemove(key, out tmp)) continue;
                while(tmp.TryDequeue(out TaskCompletionSource<object> t))
                    t.SetException(ex);
            }
        }

        public void ReplaceCancellationToken(CancellationToken cancellationToken)
        {
            // The previous token's registration stays in place, so cancelling either token still
            // cancels pending waiters.
            cancellationToken.Register(OnCancel);
            _ct = cancellationToken;
        }

        private class ResponseMessage
        {
            public object Message { get; set; }
            public string Command { get; set; }
            public string CID { get; set; }
        }

        private class ErrorResponse
        {
            public ErrorMessage Message { get; set; }
            public string Command { get; set; }
            public string CID { get; set; }
        }

        /// <summary>
        /// Inserts a sequenced message into the send queue, and waits for a sequenced matching response in the receive queue.
        /// </summary>
        public Task<object> SendMessageAndReceiveResponseAsync(ServerMessage message)
        {
            if (IsError) return Task.FromException<object>(_ex);

            // Interlocked keeps CIDs unique across concurrent callers; the first CID is 1.
            var seq = Interlocked.Increment(ref _sequence);
            message.CID = seq.ToString();

            var t = new TaskCompletionSource<object>();
            // The waiter is registered before the message is queued so a fast reply always finds
            // it.
            var res = _receiveQueue.TryAdd(seq, t);

            if (!res)
            {
                return Task.FromException<object>(new InvalidOperationException("Internal error: Failed to add response callback."));
            }

            if(_ct.IsCancellationRequested)
            {
                // The waiter added above stays in the dictionary until a reply, cancel or error
                // removes it.
                return Task.FromCanceled<object>(_ct);
            }

            _sendQueue.Add(message);

            return t.Task;
        }

        /// <summary>
        /// Inserts an unsequenced message into the send queue, and waits for an unsequenced matching response in the receive queue.
        /// </summary>
        public Task<object> SendUnsequencedMessageAndReceiveMatchingResponseAsync(ABEMessage message)
        {
            if (IsError) return Task.FromException<object>(_ex);

            var t = new TaskCompletionSource<object>();
            var q = new ConcurrentQueue<TaskCompletionSource<object>>();

            // Messages of the same type share one queue; only the first caller creates it.
            if (!_receiveQueueUnsequenced.TryAdd(message.MessageType, q))
            {
                q = null;
                _receiveQueueUnsequenced.TryGetValue(message.MessageType, out q); // Add failed, so get the existing queue.
            }

            if (q == null)
            {
                return Task.FromException<object>(new InvalidOperationException("Internal error: Failed to add response callback."));
            }

            if (_ct.IsCancellationRequested)
            {
                return Task.FromCanceled<object>(_ct);
            }

            q.Enqueue(t);

            _sendQueue.Add(message);

            return t.Task;
        }

        /// <summary>
        /// Inserts an unsequenced message into the send queue and ignores it. Can be used to send one way control messages.
        /// </summary>
        public Task SendUnsequencedMessageAndIgnoreResponseAsync(ABEMessage message)
        {
            // No waiter is registered, so any reply is logged as unmatched in the receive loop.
            if (IsError) return Task.FromException<object>(_ex);
            _sendQueue.Add(message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Log calls are marshalled to the UI dispatcher because the loops run on pool threads.
        /// </summary>
        private void _IssueLogOnCurrentDispatcher(string message, Category category, Priority priority)
        {
            if (System.Windows.Application.Current != null) // Can be null in a test environment.
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Logging.Logger.Log(message, category, priority); // Log on the UI thread.
                }));
            }
            else
            {
                Logging.Logger.Log(message, category, priority);
            }
        }

        private void _IssueLogExceptionOnCurrentDispatcher(Exception ex, string customMessage = null)
        {
            if (System.Windows.Application.Current != null) // Can be null in a test environment.
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Logging.LogExceptionStackTrace(Logging.Logger, ex, customMessage); // Log on the UI thread.
                }));
            }
            else
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex, customMessage);
            }
        }

        /// <summary>
        /// Takes messages out of the send queue and sends each one.
        /// </summary>
        private async Task SendQueueProcessor()
        {
            // If the invoking thread blocks, this does not execute until after the call!
            // Hands off to thread pool.
            do
            {
                try
                {
                    // Blocks until a message arrives or logout cancels _ctsTake, which throws
                    // OperationCanceledException.
                    _sendQueue.TryTake(out ABEMessage message, Timeout.Infinite, _ctsTake.Token);
                    // Checked after the take, so a message dequeued once logout starts is dropped
                    // rather than sent.
                    if (_isLogoutRequested)
                    {
                        // Set before returning so the logout path knows the loop has stopped
                        // taking messages.
                        _isLogoutReady = true;
                        _IssueLogOnCurrentDispatcher("Shutting down send message processor due to logout request.", Category.Info, Priority.Low);
                        return;
                    }
                    await _connection.SendMessageAsync(message, _cts.Token);
                }
                catch (OperationCanceledException)
                {
                    if (_isLogoutRequested)
                    {
                        _isLogoutReady = true;
                        _IssueLogOnCurrentDispatcher("Shutting down send message processor due to logout request.", Category.Info, Priority.Low);
                        return;
                    }
                    _IssueLogOnCurrentDispatcher("Iterating send loop with operation canceled", Category.Debug, Priority.Low);
                    // A cancel without logout retries the take; with _ctsTake already cancelled
                    // this would spin.
                    continue;
                }
                catch (Exception ex)
                {
                    _IssueLogExceptionOnCurrentDispatcher(ex);
                    // Any other send failure fails all pending waiters and ends both loops on
                    // their next check.
                    OnError(ex);
                }
            } while (!IsError && !_cts.IsCancellationRequested);

            if (IsError)
            {
                _IssueLogOnCurrentDispatcher("Shutting down send message processor due to error state.", Category.Info, Priority.Low);
            }
            else
            {
                if (_cts.IsCancellationRequested)
                {
                    _IssueLogOnCurrentDispatcher("Shutting down send message processor due to cancellation.", Category.Info, Priority.Low);
                }
                else
                {
                    _IssueLogOnCurrentDispatcher("Shutting down send message processor in neither error state nor canceled.", Category.Exception, Priority.High);
                }
            }
        }

        /// <summary>
        /// Takes received responses out of the queue and processes each one.
        /// </summary>
        private async Task ReceiveQueueProcessor()
        {
            // If the invoking thread blocks, this does not execute until after the call!
            // Hands off to thread pool.
            do
            {
                try
                {
                    var resJson = await _connection.ReceiveResponseAsync(_cts.Token);

                    // Peek to see if the response is sequenced or not.
                    var obj = JsonConvert.DeserializeObject<ResponseMessage>(resJson);

                    // A numeric CID marks a sequenced reply; a missing or non-numeric one is
                    // matched by Command instead.
                    if (obj.CID != null && int.TryParse(obj.CID, out int cid))
                    {
                        TaskCompletionSource<object> t;
                        if (_receiveQueue.TryRemove(cid, out t))
                        {
                            // A substring test: any reply whose text contains "AZError" anywhere
                            // is treated as a server error.
                            if (resJson.Contains("AZError"))
                            {
                                var error = JsonConvert.DeserializeObject<ErrorResponse>(resJson);
                                var ex = new ServerErrorException(error.Message);
                                t.SetException(ex);
                            }
                            else if (_ct.IsCancellationRequested)
                            {
                                // The reply was consumed, but the caller sees cancellation instead
                                // of the result.
                                t.SetCanceled(); // Once we have received the response, just cancel the waiting request.
                            }
                            else
                            {
                                t.SetResult(obj.Message);
                            }
                        }
                        else
                        {
                            _IssueLogOnCurrentDispatcher($"Received message sequence {cid} without a registered send.\nMessage detail:\n{resJson}", Category.Exception, Priority.High);
                        }
                    }
                    else
                    {
                        var found = false;
                        // A null Command makes TryGetValue throw, which puts the channel in the
                        // error state.
                        if(_receiveQueueUnsequenced.TryGetValue(obj.Command, out ConcurrentQueue<TaskCompletionSource<object>> q) && q.TryDequeue(out var t))
                        {
                            found = true;
                            if (resJson.Contains("AZError"))
                            {
                                var error = JsonConvert.DeserializeObject<ErrorResponse>(resJson);
                                var ex = new ServerErrorException(error.Message);
                                t.SetException(ex);
                            }
                            else if (_ct.IsCancellationRequested)
                            {
                                t.SetCanceled(); // Once we have received the response, just cancel the waiting request.
                            }
                            else
                            {
                                t.SetResult(obj.Message);
                            }
                        }
                        if (!found)
                        {
                            // Upon first connect (or reconnect), we will get a workspace update message, but it is unsequenced so we match it with the command
                            if(obj.Command == "WorkspaceUpdate")
                            {
                                AlertPbCleanup.Post(obj.Message.ToString());
                                // The update is raised even though it is then logged as unmatched;
                                // handlers run on this pool thread.
                                ServerNotification?.Invoke(this, new ServerNotificationEventArgs(JsonConvert.DeserializeObject<WorkspaceNotification>(obj.Message.ToString())));
                            }
                            _IssueLogOnCurrentDispatcher($"Received unsequenced message command {obj.Command} without a registered send.\nMessage detail:\n{resJson}", Category.Exception, Priority.High);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancelling _cts also lands here; the loop condition then ends the loop.
                    _IssueLogOnCurrentDispatcher("Iterating recieve loop with operation canceled", Category.Debug, Priority.Low);
                    continue;
                }
                catch (Exception ex)
                {
                    _IssueLogExceptionOnCurrentDispatcher(ex);
                    OnError(ex);
                }
            } while (!IsError && !_cts.IsCancellationRequested);

            if (IsError)
            {
                _IssueLogOnCurrentDispatcher("Shutting down receive message processor due to error state.", Category.Info, Priority.Low);
            }
            else
            {
                if (_cts.IsCancellationRequested)
                {
                    _IssueLogOnCurrentDispatcher("Shutting down receive message processor due to cancellation.", Category.Info, Priority.Low);
                }
                else
                {
                    _IssueLogOnCurrentDispatcher("Shutting down receive message processor in neither error state nor canceled.", Category.Exception, Priority.High);
                }
            }
        }

        /// <summary>
        /// Shuts down the channel cleanly.
        /// </summary>
        public async Task<bool> SendLogout()
        {
            if (_isLogoutRequested)
            {
                return false;
            }
            else
            {
                _isLogoutRequested = true;
            }

            // Stops the send loop before logging out so no queued message follows the logout
            // command.
            if (!_sendProcessorTask.IsCompleted) // In case it has hung due to the server never sending a TCP-level close request in response to the close websocket request
            {
                _ctsTake.Cancel(); // Cancel at the queue so that we now block and wait on the canceled token while awaiting the cancellation.
                // WhenAny on one task waits for it without rethrowing its failure.
                await Task.WhenAny(_sendProcessorTask);
            }

            // Send the Safety Protocol-level logout request.
            try
            {
                // Sent directly on the connection, bypassing the now-stopped send queue.
                await _connection.SendCommandAsync(new LogoutCommand(), _cts.Token);
            }
            catch(Exception ex)
            {
                _IssueLogExceptionOnCurrentDispatcher(ex, "Error sending logout command to server");
            }

            return true;
        }
        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _cts.Cancel();
                    _ctsTake.Cancel();
                    // Blocks until both loops exit; calling this on the UI thread while they log
                    // through the dispatcher can deadlock.
                    Task.WaitAll(_sendProcessorTask, _receiveProcessorTask);
                    _sendProcessorTask.Dispose();
                    _receiveProcessorTask.Dispose();
                    _sendQueue.Dispose();
                    _cts.Dispose();
                }

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
