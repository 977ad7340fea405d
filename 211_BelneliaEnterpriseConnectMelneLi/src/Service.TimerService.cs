/*
 * Runs one timer service whose settings come from an XML section, a template or another
 * TimerService. Start builds a System.Timers.Timer whose Elapsed event drives onTimer. onTimer
 * handles each tick under a lock with the timer disabled, and passes the work to an overriding
 * OnTimerEvent, else to ReceivedTimerEvent subscribers, else to the adapter's message receiver
 * chosen by mMsgRcvr. After each tick the timer is re-enabled only while the service is enabled
 * and the adapter is running; a non-simple timer may first realign to StartDateTime and count
 * against Repeat. Stop disables and disposes the timer, so the next Start builds a fresh one.
 */
using System;
using System.Xml;
using System.Timers;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Configuration;
using log4net;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using ServiceType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class TimerService : ServiceBase
	{



		#region Events

		/// <summary>
		/// Occurs when an error is caught processing an event for a service.
		/// Allows the user process the error logging rather than the service handler.
		/// </summary>
		public event ServiceEventError ServiceEventErrorEvent;
		/// <summary>
		/// Occurs when processing a timer event.
		/// </summary>
		public event TimerEvent ReceivedTimerEvent;

		#endregion



		#region Private Data Members

		/// <summary>
		/// Length of the period between events. Its units decide how GetIntervalTicks converts it,
		/// and the default units are Time/Seconds.
		/// </summary>
		private DoubleProperty					mInterval;
		private DateTimeProperty				mStart;
		/// <summary>
		/// Number of further events allowed after the first when SimpleTimer is false; 0 means no
		/// limit.
		/// </summary>
		private IntegerProperty					mRepeat;
		/// <summary>
		/// True means a fixed-period timer: StartDateTime and Repeat are left out of the property
		/// list and are not applied when a tick finishes.
		/// </summary>
		private bool							mSimpleTimer = true;
		private ElapsedEventHandler				mElapsedEventHandler;
		/// <summary>
		/// Created by CreateTimer during Start and set to null by Dispose during Stop.
		/// </summary>
		private System.Timers.Timer				mTimer;
		/// <summary>
		/// Events handled since the last Start; onTimer compares it with Repeat.
		/// </summary>
		private int								mCount;
		/// <summary>
		/// Chooses which adapter message receiver gets ticks and errors when no event subscriber is
		/// attached.
		/// </summary>
		private MsgReceiver						mMsgRcvr;

		#endregion



		#region Constructor

		/// <summary>
		/// Protected constructor method.
		/// </summary>
		protected internal TimerService(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{			
			mSvcType = ServiceType.ExternalTimer;

			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.GetLogKey() + "creating instance.");
			}

			// Process configuration information.
			try
			{
				// Errors from parsing or initialization are logged below and not rethrown, so the
				// constructor still returns an instance that may be only partly configured.
				ProcessConfiguration(reader);
				OnInitializeService();

				if(mLog.IsInfoEnabled)
				{
					mLog.Info(this.GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception be)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(this.GetLogKey() + "Service created with errors.", be);
				}
			}

		}



		/// <summary>
		/// Protected constructor method.
		/// </summary>
		protected internal TimerService(TimerServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter)
		{			
			mSvcType = ServiceType.ExternalTimer;

			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.GetLogKey() + "creating instance.");
			}

			// Process configuration information.
			try
			{
				ProcessTemplate(Template, Name);
				OnInitializeService();

				if(mLog.IsInfoEnabled)
				{
					mLog.Info(this.GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception be)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(this.GetLogKey() + "Service created with errors.", be);
				}
			}
		}


		/// <summary>
		/// Protected constructor method. Can only be invoked from 
		/// the ServiceCollection class via the Copy method.
		/// </summary>
		protected internal TimerService(TimerService Service, string Name, Adapter Adapter) : base(Adapter)
		{			
			mSvcType = ServiceType.Internal;

			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.GetLogKey() + "creating instance.");
			}

			// Process copy.
			try
			{
				ProcessCopy(Service, Name);
				OnInitializeService();

				if(mLog.IsInfoEnabled)
				{
					mLog.Info(this.GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception be)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(this.GetLogKey() + "Service created with errors.", be);
				}
			}
		}

		#endregion



		#region Methods (Internal)
		internal void Dispose()
		{
			mTimer.Close();
			mTimer.Dispose();
			// Clearing the reference lets the next Start's CreateTimer build a new timer, which
			// picks up any interval changed since.
			mTimer = null;
		}

		internal void CreateTimer()
		{
			// A timer is built only once. While one exists, this call leaves its interval and
			// handler untouched, which keeps the Elapsed handler from being attached twice.
			if(this.mTimer == null)
			{
				// The interval is converted to milliseconds honouring its units. When
				// StartDateTime is set, ActivateService later aligns the interval to it.
				this.mTimer					= new System.Timers.Timer(GetIntervalTicks() / 10000.0);
				this.mElapsedEventHandler	= new ElapsedEventHandler(this.onTimer);
				this.mTimer.Elapsed			+= this.mElapsedEventHandler;
			}
		}



		/// <summary>
		/// Parses the XML file snippet for this service.
		/// </summary>
		/// <param name="reader">Configuration XMLTextReader</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection GVars = mAdapter.GlobalVariables;

			// The template is looked up before any child element is read, using the name already
			// held in mTmplName.
			if(mTmplName != "")
			{
				this.mTmpl = mAdapter.TimerServices.Templates[this.mTmplName];
			}

			// Reads child elements until the closing TimerService tag. Element names not listed
			// are ignored, and a repeated element replaces the property built from the earlier
			// one.
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "ServiceName":
							mName		= new NameProperty(this, "ServiceName", reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mName.ValueString);
							}					
							break;
						case "Description":
							mDesc		= new StringProperty(this, "Description", reader);
							break;
						case "Interval":
							mInterval	= new DoubleProperty(this, "Interval", reader);
							mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "interval is: " + this.mInterval.ValueString);
							}					
							break;
						case "Repeat":
							mRepeat		= new IntegerProperty(this, "Repeat", reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "Repeat is: " + this.mRepeat.ValueString);
							}					
							break;
						case "StartDateTime":
							mStart		= new DateTimeProperty(this, "StartDateTime", reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "Start Date Time is: " + this.mStart.ValueString);
							}					
							break;
						case "SimpleTimer":
							// Moves to the element's text node. Convert.ToBoolean accepts true or
							// false in any letter case and throws FormatException on other text.
							reader.Read();
							this.mSimpleTimer	= Convert.ToBoolean(reader.Value);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "Simple Timer is: " + this.SimpleTimer.ToString().ToLower());
							}					
							break;
						case "MessageReceiver":
							reader.Read();
							// The text is converted to a MsgReceiver through the TypeConverter
							// that TypeDescriptor finds for that type.
							this.mMsgRcvr	= (MsgReceiver)TypeDescriptor.GetConverter(typeof(MsgReceiver)).ConvertFrom(reader.Value);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "message receiver is: " + this.mMsgRcvr.ToString());
							}					
							break;
						case "CustomConfiguration":
							this.mCusts.ImportXml(reader);
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "TimerService")
				{
					break;
				}
            }  

			// Defaults are filled before the property list is built, so Description, StartDateTime
			// and Repeat are present when they are added.
			PopulateDefaults();
			PopulatePropertiesCollection();
		}



		/// <summary>
		/// Processes this service configuration from a service template.
		/// </summary>
		internal void ProcessTemplate(TimerServiceTemplate Template, string Name)
		{
			this.mName			= new NameProperty(this,Template.ServiceName.Name, Name);
			this.mDesc			= new StringProperty(this,Template.Description);
			this.PopulateFlags(Template, Template);
			this.mSimpleTimer	= Template.SimpleTimer;
			this.mInterval		= new DoubleProperty(this, Template.Interval);
			this.mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
			this.mStart			= new DateTimeProperty(this,Template.StartDateTime);
			this.mRepeat		= new IntegerProperty(this,Template.Repeat);

			// Each section is rebuilt as a new CustomSection owned by this service rather than
			// shared with the template.
			this.mCusts.Clear();
			foreach(CustomSection cs in Template.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(cs, mAdapter, this));
			}
			PopulatePropertiesCollection();
		}



		/// <summary>
		/// Copies configuration from an existing Service.
		/// </summary>
		internal void ProcessCopy(TimerService Service, string Name)
		{
			this.mName			= new NameProperty(this,"ServiceName", Name);
			this.mDesc			= new StringProperty(this,Service.Description);
			this.PopulateFlags(Service, Service.Template);
			this.mSimpleTimer	= Service.SimpleTimer;
			this.mInterval		= new DoubleProperty(this, Service.Interval);
			this.mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
			this.mStart			= new DateTimeProperty(this,Service.StartDateTime);
			this.mRepeat		= new IntegerProperty(this,Service.Repeat);

			// The source service's OnSaveService runs before its custom sections are enumerated
			// below.
			Service.OnSaveService();

			foreach(CustomSection cs in Service.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(cs, mAdapter, this));
			}
			PopulatePropertiesCollection();
		}


		/// <summary>
		/// Populates the properties collection with the default set of values for this service.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mInterval);

			// StartDateTime and Repeat are listed only for a non-simple timer, which is the only
			// case in which onTimer applies them.
			if(!this.mSimpleTimer)
			{
				mProps.Add(mStart);
				mProps.Add(mRepeat);
			}
		}

		/// <summary>
		/// Ensures the defaults are populated incase a property was omitted from the configuration.
		/// </summary>
		private void PopulateDefaults()
		{
			// Fills only the properties the configuration left out. Repeat defaults to 0, which
			// onTimer treats as no limit.
			if(this.mDesc == null)
				this.mDesc			= new StringProperty(this, "Description", "TimerService");
			if(this.mStart == null)
				this.mStart			= new DateTimeProperty(this, "StartDateTime");
			if(this.mRepeat == null)
				this.mRepeat		= new IntegerProperty(this, "Repeat", 0);
		}

		#endregion



		#region Methods (External)



		/// <summary>
		/// Replaces this service's settings with those of another TimerService while keeping this
		/// service's own name. The cast throws InvalidCastException for any other service type.
		/// </summary>
		public override void Overwrite(IServiceBase IService)
		{
			TimerService svc = (TimerService)IService;

			// The list is emptied first because PopulatePropertiesCollection below adds to it
			// without checking what is already there.
			mProps.Clear();
			this.mName			= new NameProperty(this, "ServiceName", Name);
			this.mDesc			= new StringProperty(this, svc.Description);
			this.PopulateFlags(svc, svc.Template);
			this.mSimpleTimer	= svc.SimpleTimer;
			this.mInterval		= new DoubleProperty(this, svc.Interval);
			this.mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
			this.mStart			= new DateTimeProperty(this, svc.StartDateTime);
			this.mRepeat		= new IntegerProperty(this, svc.Repeat);

			svc.OnSaveService();

			// mCusts is cleared here, so the copied sections replace any already present.
			this.mCusts.Clear();
			foreach(CustomSection cs in svc.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(cs, mAdapter, this));
			}
			PopulatePropertiesCollection();
			// OnInitializeService runs again after the settings are replaced, as it does at the
			// end of each constructor.
			this.OnInitializeService();
		}

		#endregion





		#region Properties


		public DoubleProperty Interval
		{
			get { return mInterval; }
		}

		public DateTimeProperty StartDateTime
		{
			get { return mStart; }
		}

		public IntegerProperty Repeat
		{
			get { return mRepeat; }
		}

		/// <summary>
		/// Reads the live timer, so it may be used only after CreateTimer has run and before
		/// Dispose clears the timer.
		/// </summary>
		internal bool IsActivated
		{
			get{return mTimer.Enabled;}
		}

		public bool SimpleTimer
		{
			get { return mSimpleTimer; }
		}
		#endregion Properties


		#region Methods (Execution and Validation)

		/// <summary>
		/// Does nothing for a disabled service. The event count is reset before the timer is
		/// created and enabled, so each Start gets the full Repeat allowance. Any failure is logged
		/// and then rethrown as a service exception.
		/// </summary>
		protected internal override void Start()
		{
			try
			{
				if(this.mEnabled)
				{
					this.mCount = 0;
					this.BeforeStartService();
					this.CreateTimer();
					this.ActivateService();
					this.AfterStartService();
					if(mLog.IsInfoEnabled)
					{
						mLog.Info(this.GetLogKey() + "Service Started");
					}
				}
			}
			catch(Exception se)
			{
				if(mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey() + "Service failed to start", se);
				}
				throw MelneLioServiceException.PopulateServiceException(mName.ValueString
											,this.mSvcType, "", "Service failed to start.", se);
			}
		}

		/// <summary>
		/// Does nothing for a disabled service. Unlike Start, any error here is logged and not
		/// rethrown.
		/// </summary>
		protected internal override void Stop()
		{
			try
			{
				if(this.mEnabled)
				{
					this.BeforeStopService();
					this.DeactivateService();
					this.Dispose();
					this.AfterStopService();
					if(mLog.IsInfoEnabled)
					{
						mLog.Info(this.GetLogKey() + "Service Stopped.");
					}
				}
			}
			catch(Exception se)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service Failed to Stop.", se);
				}
			}
		}

		/// <summary>
		/// A subclass overrides this and returns true to handle the tick itself. Returning false
		/// passes the tick on to ReceivedTimerEvent or to the message receiver.
		/// </summary>
		protected internal virtual bool OnTimerEvent()
		{
			return false;
		}

		/// <summary>
		/// Elapsed handler. System.Timers.Timer raises Elapsed on thread-pool threads, so the lock
		/// makes ticks on this instance run one at a time.
		/// </summary>
		internal void onTimer(object sender, ElapsedEventArgs e)
		{
			lock(this)
			{
				// Prevent restart until complete.
				mTimer.Enabled = false;

				mAdapter.Log.Info(this.ServiceType.ToString() 
								+ ": processing timer event for service: " + mName);

				try
				{
					if(!OnTimerEvent())
					{
						if(this.ReceivedTimerEvent != null)
						{
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey() + "raising ReceivedTimerEvent.");
							}

							this.ReceivedTimerEvent(this, new EventArgs());
						}
						else
						{
							// With no subscriber, the adapter's receiver for mMsgRcvr gets the
							// service name. If the adapter returns no receiver, the tick is
							// dropped without logging.
							IAtAppMsgReceive msgRcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
							if(msgRcvr != null)
							{
								msgRcvr.ProcessTimer(mName.ValueString);
							}
						}
					}
				}
				catch(Exception se)
				{
					if(this.mLog.IsErrorEnabled)
					{
						mLog.Error(this.GetLogKey() + "error processing Timer service: " 
										+ mName.ValueString, se);
					}
					// The error is wrapped once and offered to ServiceEventErrorEvent first,
					// otherwise to the message receiver's ProcessError, which takes it by
					// reference.
					MelneLioServiceException exce = MelneLioServiceException.PopulateServiceException(mName.ValueString
													, ServiceType.ExternalTimer, "", "Failed to process Timer event.", se);
					
					if(this.ServiceEventErrorEvent != null)
					{
						this.ServiceEventErrorEvent(this, new ServiceEventErrorEventArgs(exce));
					}
					else
					{
						IAtAppMsgReceive msgRcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
						if(msgRcvr != null)
						{
							msgRcvr.ProcessError(ref exce);
						}
					}

					if(this.mLog.IsErrorEnabled)
					{
						mLog.Error(this.GetLogKey() + "failed to process event for service: " 
										+ mName, se);
					}
				}
				finally
				{
					mAdapter.Log.Info(this.ServiceType.ToString() 
									+ ": event processing complete.");

					// Reactivate service
					if(mEnabled && mAdapter.GetStatus() == AdapterStatus.Running)
					{
						// A stopped adapter or a disabled service leaves the timer off after this
						// tick. A simple timer restarts with the interval it already has.
						if(!mSimpleTimer)
						{
							// The wait is recomputed so that the next tick falls on the
							// StartDateTime grid instead of drifting by the time spent processing.
							if(this.mStart.RawValue != "")
							{
								DateTime now = DateTime.Now;
								this.mTimer.Interval = GetNextEventMs(now);
							}
							// Example with Repeat 3: the first three ticks raise mCount to 1, 2
							// and 3 and re-enable the timer. The fourth tick raises it to 4, which
							// exceeds 3, so the timer stays off after four events in all.
							if(this.mRepeat.Value != 0)
							{
								this.mCount++;
								if(this.mCount > this.mRepeat.Value)
								{
									this.mTimer.Enabled = false;
								}
								else
								{
									this.mTimer.Enabled = true;
								}
							}
							else
							{
								this.mTimer.Enabled = true;
							}
						}
						else
						{
							this.mTimer.Enabled = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts Interval to 100 ns ticks by adding it to DateTime.MinValue, whose Ticks is
		/// zero. Months and Years round the value to a whole number and take their calendar lengths
		/// from year 1, so 1 Months gives January's 31 days. Units other than these seven give 0.
		/// </summary>
		private Int64 GetIntervalTicks()
		{
			DateTime ticks = DateTime.MinValue;
			switch(this.mInterval.Units)
			{
				case "Seconds":
					ticks = ticks.AddSeconds(mInterval.Value);
					break;
				case "Minutes":
					ticks = ticks.AddMinutes(mInterval.Value);
					break;
				case "Hours":
					ticks = ticks.AddHours(mInterval.Value);
					break;
				case "Days":
					ticks = ticks.AddDays(mInterval.Value);
					break;
				case "Weeks":
					ticks = ticks.AddDays(7.00 * mInterval.Value);
					break;
				case "Months":
					ticks = ticks.AddMonths(Convert.ToInt32(mInterval.Value));
					break;
				case "Years":
					ticks = ticks.AddYears(Convert.ToInt32(mInterval.Value));
					break;
			}
			return ticks.Ticks;
		}

		/// <summary>
		/// Returns the milliseconds until the next point StartDateTime + k × interval. Example: an
		/// interval of 60 s, a start of 10:00:00 and a current time of 10:02:15 give a delta of 135
		/// s, a remainder of 15 s and a result of 45000 ms. A start still in the future returns the
		/// time until that start.
		/// </summary>
		private int GetNextEventMs(DateTime Now)
		{
			Int64 delta;
			if((delta = Now.Ticks - this.mStart.Value.Ticks) > 0)
			{
				Int64 left;
				Int64 intervalTicks		= GetIntervalTicks();
				Math.DivRem(delta, intervalTicks, out left);

				// If less than 1 ms of the interval remains after integer division, a full
				// interval is returned instead of 0. Convert.ToInt32 throws OverflowException for
				// waits longer than Int32.MaxValue ms, about 24.8 days.
				int next = Convert.ToInt32((intervalTicks - left) / 10000);
				if(next == 0)
				{
					return Convert.ToInt32(intervalTicks / 10000);
				}
				return next;
			}
			else
			{
				return Convert.ToInt32(-delta / 10000);
			}
		}

		/// <summary>
		/// Activates this service if the service is enabled.
		/// </summary>
		internal void ActivateService()
		{
			if(mEnabled)
			{
				if(this.mStart.RawValue != "")
				{
					DateTime now = DateTime.Now;
					this.mTimer.Interval = GetNextEventMs(now);
				}
				this.mTimer.Enabled = true;
			}
			else
			{
				if(this.mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Cannot activate a disabled service: " + mName);
				}

				MelneLioServiceException.PopulateServiceException(mName.ValueString, 
												ServiceType.ExternalTimer, "", "ResponseService: Cannot activate a disabled service.", null);
			}
		}

		/// <summary>
		/// Deactivates this service.
		/// </summary>
		internal void DeactivateService()
		{
			this.mTimer.Enabled = false;
		}

		/// <summary>
		/// Adds an error when the template names a service class and this instance's runtime type
		/// name differs from it. The check is skipped when there is no template or the class name
		/// is empty.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			base.Validate();
			string svcCls;

			if(mTmpl != null)
			{
				svcCls = ((TimerServiceTemplate)this.mTmpl).ServiceClass.Class.ValueString;
				if(this.GetType().ToString().CompareTo(svcCls) != 0 && svcCls != "")
				{
					this.mErr.Add( new ValidationItem(this.Name
						, this.ServiceType
						, ""
						, ValidationItemType.Error
						, "Incorrect Service Class instantiated. Required = " + svcCls + ", Actual " + this.GetType().ToString()));
				}
			}
			return mErr;
		}

		#endregion




		#region XML Config Parsing


		/// <summary>
		/// A full export writes services whose save flag is set; a partial export writes those
		/// marked for export. OnSaveService runs just before the custom sections are written. Any
		/// failure is rethrown as a service exception carrying the service name.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				if((ExportAll && mSave) || (!ExportAll && mExport))
				{
					writer.WriteStartElement("TimerService");
					base.WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mInterval.WriteElement(writer);
					mRepeat.WriteElement(writer);
					writer.WriteElementString("SimpleTimer", this.mSimpleTimer.ToString().ToLower());
					mStart.WriteElement(writer);
					writer.WriteElementString("MessageReceiver", this.mMsgRcvr.ToString());
					this.OnSaveService();
					mCusts.ExportXml(writer, ExportAll);

					writer.WriteEndElement();
				}
			}
			catch(Exception ee)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.ValueString
												, ServiceType.ExternalTimer, null, "Failed to export configuration for " + mName.ValueString
												, ee);
			}
		}

		#endregion
	}
}
