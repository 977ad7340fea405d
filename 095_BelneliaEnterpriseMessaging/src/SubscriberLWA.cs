using System;
using System.Collections;
using System.IO;
using System.Threading;

using log4net;

using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Implementation of ISubscriber interface to receive Publish/Subscribe messages from a "Subscriber" application.  
	/// This implementation uses the Light Weight Adapter (LWA) based on the 
	/// LWA sample app code.
	/// Implementation matches previous implementation that used System.Messaging as closely as possible.
	/// </summary>
	public class SubscriberLwa : PubSubBase, ISubscriber, IAtAppMsgReceive, IAtMonitorApp, IDisposable
	{
		private Adapter lwaAdapter = null;
		/// <summary>
		/// Filled by the adapter's receive callback and drained by the polling method, possibly on
		/// different threads. Every access is under lock(queue). It is unbounded and first in,
		/// first out.
		/// </summary>
		private Queue queue;
		/// <summary>
		/// Cleared at the start of every ProcessSubscription call, so a ForceTerminate that lands
		/// before a poll begins is lost. It is set under lock(this) but read without a lock.
		/// </summary>
		private bool forceTerminate = false;
		private bool disposed = false;

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public SubscriberLwa()
		{
			queue = new Queue();
		}


		#region IDisposable Support

		// This code added by Visual C# to correctly implement the disposable pattern.
		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose(bool disposing) below.
			Dispose(true);
			// Keeps the finalizer from running after an explicit Dispose.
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
					// Runs only on an explicit Dispose. During finalization the adapter may
					// already have been finalized.
					this.Uninitialize();
				}
			}
			// Also set on the finalizer path, so after finalization the adapter is never shut
			// down. A repeated Dispose does nothing.
			this.disposed = true;
		}

		// Use C# destructor syntax for finalization code.
		~SubscriberLwa()
		{
			// Simply call Dispose(false).
			Dispose(false);
		}
        #endregion


		#region PubSubBase overrides.
        /// <summary>
        /// Uninitialize the instance of LWA subscriber.
        /// </summary>
		public override void Uninitialize()
		{
			if (lwaAdapter != null)
			{
				// Stop applies only to a started adapter. Shutdown runs for any status other than
				// Uninitialized, so an adapter that initialized but never started, or failed to
				// start, is still shut down.
				if (lwaAdapter.Status == AdapterStatus.Started)
				{
					// Stop the LWA Adapter gracefully.
					lwaAdapter.Stop();
				}
				// Shutdown the Adapter.
				if (lwaAdapter.Status != AdapterStatus.Uninitialized)
				{
					lwaAdapter.Shutdown();
				}

				// Nulling makes a second Uninitialize a no-op and makes later polls throw.
				lwaAdapter = null;
			}
		}

        /// <summary>
        /// Initialize the instance of LWA Subscriber.
        /// </summary>
        /// <param name="def">Instance of PubSubDefinition.</param>
		public override void Initialize(PubSubDefinition def)
		{
			// Runs first, since Definition is read next.
			base.Initialize(def);

			//
			// Parse the valid values from the configuration file.
			//
			string lsPropParamVal = Definition.GetCustomParameter("LwaConfigFilePath");

			// Initialize the instance of LWA.
			if (lsPropParamVal != null &&
				lsPropParamVal.Length > 0)
			{
				// A path that exists as given is used as is. Otherwise it is tried relative to
				// def.configurationPath, so "lwa.xml" with configurationPath "C:\Svc\Config"
				// becomes "C:\Svc\Config\lwa.xml". Path.Combine returns a rooted path unchanged,
				// so a missing absolute path fails the check below.
				if (!System.IO.File.Exists(lsPropParamVal))
				{
					lsPropParamVal = Path.Combine(def.configurationPath, lsPropParamVal);
				}
				if (System.IO.File.Exists(lsPropParamVal))
				{
					//Create an instance of the adapter and pass it an instance of this class as the message receive callback
					this.lwaAdapter = new Belnelia.EnterpriseConnect.MelneLio.Adapter(this, lsPropParamVal);
					// Any status other than Initialized after construction throws. lwaAdapter
					// stays assigned, so Uninitialize still shuts it down.
					if (this.lwaAdapter.Status == AdapterStatus.Initialized)
					{
						// Start the LWA.
						this.lwaAdapter.Start();
					}
					else
					{
						throw new ApplicationException(string.Format("Aspen Lightweight Adapter failed to initialize.  Ensure that the LWA config file is valid.  The expanded file path was \"{0}\"", lsPropParamVal));
					}
				}
				else
				{
					throw new ApplicationException(string.Format("Cannot find the file path to the Aspen Lightweight Adpater configuration file as specified in the messaging configuration file.  The expanded file path was \"{0}\"", lsPropParamVal));
				}
			}
			else
			{
				throw new ApplicationException("The messaging configuration file did not contain a valid file path to the Aspen Lightweight Adpater configuration file. (This should be defined as a custom parameter).");
			}
		}


        /// <summary>
        /// Wait to receive a Publish/Subscribe message from a sender application (that is, a Publisher application is 
        /// sending a message that we should be listening to).  
        /// </summary>
        /// <param name="timeout">A number of seconds to wait for an incoming subscription (before giving up).</param>
        /// <param name="serviceName">Adapter service/subject name that the message was published to.</param>
        /// <param name="message">Subscription message.</param>
        /// <param name="errorMsg">If an error occurs in publish/subscribe processing, this variable will contain a textual description of that error.</param>
        /// <returns>TRUE if subscription was successfully received; otherwise, FALSE.</returns>
		public bool ProcessSubscription(TimeSpan timeout, ref string serviceName, out string message, out string errorMsg)
		{
			// Simplistic initialize output parameters to the function.
			errorMsg = "";
			// Outputs are set before any throw. errorMsg always comes back empty, because failures
			// are thrown.
			message = "";

			// This variable indicates whether a subscription was actually received and is 
			// the value we want to return out of this function.
			bool subscriptionReceived = false;

			// This variable is a flag to indicate whether we should prematurely terminate our "wait"...the requestor application has decided it's impatient and wants to kill this thread...
			forceTerminate = false;

			// Sanity check, ensure instance variables (that are expected to be initialized) are indeed initialized...
			if (lwaAdapter != null)
			{
				// Calculate our "time-out"...a specific date and time after which we'll terminate this call (because
				// no subscriptions were ever received).
				DateTime stopTime = DateTime.Now + timeout;

				// Status is checked once per call. A stop during the wait is not noticed, and the
				// loop runs until the timeout. A zero or negative timeout returns false at once
				// without looking at the queue. Each pass sleeps 20 ms first, so a 2 s timeout
				// allows at most about 100 looks.
				if (lwaAdapter.Status == AdapterStatus.Started)
				{
					// Loop (waiting for subscription events to come in from the LWA Adapter).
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
									// One message per call. The rest wait for later calls.
									SubscriptionQueueItem qi = (SubscriptionQueueItem)queue.Dequeue();
									// This is the service name the item was queued under.
									// serviceName is left as passed in when nothing arrives.
									serviceName = qi.serviceName;
									message = qi.message;
									subscriptionReceived = true;
								}
							}
						}
					} // end of while loop
				}
				else
				{
					throw new ApplicationException("LWA Adapter did not start as expected.  Status of LWA is \"" + lwaAdapter.Status.ToString() + "\".");
				}
			}
			else
			{
				throw new ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"lwaAdapter\" member variable was unexpectedly null.");
			}

			// False means either a timeout or a forced termination.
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


		#region IAtAppMsgReceive Members

        /// <summary>
        /// Callback call by LWA adapter to indicate the arrival of a new message.
        /// </summary>
        /// <param name="serviceName">The service on which the message arrived.</param>
        /// <param name="subject">Subject name for which this publish/subscribe was published.</param>
        /// <param name="subMsg">The first 2000 bytes of the message, if more is desired it can be retrieved with the context.</param>
		public void ProcessSubscription(string serviceName,
										string subject, 
										ref string subMsg)
		{
			if (Definition != null && Definition is SubscriberDefinition)
			{
				SubscriberDefinition def = (SubscriberDefinition)Definition;

				// Writes to standard output, not to log4net, for every arrival, including those
				// the alias check drops.
				Console.WriteLine("Message received by SubscriberLwa.  Service name is \"{0}\", Subject is \"{1}\".", serviceName, subject);

				// Filtering is on the service name, not the subject. Messages for unsupported
				// services are dropped silently.
				if (def.SupportsSubjectAlias(serviceName))
				{
					lock(queue)
					{
						// The subject is not kept. The text queued is subMsg as passed, with
						// nothing further fetched.
						queue.Enqueue(new SubscriptionQueueItem(serviceName, subMsg));
					}				
				}
			}
			else
			{
				// Thrown back into the adapter's callback when Definition is missing or of another
				// type.
				throw new ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null.");
			}
		}

        /// <summary>
        /// Callback from LWA adapter not currently used.
        /// </summary>
        /// <param name="serviceName">The service on which the request was sent.</param>
        /// <param name="subject">Name of the subject to which the message was sent.</param>
        /// <param name="reqMsg">The first 2000 bytes of the message, if more is desired it can be retrieved.</param>
        /// <param name="respMsg">The first 2000 bytes of the message, if more is desired it can be retrieved.</param>
		public void ProcessRequest(string serviceName,
								   string subject, 
								   ref string reqMsg, 
								   out string respMsg)
		{
			// Initialize output variables to NULL.
			reqMsg = null;
			// Requests are not served: the caller's request string is cleared and the response is
			// null.
			respMsg = null;
		}

		#endregion

		#region IAtMonitorApp Members
        /// <summary>
        /// Callback from LWA adapter indicating that configured timer has expired.
        /// </summary>
        /// <param name="ServiceName">Name of LWA service.</param>
		public void ProcessTimer(string ServiceName)
		{
			// This implementation ignores timer events.
		}

        /// <summary>
        /// Callback from LWA adapter reporting an error.
        /// </summary>
        /// <param name="serviceException">Exception object describing the problem.</param>
        [CLSCompliant(false)]
		public void ProcessError(ref Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException serviceException)
		{
		}

        /// <summary>
        /// Callback from LWA adapter indicating an adapter state change.
        /// </summary>
        /// <param name="status">Current adapter status.</param>
        [CLSCompliant(false)]
		public void OnStateChange(Belnelia.EnterpriseConnect.MelneLio.Interfaces.AdapterStatus status)
		{
		}
		#endregion
	}
}
