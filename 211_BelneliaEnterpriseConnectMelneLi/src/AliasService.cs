/*
 * Base alias service: a ServiceBase built from a template, an XML element, a copy of another
 * service or a bare name, with lookups that subclasses override. The base lookups map nothing:
 * AliasLookup returns the key, the existence checks answer false and the lists are empty. It also
 * converts time quantities between units using a table of factors in seconds. Each constructor
 * fills that table once through InitUOMs, keyed both by numeric ID and by unit name.
 */
using System;
using System.Collections;
using System.Xml;
using System.ServiceProcess;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// One unit of measure. Factor is the number of seconds in one unit, so a conversion multiplies
	/// by the source factor and divides by the destination factor.
	/// </summary>
	internal class UOM
	{
		private int mID;
		private string mName;
		private double mFactor;

		internal UOM(int ID, string Name, double Factor)
		{
			mID = ID;
			mName = Name;
			mFactor = Factor;
		}
		internal int ID
		{
			get
			{
				return mID;
			}
		}

		internal string Name
		{
			get
			{
				return mName;
			}
		}

		internal double Factor
		{
			get
			{
				return mFactor;
			}
		}
	}

	public class AliasService : ServiceBase
	{
		/// <summary>
		/// Two views of the same UOM objects, one by ID and one by name. InitUOMs adds to both, and
		/// a second call on the same instance would throw on the duplicate keys.
		/// </summary>
		private Hashtable UOMIDs = new Hashtable();
		private Hashtable UOMNames = new Hashtable();

		/// <summary>
		/// Keeps the source's template and builds the name, flags and custom sections from the
		/// source service.
		/// </summary>
		protected internal AliasService(AliasService Service, string Name, Adapter Adapter): base (Service.Template, Adapter)
		{
			mSvcType = Interfaces.ServiceType.AliasService;
			if (mLog.IsDebugEnabled)
			{
				mLog.Debug(FormatMessage("creating instance."));			
			}
			try
			{
				InitUOMs();
				ProcessCopy(Service, Name);
				OnInitializeService();
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch (Exception e)
			{
				// As in the other constructors, failures are logged and swallowed, so the instance
				// may come out partly initialised.
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(FormatMessage("Service	created	with errors."), e);
				}
			}
		}

		public AliasService(AliasServiceTemplate Template, string Name, Adapter Adapter): base (Template, Adapter)
		{
			mSvcType = Interfaces.ServiceType.AliasService;
			if (mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey()+"creating instance.");			
			}
			try
			{
				InitUOMs();
				ProcessTemplate(Template, Name); 
				OnInitializeService();
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch (Exception e)
			{
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey()+"Service created with errors.", e);
				}
			}
		}

		public AliasService(XmlReader reader, Adapter Adapter): base(reader, Adapter)
		{
			mSvcType = Interfaces.ServiceType.AliasService;
			if (mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey()+"creating instance.");			
			}
			try
			{
				InitUOMs();
				ProcessConfiguration(reader);
				OnInitializeService();
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch (Exception e)
			{
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey()+"Service created with errors.", e);
				}
			}
		}

		/// <summary>
		/// Placeholder service with only a name and an empty description. It is disabled, has no
		/// template, and cannot be edited, copied, saved or deleted.
		/// </summary>
		protected internal AliasService(string Name, Adapter Adapter): base(Adapter)
		{
			mSvcType = Interfaces.ServiceType.AliasService;
			if (mLog.IsDebugEnabled)
			{
				mLog.Debug(FormatMessage("creating instance."));			
			}
			try
			{
				mName = new NameProperty(this, "ServiceName", Name);
				mProps.Add(mName);
				mDesc = new StringProperty(this, "");
				mProps.Add(mDesc);
				mEdit = false;
				mCopy = false;
				mSave = false;
				mDel = false;
				mVisible = true;
				mEnabled = false;
				InitUOMs();
				mTmpl = null;
				mTmplName = "";
				OnInitializeService();
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey()+"Service Instance Created ");
				}
			}
			catch (Exception e)
			{
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(FormatMessage("Service	created	with errors."), e);
				}
			}
		}

		protected internal void  ProcessConfiguration(XmlReader reader)
		{
			// If a template name is already set, the template is looked up in the adapter's
			// alias-service templates before parsing starts.
			if (mTmplName != "")
			{
				mTmpl = mAdapter.AliasServices.Templates[mTmplName];
			}

			// Reads up to the closing AliasService tag; for CustomConfiguration the reader is
			// handed to mCusts, which reads that section itself.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "ServiceName":
							mName = new NameProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"service name is: " + mName.ValueString);
							}
							break;

						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;
						
						case "CustomConfiguration":
							mCusts.ImportXml(reader);
							break;

						default:
							break;
					}

				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == "AliasService")
					{
						break;
					}
				}
			}
			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		protected internal void ProcessTemplate(AliasServiceTemplate Template, string Name)
		{
			mName = new NameProperty(this, Template.ServiceName.Name, Name);
			mDesc = new StringProperty(this, Template.Description);
			
			PopulateFlags(Template, Template);

			foreach(CustomSection cust in Template.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}
			PopulateDefaults();
			PopulatePropertiesCollection();

		}

		protected internal void ProcessCopy(AliasService Service, string Name)
		{
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, Service.Description);
			
			PopulateFlags(Service, Service.Template);
			// The source's save hook runs before its custom sections are read for copying.
			Service.OnSaveService();

			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}
			PopulateDefaults();
			PopulatePropertiesCollection();
		}
		/// <summary>
		/// Replaces this service's settings with another's but keeps its own name. The argument
		/// must be an AliasService or the cast throws. PopulateDefaults is not run, and
		/// OnInitializeService is called again at the end.
		/// </summary>
		public override void Overwrite(IServiceBase IService)
		{
			AliasService Service = (AliasService)IService;
			mProps.Clear();
			mName = new NameProperty(this, "ServiceName", this.Name);
			mDesc = new StringProperty(this, Service.Description);
			
			PopulateFlags(Service, Service.Template);
			Service.OnSaveService();

			mCusts.Clear();
			foreach(CustomSection cust in Service.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(cust, mAdapter, this));
			}
			PopulatePropertiesCollection();
			OnInitializeService();
		}

		//Alias Code
		public virtual object  AliasLookup(object aliasKey, string componentName, string sourceDomainName, string destDomainName, AliasIDType sourceType, AliasIDType destType)
		{
			// Returns the key itself. A non-string key makes the cast throw InvalidCastException,
			// and null comes back as null.
			return (string)aliasKey;
		}

		public virtual string GetAliasVersion()
		{
			return "UNDEFINED";
		}

		public virtual string[] GetAliasDomains()
		{
			return new string[0];
		}

		public virtual bool CheckAliasDomainExists(string AliasDomainName)
		{
			return false;
		}

		public virtual bool CheckComponentExists(string ComponentName)
		{
			return false;
		}

		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
		}

		private void PopulateDefaults()
		{
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, "Description", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport");
			}
		}

		/// <summary>
		/// Only the QuantityType "Time" is handled; anything else throws. For example, 90 min to h
		/// gives 90 × 60 / 3600 = 1.5. An unknown unit name gives null, and the resulting
		/// NullReferenceException is not wrapped.
		/// </summary>
		public virtual double ConvertUOMByName(double Quantity, string QuantityType, string FromUOM, string ToUOM)
		{
			UOM Source = null;
			UOM Dest = null;
			if (QuantityType == "Time")
			{
				Source = (UOM)UOMNames[FromUOM];
				Dest = (UOM)UOMNames[ToUOM];
				return (Quantity * Source.Factor) / Dest.Factor;
			}
			throw (new SystemException("UOM Conversion service not available"));
		}

		/// <summary>
		/// Same formula using numeric IDs; any failure, including an unknown ID, is wrapped in a
		/// SystemException.
		/// </summary>
		public virtual double ConvertUOMByID(double Quantity, int FromUOM, int ToUOM)
		{
			try
			{
				UOM Source = null;
				UOM Dest = null;
				Source = (UOM)UOMIDs[FromUOM];
				Dest = (UOM)UOMIDs[ToUOM];
				return (Quantity * Source.Factor) / Dest.Factor;
			}
			catch(Exception ex)
			{
				throw (new SystemException("UOM Conversion failed", ex));
			}
		}

		public virtual string[] GetUomNames(string QuantityType)
		{
			if (QuantityType == "Time")
			{
				string[] Names = new string[UOMNames.Count];
				int i = 0;
				// Names come in Hashtable enumeration order, not in the order the units were
				// added.
				foreach(UOM u in UOMNames.Values)
				{
					Names[i] = u.Name;
					i++;
				}
				return Names;
			}
			throw (new SystemException("UOM service not available"));
		}

		internal void InitUOMs()
		{
			UOM u;
			u = new UOM(10037, "ns", 0.000000001);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10038, "us", 0.000001);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10039, "ms", 0.001);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10040, "s", 1);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10041, "min", 60);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10042, "0.5h", 0.5 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10043, "h", 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10044, "day", 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10045, "wk", 7 * 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10046, "wwk", 5 * 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			// One twelfth of a 365-day year: 365 × 86400 / 12 = 2,628,000 seconds.
			u = new UOM(10047, "mo", 365d * 24 * 3600 / 12);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10048, "mo[31]", 31d * 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10049, "yr", 365d * 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
			u = new UOM(10050, "Qtr[93]", 93d * 24 * 3600);
			UOMIDs.Add(u.ID, u);
			UOMNames.Add(u.Name, u);
		}

		public virtual string[] GetComponentNames()
		{
			return new string[0];
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// Writes either every saveable service or only those marked for export.
				// OnSaveService runs before the custom sections are written.
				if ((ExportAll && mSave) || (!ExportAll && mExport))
				{
					writer.WriteStartElement("AliasService");
					base.WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					OnSaveService();
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			}
			catch(Exception e)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, Interfaces.ServiceType.AliasService, "", "Failed to export configuration for " + mName.ValueString, e);
			}
		}

	}
}
