/*
 * Holds a reusable timer service definition read from a TimerServiceTemplate XML section: template
 * name, service name, description, service class, interval, repeat, start time, simple flag and
 * custom sections. TimerService copies these values when a service is built from the template, and
 * it reads the service class both to choose the concrete type and to validate it. Unlike
 * TimerService, a configuration error here is rethrown from the constructor. The property list
 * includes StartDateTime and Repeat whatever SimpleTimer says.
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
	public class TimerServiceTemplate : ServiceBase
	{
		#region Constructor

		/// <summary>
		/// Protected constructor method.
		/// </summary>

		internal TimerServiceTemplate(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{			
			mSvcType = ServiceType.TimerTemplate;

			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(this.GetLogKey() + "creating instance.");
			}

			// Process configuration information.
			try
			{
				ProcessConfiguration(reader);

				if(mLog.IsInfoEnabled)
				{
					mLog.Info(this.GetLogKey() + "Service Template Instance Created ");
				}
			}
			catch(Exception be)
			{
				// mName is null if the failure came before a TemplateName element was read, which
				// is why it is checked before use.
				throw MelneLioServiceException.PopulateServiceException((mName == null ? "" : mName.ValueString), ServiceType.Template, "", "Failed to process configuration.", be);
			}
		}
		#endregion



		#region Private Data Members


		/// <summary>
		/// Value of the ServiceName element, kept apart from mName, which holds TemplateName.
		/// </summary>
		private StringProperty				mSvcName;
		private DoubleProperty				mInterval;
		private DateTimeProperty			mStart;
		private IntegerProperty				mRepeat;						
		/// <summary>
		/// Library and class used to build services from this template; TimerService.Validate also
		/// compares against the class.
		/// </summary>
		private ServiceClassProperty		mSvcCls;						
		private bool						mSimpleTimer = true;

		#endregion



		#region Methods (Internal)


		/// <summary>
		/// Parses the XML file snippet for this service.
		/// </summary>
		/// <param name="reader">Configuration XMLTextReader</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection GVars = mAdapter.GlobalVariables;

			// Reads until the closing TimerServiceTemplate tag. Element names not listed are
			// ignored, and a repeated element replaces the earlier value.
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "TemplateName":
							mName		= new NameProperty(this, "TemplateName", reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "template name is: " + this.mName.Value);
							}					
							break;
						case "ServiceName":
							mSvcName	= new StringProperty(this, "ServiceName", reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mSvcName.Value);
							}					
							break;
						case "Description":
							mDesc		= new StringProperty(this, "Description", reader);
							break;
						case "ServiceClass":
							mSvcCls		= new ServiceClassProperty(this, reader);
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mSvcCls.ValueString);
							}					
							break;
						case "Interval":
							mInterval	= new DoubleProperty(this, "Interval", reader);
							mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
							if(mLog.IsDebugEnabled)
							{
								mLog.Debug(this.GetLogKey() + "service name is: " + this.mInterval.ValueString);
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
						case "CustomConfiguration":
							this.mCusts.ImportXml(reader);
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "TimerServiceTemplate")
				{
					break;
				}
			}

			// Description, ServiceClass, StartDateTime and Repeat are filled in when absent,
			// before the property list is built.
			PopulateDefaults();
			PopulatePropertiesCollection();
		}


		/// <summary>
		/// Populates the properties collection with the default set of values for this service.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			// Unlike TimerService, StartDateTime and Repeat are listed whatever SimpleTimer says.
			this.mProps.Add(this.mName);
			this.mProps.Add(this.mSvcName);
			this.mProps.Add(this.mDesc);
			this.mProps.Add(this.mSvcCls);
			this.mProps.Add(this.mInterval);
			this.mProps.Add(this.mRepeat);
			this.mProps.Add(this.mStart);

		}

		/// <summary>
		/// Ensures the defaults are populated incase a property was omitted from the configuration.
		/// </summary>
		private void PopulateDefaults()
		{
			if(this.mDesc == null)
				this.mDesc			= new StringProperty(this, "Description", "TimerServiceTemplate");

			if(this.mSvcCls == null)
				this.mSvcCls		= new ServiceClassProperty(this);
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
		/// Copies another template's settings into this one under this template's own name.
		/// ServiceName takes that same name. The cast throws InvalidCastException for any other
		/// service type.
		/// </summary>
		public override void Overwrite(IServiceBase Service)
		{
			TimerServiceTemplate svcTmpl = (TimerServiceTemplate)Service;
			this.mName			= new NameProperty(this, "TemplateName", Name);
			this.mDesc			= new StringProperty(this, svcTmpl.Description);
			// Emptied before PopulatePropertiesCollection below adds every property again.
			this.mProps.Clear();
			// The service class is rebuilt from the source's library and class strings rather than
			// shared with it.
			this.mSvcCls		= new ServiceClassProperty(this, svcTmpl.ServiceClass.Library.ValueString, svcTmpl.ServiceClass.Class.ValueString);
			this.mSvcName		= new StringProperty(this, "ServiceName", Name);

			this.PopulateFlags(svcTmpl, svcTmpl);
			this.mSimpleTimer	= svcTmpl.SimpleTimer;
			this.mInterval		= new DoubleProperty(this, svcTmpl.Interval);
			this.mInterval.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
			this.mStart			= new DateTimeProperty(this, svcTmpl.StartDateTime);
			this.mRepeat		= new IntegerProperty(this, svcTmpl.Repeat);

			mCusts.Clear();
			foreach(CustomSection cs in svcTmpl.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(cs, mAdapter, this));
			}

			this.PopulatePropertiesCollection();
			this.OnInitializeService();
		}

		#endregion





		#region Properties


		public ServiceClassProperty ServiceClass
		{
			get { return mSvcCls; }
		}
		public StringProperty ServiceName
		{
			get { return mSvcName; }
		}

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

		public bool SimpleTimer
		{
			get { return mSimpleTimer; }
		}

		#endregion Properties


		#region XML Config Parsing


		/// <summary>
		/// Written when ExportAll is true or the template is marked for export, so a full export
		/// includes every template whatever its save flag. Any failure is rethrown as a service
		/// exception carrying the template name.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				if(ExportAll || this.mExport)
				{
					writer.WriteStartElement("TimerServiceTemplate");
					base.WriteAttributes(writer);

					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSvcCls.ExportXml(writer);
					mSvcName.WriteElement(writer);
					mInterval.WriteElement(writer);
					mRepeat.WriteElement(writer);
					writer.WriteElementString("SimpleTimer", this.mSimpleTimer.ToString().ToLower());
					mStart.WriteElement(writer);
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




	public class TimerServiceEventArgs
	{
		public TimerServiceEventArgs()
		{
		}
	}
}
