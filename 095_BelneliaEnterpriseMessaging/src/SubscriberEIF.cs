using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

using log4net;

using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Implementation of ISubscriber interface to receive Publish/Subscribe messages from a "Subscriber" application.  
	/// This implementation uses the Aspen Enterprise Interface Adapter.
	/// </summary>
	internal class SubscriberEif : PubSubBase, ISubscriber, IDisposable
	{
		private IAdapterAccess adapter = null;
		/// <summary>
		/// Filled by the adapter callback and drained by ProcessSubscription, which can run on
		/// different threads. Every access goes through lock(queue). It has no size limit, and
		/// items stay in arrival order.
		/// </summary>
		private Queue queue;
		/// <summary>
		/// Cleared at the start of every ProcessSubscription call, so a ForceTerminate that lands
		/// before a poll begins is lost and only cuts short a poll already waiting. It is set under
		/// lock(this) but read without a lock.
		/// </summary>
		private bool forceTerminate = false;
		private bool disposed = false;

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SubscriberEif));

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public SubscriberEif()
		{
			queue = new Queue();
		}

		#region IDisposable Support

		// This code added by Visual C# to correctly implement the disposable pattern.
		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose(bool disposing) below.
			Dispose(true);
			// Stops the finalizer from running after an explicit Dispose.
			GC.SuppressFinalize(this);
		}

		// NOTE: Leave out the finalizer altogether if this class doesn't
		// own unmanaged resources, but leave the other methods
		// exactly as they are.
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					// Runs only on an explicit Dispose. During finalization the adapter object may
					// already have been finalized, so it is left alone.
					this.Uninitialize();
				}
			}
			// Also set on the finalizer path, so once the finalizer has run nothing stops the
			// adapter. A repeated Dispose does nothing.
			this.disposed = true;
		}

		// Use C# destructor syntax for finalization code.
		~SubscriberEif()
		{
			// Simply call Dispose(false).
			Dispose(false);
		}
        #endregion


		#region PubSubBase overrides.
        /// <summary>
        /// Uninitializes instance of EIF subscriber.
        /// </summary>
		public override void Uninitialize()
		{
			// The name is used only for the Entering and Exiting log lines. The "(static)" suffix
			// never applies to these instance methods.
			string current_function_name = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");

			// The returned nesting level must be passed to the matching Exiting.
			int current_nesting_level = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name);

			if (adapter != null)
			{
				adapter.Stop();
				// Nulling makes a second Uninitialize a no-op and makes later ProcessSubscription
				// calls throw instead of waiting.
				adapter = null;
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name, current_nesting_level);

		}

        /// <summary>
        /// Initializes instance of EIF subscriber.
        /// </summary>
        /// <param name="def">Instance of PubSubDefinition type.</param>
		public override void Initialize(PubSubDefinition def)
		{
			string current_function_name = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");

			int current_nesting_level = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name);

			// Runs first, since Definition is read on the next lines.
			base.Initialize(def);

			// This is a Subscriber application.  We will have subscriptions, but not have publications.

			string eifConfigFile = Definition.GetCustomParameter("EifConfigFile");

			// Initialize the Native Interface with the EIF configuration file.
			if (eifConfigFile != null && eifConfigFile.Length > 0)
			{
				// The config name is known to be non-empty here.
				adapter = ApplicationAccess.GetAdapterInstance(eifConfigFile);

				// Start the Adapter.
				adapter.Start();

				// The handler is attached only after a successful start. If the start fails,
				// adapter stays set, so a later Uninitialize still calls Stop on it.
				if (adapter.IsStarted())
				{
					// Register a handler for publication sent by the other application to this ESBSericeAdapter
					// instance using the Aspen Enterprise Interface Adapter.
					adapter.PublishReceived += new Subscribe(adapter_PublishReceived);
				}
				else
				{
					// Throwing logs the exception and returns it, and it is then thrown. Exiting
					// is not logged on this path.
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, current_function_name, new ApplicationException(string.Format("Aspen Enteprise Integration Adapter failed to initialize.  Ensure that the EIF config file named \"{0}\" is valid.", eifConfigFile)));
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, current_function_name, new ApplicationException("The messaging configuration file did not contain a valid file name for the Aspen Enterprise Integration Adpater. (This should be defined as a custom parameter)."));
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name, current_nesting_level);

		}

        /// <summary>
        /// Wait to receive a Publish/Subscribe message from a sender application (that is, a Publisher application is 
        /// sending a message that we should be listening to).  
        /// </summary>
        /// <param name="timeout">A number of seconds to wait for an incoming subscription (before giving up).</param>
        /// <param name="serviceName">Adapter service/subject name that the message was published to.</param>
        /// <param name="message">Subscription message.</param>
        /// <param name="errorMsg">If an error occurs in publish/subscribe processing, this variable will contain a textual description of that error.</param>
        /// <returns>TRUE if message successfully received; otherwise, FALSE.</returns>
		public bool ProcessSubscription(TimeSpan timeout, ref string serviceName, out string message, out string errorMsg)
		{
			string current_function_name = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");

			int current_nesting_level = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name);

			// Simplistic initialize output parameters to the function.
			errorMsg = "";
			// Outputs are assigned before any throw. errorMsg always comes back empty, because
			// failures are thrown instead.
			message = "";

			// This variable indicates whether a subscription was actually received and is 
			// the value we want to return out of this function.
			bool subscriptionReceived = false;

			// This variable is a flag to indicate whether we should prematurely terminate our "wait"...the requestor application has decided it's impatient and wants to kill this thread.
			forceTerminate = false;

			// Sanity check, ensure instance variables (that are expected to be initialized) are indeed initialized...
			if (adapter != null)
			{
				// Calculate our "time-out"...a specific date and time after which we'll terminate this call (because
				// no subscriptions were ever received).
				DateTime stopTime = DateTime.Now + timeout;

				// IsStarted is checked once, before waiting. An adapter that stops during the wait
				// is not noticed, and the loop runs on until the timeout. A zero or negative
				// timeout skips the loop and returns false, even if messages are already queued.
				// Each pass sleeps 20 ms before looking, so a 5 s timeout gives at most about 250
				// looks at the queue.
				if (adapter.IsStarted())
				{
					// Loop (waiting for subscription events to come in from the EIF Adapter).
					// Termination of this loop will occur when EITHER:
					//	1. Timeout has occurred...do not keep waiting longer than TIMEOUT seconds.
					//	2. Subscription successfully received.
					//	3. Requestor application makes call to force termination by setting the 
					//	   "forceTerminate" variable = TRUE.
					while ( (DateTime.Now < stopTime) && !subscriptionReceived && !forceTerminate)
					{
						// Sleep 20 milliseconds to allow time for other threads to run.  We don't want to occupy the processor unnecessarily
						// and cause the performance of other threads to be impacted by our greedy ways.
						Thread.Sleep(20);

						// Double check this value again in case user requested termination while we were sleeping.
						if (!forceTerminate)
						{
							// Thread-safe code...ensure multiple threads can't invoke this function at the same time, because
							// if that could happen, our shared queue object could get corrupted during the processing below.
							lock(queue)
							{
								// Check to see if an event has appeared...
								if (queue.Count > 0)
								{
									// One message per call. Anything else queued waits for the
									// next call, first in, first out.
									SubscriptionQueueItem qi = (SubscriptionQueueItem)queue.Dequeue();
									// This is the port name the item was queued under, not the
									// topic. serviceName is left as passed in when nothing
									// arrives.
									serviceName = qi.serviceName;
									message = qi.message;
									subscriptionReceived = true;
								}
							}
						}
					} // end while loop
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, current_function_name, new ApplicationException("EIF Adapter did not start as expected."));
				}
			}
			else
			{
				// Thrown when Initialize never succeeded or Uninitialize has already run.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, current_function_name, new ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"adapter\" member variable was unexpectedly null."));
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name, current_nesting_level);

			// False covers both timeout and forced termination, and the caller cannot tell them
			// apart from the result.
			return subscriptionReceived;
		}
		#endregion


		#region ISubscriber member(s).
        /// <summary>
        /// Method to force termination of a subscription (that is, to exit ProcessSubscription when it's blocked waiting on a message).
        /// Normal flow of execution through the P-S messaging libraries is to cause "waiting" API methods to return periodically so that a 
        /// P-S implementation developer can check various status conditions to see if the application hosting the messaging library is still 
        /// running.  If not, the implementation developer can simply disregard the return code from ProcessSubscription, discontinue his processing and 
        /// return from Run().  However, some types of messaging (e.g., LWA adapter messaging) can force the thread to be unblocked earlier than the 
        /// NormalProcessingLoopInterval tick.  In such a case, the implementer calls ForceTermination to wake up the origianl ProcessSubscription call.  
        /// Then, the implement should attempt to acquire the original lock that was acquired in the call to ReceiveSubscription (as the first step in the 
        /// normal processing loop), immediately discarding it, then check HostIsStillOnline.  Typically, the sequence of calls within Run.cs 
        /// interface implmenters is:
        ///		ProcessSubscription		// Blocks for processing, but wakes up after the NormalProcessingLoopInterval tick.
        ///		
        ///		AcquireLockOnAppDataAccess	// Wait indefinitely to acquire the global application data access lock.
        ///		DiscardLockOnAppDataAccess	// Discards lock...we rely on the lock about to be acquired in idle loop processing to protect this critical section.
        ///										// We simply use the lock as a signal to other code that we are running so that the user interface doesn't get overrun
        ///										// when we return from Run() and we are restarted.
        ///		if (psImplementationObject.HostIsStillOnline == true)	// This is set to FALSE when a user clicks the "stop" button in the UI, otherwise it is TRUE.
        ///		{
        ///		}
        ///		else
        ///		{
        ///			// Simply fall through to exit from this method.
        ///		}
        ///		
        ///	However, if a P-S implementation wants to be more aggressive in its ability to shutdown in response to a termination request (e.g., after it uses 
        ///	ForceTermination to wake up a wait) it should modify its code in Run() to:
        ///		ProcessSubscription	// Blocks for processing, but wakes up after the NormalProcessingLoopInterval tick OR in response to a call to ForceTermination.
        ///		// Waits indefinitely to acquire the global application data access lock...this will never happen if user has requested that this process halt.
        ///		AcquireLockOnAppDataAccess	
        ///		DiscardLockOnAppDataAccess	// Discards lock...we rely on the lock about to be acquired in idle loop processing to protect this critical section.
        ///									// We simply use the lock as a signal to other code that we are running so that the user interface doesn't get overrun
        ///									// when we return from Run() and we are restarted.
        ///		if (psImplementationObject.HostIsStillOnline == true)	// This is set to FALSE when a user clicks the "stop" button in the UI, otherwise it is TRUE.
        ///		{
        ///		}
        ///		else
        ///		{
        ///			// Simply fall through to exit from this method.
        ///		}
		///		
		///	Alternatively, another useful approach is the following:
        ///		ProcessSubscription	// Blocks for processing, but wakes up after the NormalProcessingLoopInterval tick OR in response to a call to ForceTermination.
        ///		
        ///		// Restarts the loop as soon as the user requests that this process is expected to halt.
        ///		if (psImplementationObject.HostIsStillOnline)
        ///		{
		///			// Waits indefinitely to acquire the global application data access lock, but ONLY if the implementation's knows the
		///			// host is still awake.
		///			AcquireLockOnAppDataAccess	
		///		
		///			DiscardLockOnAppDataAccess	// Discards lock...we rely on the lock about to be acquired in idle loop processing to protect this critical section.
		///										// We simply use the lock as a signal to other code that we are running so that the user interface doesn't get overrun
		///										// when we return from Run() and we are restarted.
        ///		}
        ///		else
        ///		{
        ///			// Simply fall through to exit from this method.
        ///		}
        ///		
		/// A service adapter or other application component might call ForceTermination to unblock the 
		/// ProcessSubscription function when one of the following occurs:
		///		1. The process hosting the adapter is shutting down (this allows the adapter to stop processing in a timely manner instead of just waiting forever)
		///		2. The process hosting the adapter has decided to re-initialize the adapter (e.g., during a dynamic configuration update the hosting app
		///		   needs to tell the adapter about the new port definitions that client applications may be sending data to).
        /// </summary>
		public void ForceTerminate()
		{
			// This is thread safe method, so that any thread can call it.
			lock(this)
			{
				// Setting this flag to TRUE means that the next time ProcessSubscription has 
				// an iteration in its subscription-waiting loop where it should be checking
				// this value, the loop will terminate, allowing the ProcessSubscription method
				// to returning, thus freeing up the thread in which ProcessSubscription was running.
				forceTerminate = true;
			}
		}		
		#endregion


		#region EIF event handlers
        /// <summary>
        /// Callback function from EIF adapter;
        /// A blocking call used to indicate to the application that a subscription event has 
        /// been received on one of the registered ports. 
        /// </summary>
        /// <param name="portnames">The calling subscribe event yields an array of all ports which are subscribed to by the subject. 
        /// portnames[0] will indicate the port that caused the event to fire.  It is possible that 
        /// a given subscription may get registered to more than one given port, but a parameter
        /// yielding all of those ports is never returned to indicate that this is the case. If 
        /// full control is required over the behavior of subscriptions, the advanced interface
        /// can be used to safely by-pass subscriptions for publications that are not received 
        /// for each selected port.</param>
        /// <param name="topic">Subject name for which this publish/subscribe was published.</param>
        /// <param name="message">For most subscribe functions, the message is returned. In the case of 
        /// the advanced interface, the message is null because the header can contain 
        /// binary sections, these binary sections must be retrieved separately.</param>
        /// <param name="messageProperties">Message properties of the Message</param>
		private void adapter_PublishReceived(string[] portnames, string topic, ref DataMessage message, AdvancedMessageProperties messageProperties)
		{
			string current_function_name = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");

			int current_nesting_level = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name);

			// A Definition of any other type, or none at all, throws back into the adapter's
			// callback.
			if (Definition != null && Definition is SubscriberDefinition)
			{
				SubscriberDefinition def = (SubscriberDefinition)Definition;

				// Every arrival is logged at Info, including ones dropped by the alias check
				// below. An empty portnames array throws here.
				LogHelper.Log(diagnosticLog, log4net.Core.Level.Info,  "Message received.  Port name is \"{0}\", Topic is \"{1}\".", portnames[0], topic);

				// Filtering is on the port that fired the event, not on the topic. Messages for
				// unsupported ports are dropped after the log line above.
				if (def.SupportsSubjectAlias(portnames[0]))
				{
					lock(queue)
					{
						// Only the port name and the string form of the message are kept. The
						// topic and messageProperties are discarded.
						queue.Enqueue(new SubscriptionQueueItem(portnames[0], message.StringValue));
					}				
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, current_function_name, new ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null."));
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, current_function_name, current_nesting_level);

		}
		#endregion
	}
}
