using System;
using System.Collections;
using System.Reflection;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Provides the ability to process subscriptions.
	/// </summary>
	public class SubscriberManager : IDisposable
	{
        private bool quietMode = false;                                                             // True if Console output is not turned on
		private bool purge = false;													                // True if requests should be received and purged without servicing
		private MessagingConfiguration messagingCfg = null;										    // Configuration object based upon configuration file
		private string workspaceName = "(unknown)";												// Name of the current BPD workspace
		private int timeoutMillisecs = 15000;                                                       // timerout in milli seconds
		private int numberOfIterations = 1;                                                         // 0 if unlimited, otherwise how many times should subscription processing iterations be performed
		private System.Collections.ArrayList subscribers = null;
		private System.Collections.ArrayList services = null;
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SubscriberManager));      // Standard log4net logger
		private bool forceTerminate = false;                                                        // True if Dispose() (or ForceTerminate()) was called
		private bool disposed = false;
		private ISubscriber currentSubscriber = null;                                               // is not null, then the specified subscriber is currently in its ProcessSubscription() call
 
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="workspaceName">Name of the current BPD workspace</param>
		/// <param name="timeoutMillisecs">Timeout, in milliseconds.  Zero or a negative number
		/// indicates no timeout (i.e. don't timeout while waiting for incoming messages).</param>
		/// <param name="numberOfIterations">The number of times that subscription processing 
		/// iterations should be performed; 0 means infinity</param>
		/// <param name="purge">True to receive messages and purge them without servicing</param>
		/// <param name="quietMode">True to not output any Console output"</param>
		public SubscriberManager(string workspaceName, int timeoutMillisecs, int numberOfIterations, bool purge,
                                 bool quietMode)
		{
			// The name, with " (static)" appended for static methods, tags the entry, exit and
			// throw log lines of this method.
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			
			//Check parameter(s)...
			if ((null != workspaceName) && (workspaceName.Length > 0))							// Verify parameter(s)...
			{
				this.workspaceName = workspaceName;
				this.purge = purge;
                this.quietMode = quietMode;
				this.numberOfIterations = numberOfIterations;

				// Zero or a negative value keeps the 15000 ms default.
				if (timeoutMillisecs > 0)														// Is a timeout greater than zero specified?
					this.timeoutMillisecs = timeoutMillisecs;									// Yes, so use it
				
				// Go get configuration information for 'workspaceName'...
				Belnelia.Enterprise.Workspace.IWorkspaceSpecification workspaceSpec = GetWorkspaceSpecification(workspaceName);
				if (null != workspaceSpec)
				{
					string messagingConfigurationPath = "(undefined)";
					try
					{
						// Get path name to the messaging configuration file, as specified
						// in the workspace specification (see above that 'workspaceSpec' 
						// should no longer be null)...
						//
						// Note: if the path name is not defined in the workspace specification, 
						// then MessagingConfigurationPath will return a null or zero-length string 
						// and the code will continue on as if the Mesaging-Out wants to send messages 
						// but Mesaging-In wants no part of the action...
						messagingConfigurationPath = workspaceSpec.MessagingConfigurationPath;
						// With no path the constructor still succeeds, but messagingCfg stays
						// null, and ProcessSubscriptions then throws.
						if ((null != messagingConfigurationPath) && (messagingConfigurationPath.Length > 0))
							LoadMessagingConfiguration(messagingConfigurationPath);	// Load the messaging configuration file...
					}
					catch (Exception ex)
					{
						// LoadMessagingConfiguration assigns messagingCfg before loading. Without
						// this, a failed load would leave a partly filled configuration behind.
						messagingCfg = null;
						throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
							new ApplicationException("Failed to load messaging configuration file \""
							+ messagingConfigurationPath + "\" due the following error: " + ex.Message));
					}
				}
				else
				{
					throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
						new ApplicationException("A workspace specification could not be found for workspace \"" + workspaceName + "\"."));
				}
			}
			else
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
					new ApplicationException("Constructor failed because parameter 'workspaceName' is unexpectedly null or empty."));
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return;
		}
		
		#region IDisposable Members

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the
		/// runtime from inside the finalizer and you should not reference
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">True if called from user code</param>
		protected virtual void Dispose(bool disposing)
		{
			if(!this.disposed)
			{
				// From the finalizer only the flag is set; subscribers and services are not
				// touched.
				if(disposing)
				{
					// Release the managed resources you added in this derived class here.
					ReleaseResources();
				}
			}

			// Set only after ReleaseResources has run, because ReleaseResources does nothing once
			// disposed is true. A second Dispose is a no-op.
			disposed = true;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Implement IDisposable.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Take yourself off of the finalization queue to prevent finalization code for this
			// object from executing a second time.
			GC.SuppressFinalize(this);
		}
		#endregion

		~SubscriberManager()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal for readability and maintainability.
			Dispose(false);
		}

		#region Internals ...
		/// <summary>
		/// Load the configuration file into a configuration object.
		/// </summary>
		/// <param name="messagingConfigurationPath">Location of the configuration file</param>
		private void LoadMessagingConfiguration(string messagingConfigurationPath)
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);

			// Load the messaging configuration (a.k.a. 'messagingCfg')...
			if (null == messagingCfg)
			{
				if ((null != messagingConfigurationPath) && (messagingConfigurationPath.Length > 0))
				{
					messagingCfg = new MessagingConfiguration();
					string returnedText = messagingCfg.LoadFromFile(messagingConfigurationPath);
					// LoadFromFile reports failure through its returned text; an empty string
					// means success.
					if (returnedText.Length > 0)
					{
						throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
							new ApplicationException(String.Format(
							"Error loading messaging configuration file \"{0}\".  {1}", messagingConfigurationPath, returnedText)));
					}
				}
				else
				{
					throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
						new ApplicationException(String.Format(
						"Path name for the messaging configuration file is invalid.  Perhaps it was incorrectly defined in the workspace \"{1}\"",
						workspaceName)));
				}
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return;
		}

		/// <summary>
		/// Continuous mode query loop. In this loop, the Subscriber Manager continuously check for new messages.
		/// If new message arrives, it executes the appropriate Service based on the subject alias name.
		/// </summary>
		public void ProcessSubscriptions()
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			// Cleared on entry, so a ForceTerminate made before this call starts has no effect on
			// this run.
			forceTerminate = false;

			if (null != messagingCfg)
			{
				if (null != messagingCfg.subscribers)
				{
					try
					{
						// If the 'subscribers' ArrayList is null, create it and populate it.
						// If the subscribers ArrayList was not null, reuse it...
						if (null == subscribers || subscribers.Count <= 0)
						{
							// Create the subscribers ArrayList and populate it...
							foreach (Belnelia.Enterprise.Messaging.SubscriberDefinition sd in messagingCfg.subscribers)
							{
								try
								{
									// Use the GetSubscriber() to create the subscribers...
									GetSubscriber(sd);
								}
								catch (Exception ex)
								{
									throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,	
										new ApplicationException(string.Format(
											"Failed to load subscriber class {0} in assembly {1} due to the following error: {2}.", 
											sd.classTypeName, sd.assemblyName, ex.Message)));
								}
							}
						}

						if (null != subscribers && subscribers.Count > 0)
						{
							int msgCnt = 0;						// Count of messages received
							// Starts true so the first pass always runs, even when
							// numberOfIterations is non-zero.
							bool processedMessageInLastIteration = true;
							int iterationCount = 0;				// Count of passes performed

							// Start processing loop...
							diagnosticLog.Debug("Starting processing loop (" + diagnosticLog.Logger.Name + "." + tsmMethodName + ").");

							// With numberOfIterations == 0 only ForceTerminate ends this loop. A
							// non-zero value caps the number of passes, and the loop repeats only
							// while the flag says the last poll of the previous pass returned a message.
							while ((processedMessageInLastIteration || numberOfIterations == 0)
								&& (numberOfIterations == 0 || iterationCount < numberOfIterations) && !forceTerminate)
							{
								iterationCount++;
								string bpdWorkspaceName = "";
								string incomingRequest = null;
								processedMessageInLastIteration = false;
								string failedProcessingNote = "";

								// It's probably possible to have one thread listen for 
								// BPD-SOA subscriptions while one or more threads are off
								// doing work in an attempt to reply to another BPD-SOA 
								// service request.  However, for now we are intentionally not
								// doing that.  Each Messaging-in can only handle one active
								// subscriber at a time.  So within a (lock) scope, iterate through
								// the subscribers and find one with a message ready to go...
								foreach (ISubscriber subscriber in subscribers)
								{
									// Publishing the subscriber under the same lock that
									// ForceTerminate takes lets a Ctrl-C handler on another thread
									// stop the subscriber while it blocks in ProcessSubscription.
									lock (this)
									{
										currentSubscriber = subscriber;
									}

									// timeoutMillisecs is always positive here, so each poll waits
									// at most that long. Every subscriber overwrites the flag, so
									// after the foreach it reflects only the last subscriber
									// polled.
									processedMessageInLastIteration = subscriber.ProcessSubscription(
										new TimeSpan(0, 0, 0, 0, timeoutMillisecs), ref bpdWorkspaceName, out incomingRequest, out failedProcessingNote);

 									lock (this)
 									{
 										// Cleared before the result is handled, so ForceTerminate
 										// never reaches a subscriber that has already returned.
 										currentSubscriber = null;
 									}

									// If termination was requested during the wait, a message
									// returned by that poll is not counted, serviced or reported
									// as purged.
									if (processedMessageInLastIteration && (!forceTerminate))
									{
										msgCnt++;
										
										if (!quietMode)
										{
											// msgCnt counts across all subscribers and passes of
											// this run, so numbering continues from one subscriber
											// to the next.
											string outputText = string.Format("Message {0} received with subject alias name '{1}').", msgCnt, bpdWorkspaceName);
											System.Console.WriteLine(outputText);
											diagnosticLog.Info(outputText + " (" + diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
										}

										// Service the message, if 'purge' was not requested...
										if (!purge)
											// Yes, purge was not specified, so continue normally...
											ServiceManager(bpdWorkspaceName, ref incomingRequest);
										else
										{
											if (!quietMode)
											{
												// Unto ourselves, just ignore the message we just read from the queue (a.k.a. 'purge' it)...
												string outputText = string.Format("Message {0} was purged (subject alias name '{1}').", msgCnt, bpdWorkspaceName);
												System.Console.WriteLine(outputText);
												diagnosticLog.Info(outputText + " (" + diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
											}
										}
									}
									else if (failedProcessingNote.Length > 0)
									{
										throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
											new ApplicationException("Error processing subscription. " + failedProcessingNote));
									}
								}
							}
						}
						else
						{
							diagnosticLog.Debug("No subscribers where created.  Subscribers array was "
								+ ((null == subscribers) ? "null":"empty") + ". ("
								+ diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
						}
					}
					finally
					{
						// Runs on success and on every exception, so subscribers and services are
						// uninitialized and both lists are emptied after each run.
						ReleaseResources();
					}
				}
				else
				{
					diagnosticLog.Debug("No subscribers were configured to for obtaining incoming BPD messages. ("
						+ diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
				}
			}
			else
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
					new ApplicationException("Cannot process subscriptions because an internal variable (messagingCfg) is unexpectedly null."));
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return;
		}
		
		/// <summary>
		/// Get a subscriber object based on the subscriber class instantiated in the subscriber manager.
		/// </summary>
		/// <param name="sd">Subscriber definition. A subscriber definition includes the class name, file name and options.</param>
		/// <returns>Reference to a subscriber object</returns>
		private ISubscriber GetSubscriber(SubscriberDefinition sd)
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			
			ISubscriber subscriberObject = null;

			try
			{
				if (null == subscribers)
					subscribers = new System.Collections.ArrayList();	 // Create ArrayList to hold interface references...

				if (null != subscribers)
				{
					// Iterate thru subscriber ArrayList to see if we already created one for the caller...
					foreach(ISubscriber s in subscribers)
					{
						// Matches the type's full name against assemblyName + "." + classTypeName,
						// ignoring case. For example, assemblyName "A.B" with classTypeName "C"
						// matches type "A.B.C". A second definition naming the same class reuses
						// the first instance, so its own options are never passed to Initialize.
						if (0 == String.Compare(s.GetType().FullName, (sd.assemblyName + "." + sd.classTypeName), true))
						{
							subscriberObject = s;
							break;
						}
					}

					// If we did not find an existing subscriber create it...
					if (null == subscriberObject)
					{
						object co = sd.CreateComponent();
						if (null != co)
						{
							// A component that implements only one of the two interfaces is
							// dropped, and null is returned.
							if (co is IPubSub && co is ISubscriber)
							{
								IPubSub newPubSub = (IPubSub)co;
								newPubSub.Initialize(sd);
								subscriberObject = (ISubscriber)co;
								subscribers.Add(subscriberObject);
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName, ex);
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return subscriberObject;
		}
		
		/// <summary>
		/// Get a service object based on the service class instantiated in the subscriber manager.
		/// </summary>
		/// <param name="sd">Service definition. A service definition includes the class name, file name and options.</param>
		/// <returns>Reference to a 'service' object</returns>
		private IService GetService(ServiceDefinition sd)
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			
			IService serviceObject = null;

			if (null == services)
				services = new System.Collections.ArrayList();		 // Create ArrayList to hold interface references...

			if (null != services)
			{
				// Iterate thru subscriber ArrayList to see if we already created one for the caller...
				foreach(IService s in services)
				{
					// Uses the same case-insensitive name match as for subscribers. One instance
					// per class serves every message and subject alias until ReleaseResources
					// runs.
					if (0 == String.Compare(s.GetType().FullName, (sd.assemblyName + "." + sd.classTypeName), true))
					{
						serviceObject = s;
						break;
					}
				}

				// if we did not find an existing service create it...
				if (null == serviceObject)
				{
					object co = sd.CreateComponent();
					if (null != co)
					{
						// A component that implements only one of the two interfaces is dropped.
						// The null return is then logged by ServiceManager rather than thrown.
						if (co is IPubSub && co is IService)
						{
							IPubSub newPubSub = (IPubSub)co;
							newPubSub.Initialize(sd);
							serviceObject = (IService)co;
							services.Add(serviceObject);
						}
					}
				}
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return serviceObject;
		}
		
		/// <summary>
		/// This method constructs the service objects, executes the appropriate service for a new message.
		/// </summary>
		/// <param name="subjectAliasName">Subject alias name</param>
		/// <param name="requestXml">XML string of the request</param>
		private void ServiceManager(string subjectAliasName, ref string requestXml)
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);

			// Based on the subject alias name, call the appropriate service...
			//
			// Note: A 'Service', 'PubSub', and 'Subscriber' are all sort of the
			// same thing, since a subscriber is a type of PubSub. And, in this
			// context all pubsubs are also services. One could otherwise say a
			// service is a pubsub that doesn't subscribe.  But, so what? We still
			// treat them the same...
			
			if (null != messagingCfg)
			{
				if (null != messagingCfg.services)
				{
					// Examine each service defined in the configuration file
					// to see if the 'subjectAliasName' is a subject handled by
					// that service (note that the configuration file can identify
					// more than one service to process the same subject, so loop
					// through all ... )...
					foreach (Belnelia.Enterprise.Messaging.ServiceDefinition sd in messagingCfg.services)
					{
						// Every matching service runs, in configuration order, on the same
						// requestXml by ref. A service that changes the text hands the changed
						// text to the next one.
						if (sd.SupportsSubjectAlias(subjectAliasName))
						{
							// doWhat records the stage reached, so the error below says whether
							// creating or running the service failed.
							string doWhat = "instantiate service class";
							try
							{
								// Creation happens on first use, so a service class is loaded only
								// when a message for one of its aliases arrives.
								IService serviceObject = GetService(sd);
								if (null != serviceObject)
								{
									doWhat = "process BPD request";

									string responseText = null;
									string failedProcessingNote = "";
									serviceObject.ProcessRequest(
										this.workspaceName, subjectAliasName, ref requestXml,
										out responseText, out failedProcessingNote);

									// A note from a service is printed and logged, even in quiet
									// mode, and the remaining services still run. Only an
									// exception stops them.
									if (failedProcessingNote.Length > 0)
									{
										string errorMessage = string.Format("Error processing message with subject alias name '{0}').  {1}",
											subjectAliasName, failedProcessingNote);
										System.Console.WriteLine(errorMessage);
										diagnosticLog.Info(errorMessage + " (" + diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
									}
								}
								else
								{
									diagnosticLog.Info("Failed to create service to handle message.  GetService() returned null. ("
										+ diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
								}
							}
							catch (Exception ex)
							{
								// An exception from any service skips the services after it and
								// propagates out of ProcessSubscriptions, ending the loop.
								throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
									new ApplicationException(string.Format(
									"Failed to " + doWhat + ".  For class {0} in assembly {1} due to the following error: {2}.",
									sd.classTypeName, sd.assemblyName, ex.Message)));
							}
						}
					}
				}
				else
				{
					diagnosticLog.Debug("No services were configured to handle incoming BPD messages. ("
						+ diagnosticLog.Logger.Name + "." + tsmMethodName + ").");
				}
			}
			else
			{
				throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
					new ApplicationException("Cannot start the service manager because an internal variable (messagingCfg) is unexpectedly null."));
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return;
		}

		/// <summary>
		/// Release both managed and unmanaged resources; called by our Dispose() methods.
		/// </summary>
		private void ReleaseResources()
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			
			// After disposal the lists are left as they are. ProcessSubscriptions' finally also
			// calls this, so before disposal it must work on every run.
			if (!disposed)
			{
				// Call the Uninitialize() method on all subscribers...
				if (null != subscribers)
				{
					foreach(IPubSub pubSub in subscribers)
						pubSub.Uninitialize();
					subscribers.Clear();
				}

				// Call the Uninitialize() method on all services...
				if(null != services)
				{
					foreach(IPubSub pubSub in services)
						pubSub.Uninitialize();
					services.Clear();
				}
			}
		}
		#endregion

		/// <summary>
		/// Forces ProcessSubscriptions() to terminate.
		/// </summary>
		/// <remarks>
		/// Intended to be called by clean-up code in the main module
		/// when user presses Ctrl-C to kill the application.
		/// </remarks>
		public void ForceTerminate()
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);

			// Uses the same lock as the polling loop, so the flag and currentSubscriber are read
			// and written together.
			lock (this)
			{
				// First set flag named 'forceTerminate' to true...
				forceTerminate = true;
				// Then ask the current subscriber (if any) to stop waiting...
				if (null != currentSubscriber)
					currentSubscriber.ForceTerminate();
			}
		}

		#region Internals ...
		/// <summary>
		/// Create the implementation of IWorkspaceConfiguration
		/// </summary>
		private Belnelia.Enterprise.Workspace.IWorkspaceConfiguration WorkspaceConfiguration
		{
			get
			{
				string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
					+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
				Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
				
				string assemblyName = "Belnelia.Enterprise.Workspace_Implementation";
				string workspaceConfigurationName = "Belnelia.Enterprise.Workspace.WorkspaceConfiguration";
				Belnelia.Enterprise.Workspace.IWorkspaceConfiguration workspaceConfiguration = null;
				try
				{
					System.Reflection.Assembly assemblyObj = Enterprise.AssemblyLoader.Load(assemblyName);
					if (assemblyObj != null)
					{
						// Resolved by name through reflection. If the type is not found the
						// property returns null, and the constructor reports that no workspace
						// specification exists.
						System.Type reqType = assemblyObj.GetType(workspaceConfigurationName);
						if (reqType != null)
							workspaceConfiguration = (Belnelia.Enterprise.Workspace.IWorkspaceConfiguration)System.Activator.CreateInstance(reqType);
					}
				}
				catch (System.Exception ex)
				{
					throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, tsmMethodName,
						new ApplicationException("Error loading class \"" + workspaceConfigurationName + "\" from assembly \"" + assemblyName + "\".",
						ex));
				}
								
				return workspaceConfiguration;
			}
		}
		
		/// <summary>
		/// Get the specification for the named workspace
		/// </summary>
		/// <param name="workspaceName">Name of the workspace</param>
		/// <returns>An object that implements IWorkspaceSpecification with information 
		/// about the MXL workspace, or null if the workspace with the requested name
		/// could not be found the application configuration file.</returns>
		private Belnelia.Enterprise.Workspace.IWorkspaceSpecification GetWorkspaceSpecification(string workspaceName)
		{
			string tsmMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name
				+ (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int tsmLogEntryNumber = Belnelia.Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName);
			
			Belnelia.Enterprise.Workspace.IWorkspaceSpecification workspaceSpecification = null;

			// Go get the current assembly's application configuration file's contents, specifically the
			// information about all defined MXL workspaces...
			Belnelia.Enterprise.Workspace.IWorkspaceConfiguration workspaces = WorkspaceConfiguration;
			// A null configuration and an unknown workspace name both yield null, which the
			// constructor turns into an exception.
			if (null != workspaces)
			{
				// Go look for the "workspace specification" for this "workspace name"...
				Belnelia.Enterprise.Workspace.IWorkspaceDefinition workspace = workspaces.LookupWorkspace(workspaceName);
				if (null != workspace)
					workspaceSpecification = workspace.WorkspaceSpecification;
			}
			
			Belnelia.Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, tsmMethodName, tsmLogEntryNumber);
			return workspaceSpecification;
		}
		#endregion
	}
}
