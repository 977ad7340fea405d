/*
 * Translates keys between an application domain and a message domain by forwarding each lookup to
 * an alias service, which is chosen through the AliasServiceName property. An instance gets its
 * settings in one of three ways: by parsing an Aliasing XML section, by copying another instance,
 * or from fixed defaults. Each setting is a property object registered in mProps.
 * SetAliasingFromMessage can temporarily override the message domain name and reference type from
 * a message, and ResetAliasingFromMessage puts back the saved originals, so the two calls must be
 * made in that order and in pairs. AliasingBase is the parent service type that holds an Aliasing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using log4net;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	// Class Aliasing
	/// <summary>
	/// Aliasing service that translates identifiers between the application and message domains.
	/// </summary>
	public class Aliasing : ServiceBase
	{
		
		// Members
		
		/// <summary>
		/// Default app domain name.
		/// </summary>
		/// <member>StringProperty mAppDomName</member>
		protected StringProperty mAppDomName;
		
		/// <summary>
		/// Default message domain name.
		/// </summary>
		/// <member>StringProperty mMsgDomName</member>
		protected StringProperty mMsgDomName;
        
		/// <summary>
		/// Component name 
		/// </summary>
		/// <member>StringProperty mCompName</member>
		protected StringProperty mCompName;

		/// <summary>
		/// Default app reference type
		/// </summary>
		/// <member>EnumProperty mAppRefType</member>
		protected EnumProperty mAppRefType;
		
		/// <summary>
		/// Default message reference type
		/// </summary>
		/// <member>EnumProperty mMsgRefType</member>
		protected EnumProperty mMsgRefType;
		
		/// <summary>
		/// Use message aliasing
		/// </summary>
		/// <member>mUseMsgAlias</member>
		protected BooleanProperty mUseMsgAlias;

		/// <summary>
		/// alias service name
		/// </summary>
		/// <member>AliasServiceProperty mAliasSvcName</member>
		protected AliasServiceProperty mAliasSvcName;
		
		/// <summary>
		/// Parent service given to every constructor; every header call below passes it to the
		/// adapter's header builder.
		/// </summary>
		protected AliasingBase mService;

		/// <summary>
		/// alias reference collection
		/// </summary>
		/// <member>mAliasRefs</member>
		protected AliasReferenceCollection mAliasRefs;

		/// <summary>
		/// The message domain and reference type objects saved by BackupAliasingFromMessage, and a
		/// flag set once an override has run. ResetAliasingFromMessage restores from these only
		/// while the flag is true.
		/// </summary>
		protected StringProperty mBkupMsgDomName;
		protected EnumProperty mBkupMsgRefType;
		protected bool mMsgPropBkup;
		// Constructor

        /// <summary>
        /// Initializes a new instance of the Aliasing service.
        /// </summary>	
        internal Aliasing(Adapter Adapter, XmlReader reader, AliasingBase Parent)
			: base(reader, Adapter)
		{
			// Exceptions during configuration are caught and logged, not rethrown, so a bad
			// section yields an instance holding whatever was set before the failure.
			mSvcType = ServiceType.Aliasing;
			
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey() + "creating instance.");
			}
			
			try
			{
				mService = Parent;
				mAliasRefs = new AliasReferenceCollection(mAdapter, this);
				// mAliasRefs must exist before this call, because an AliasReferences element
				// imports straight into it.
				this.ProcessConfiguration(reader);

				OnInitializeService();

				if(mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception ex)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
				}
			}
		}

        /// <summary>
        /// Initializes a new instance of the Aliasing service.
        /// </summary>	
        internal Aliasing(Aliasing Aliasing, Adapter Adapter, AliasingBase Parent)
			: base(Adapter)
		{
			mSvcType = ServiceType.Aliasing;
			
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey() + "creating instance.");
			}
			
			try
			{
				mService = Parent;
				mAliasRefs = new AliasReferenceCollection(mAdapter, this);
				// The copy adds wrapped references to mAliasRefs, so the collection is created
				// first here too.
				this.ProcessCopy(Aliasing);
				
				OnInitializeService();
				if(mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception ex)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
				}
			}
		}

        /// <summary>
        /// Initializes a new instance of the Aliasing service.
        /// </summary>	
        internal Aliasing(Adapter Adapter, AliasingBase Parent)
			: base(Adapter)
		{
			mSvcType = ServiceType.Aliasing;
			
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey() + "creating instance.");
			}
			
			try
			{
				mService = Parent;
				mAdapter = Adapter;
				mAliasRefs = new AliasReferenceCollection(mAdapter, this);

				// Builds an instance with edit, save, visible and enabled cleared. Because mDesc
				// is set to empty here first, SetupAliasingDefaults keeps it and fills only the
				// other settings.
				mName = new NameProperty(this, "Name", "Aliasing");
				mProps.Add(mName);
				
				mDesc = new StringProperty(this, "");
				mProps.Add(mDesc);
				
				mEdit = false;
				mSave = false;
				mVisible = false;
                mEnabled = false;

                SetupAliasingDefaults();

				OnInitializeService();
				if(mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Service Instance Created ");
				}
			}
			catch(Exception ex)
			{
				if(mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
				}
			}
		}

		// Methods
		
		// Protected

        /// <summary>
        /// Process Configuration section of the service
        /// </summary>
        /// <param name="reader"></param>
        protected void ProcessConfiguration(XmlReader reader)
		{
			// Reads forward until the closing Aliasing element. For each known element, the extra
			// Read moves onto its text so the property can be built from the reader; unknown
			// elements are skipped.
			mName = new NameProperty(this, "ServiceName", "Aliasing");
			
			if(mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey() + "name is: " + mName.ValueString);
			}
			
			mProps.Add(mName);
			
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "AppDomainName":
							reader.Read();
							mAppDomName = new StringProperty(this, "AppDomainName", reader);
							mLog.Debug("Default adapter domain name is " + mAppDomName.Value);
							mProps.Add(mAppDomName);
							break;
						case "MessageDomainName":
							reader.Read();
							mMsgDomName = new StringProperty(this, "MessageDomainName", reader);
							mLog.Debug("Default message domain name is " + mMsgDomName.Value);
							mProps.Add(mMsgDomName);
							break;
						case "AppRefType":
							reader.Read();
							mAppRefType = new EnumProperty(this, "AppRefType", reader, typeof(AliasIDType));
							mProps.Add(mAppRefType);
							mLog.Debug("Default adapter reference type is " + this.mAppRefType.Value);
							break;
						case "MessageRefType":
							reader.Read();
							mMsgRefType = new EnumProperty(this, "MessageRefType", reader, typeof(AliasIDType));
							mLog.Debug("Default message reference type is " + mMsgRefType.Value);
							mProps.Add(mMsgRefType);
							break;
						case "ComponentName":
							reader.Read();
							mCompName = new StringProperty(this, "ComponentName", reader);
							mLog.Debug("Default component type is: " + mCompName.Value);
							mProps.Add(mCompName);
							break;
						case "UseMessageAliasing":
							reader.Read();
							mUseMsgAlias = new BooleanProperty(this, "UseMessageAliasing", reader);
							mLog.Debug("Default use message source is: " + mUseMsgAlias.Value.ToString());
							mProps.Add(mUseMsgAlias);
							break;
						case "AliasServiceName":
							reader.Read();
							mAliasSvcName = new AliasServiceProperty(this, "AliasServiceName", reader);
							mLog.Debug("Alias Service: " + mAliasSvcName.Value);
							mProps.Add(mAliasSvcName);
							break;
						// Defaults fill any setting not yet read before the references are
						// imported, so the references see a complete set of values.
						case "AliasReferences":
                            SetupAliasingDefaults();
                            mAliasRefs.ImportXml(reader);
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Aliasing")
				{
					break;
				}
			}

            // SetupAliasingDefaults only fills null fields, so running it again after an
            // AliasReferences import changes nothing; without references it still guarantees every
            // setting exists.
            if (mAliasRefs.Count == 0)
            {
                SetupAliasingDefaults();
            }
        }

        /// <summary>
        /// Process Copy section of the service
        /// </summary>
        /// <param name="Aliasing"></param>
        protected void ProcessCopy(Aliasing Aliasing)
		{
				
			// Each setting is rebuilt as a new property from the source's string or boolean value,
			// and each reference is wrapped in a new AliasReference tied to this adapter and
			// owner.
			mName = new NameProperty(this, "Name", Aliasing.Name);
			mProps.Add(mName);
			
			mDesc = new StringProperty(this, Aliasing.Description);
			mProps.Add(mDesc);
			
			mEdit = Aliasing.AllowEdit;
			mVisible = Aliasing.Visible;
		    mEnabled = Aliasing.Enabled;

			mAppDomName = new StringProperty(this, "AppDomainName", Aliasing.AppDomainName.ValueString);
			mProps.Add(mAppDomName);

			mMsgDomName = new StringProperty(this, "MessageDomainName", Aliasing.MessageDomainName.ValueString);
			mProps.Add(mMsgDomName);

			mCompName = new StringProperty(this, "ComponentName", Aliasing.ComponentName.ValueString);
			mProps.Add(mCompName);

			mAppRefType = new EnumProperty(this, "AppRefType", Aliasing.AppRefType.ValueString, 
				typeof(AliasIDType));
			mProps.Add(mAppRefType);

			mMsgRefType = new EnumProperty(this, "MessageRefType", Aliasing.MessageRefType.ValueString, 
				typeof(AliasIDType));
			mProps.Add(mMsgRefType);

			mUseMsgAlias = new BooleanProperty(this, "UseMessageAliasing", Aliasing.UseMessageAliasing.Value);
			mProps.Add(mUseMsgAlias);

			mAliasSvcName = new AliasServiceProperty(this, "AliasServiceName", Aliasing.AliasServiceName.ValueString);
			mProps.Add(mAliasSvcName);
			
			foreach (AliasReference aliasref in Aliasing.AliasReferences.AllValues)
			{
				mAliasRefs.Add(new AliasReference(aliasref, mAdapter, this));
			}
		}
        #region BPD 5.1 section
        #region NON-CLR VB.NET Interfaces

        /// <summary>
        /// Every header overload forwards to the adapter's header builder with the parent service.
        /// Overloads without a security context pass an empty string.
        /// </summary>
        public void PopulateBPDHeader(out string Header)
        {
            mAdapter.BPDHeader.PopulateHeader(mService, "", out Header);
        }

        public void PopulateBPDHeader(string SecurityContext, out string Header)
        {
            mAdapter.BPDHeader.PopulateHeader(mService, SecurityContext, out Header);
        }		

        public void PopulateBPDHeader(MemoryStream Ms)
        {
            mAdapter.BPDHeader.PopulateHeader(Ms, mService, "");
        }

        public void PopulateBPDHeader(MemoryStream Ms, string SecurityContext)
        {
            mAdapter.BPDHeader.PopulateHeader(Ms, mService, SecurityContext);
        }		

        public void PopulateBPDHeader(XmlTextWriter writer)
        {
            mAdapter.BPDHeader.PopulateHeader(writer, mService, "");
        }

        public void PopulateBPDHeader(XmlTextWriter writer, string SecurityContext)
        {
            mAdapter.BPDHeader.PopulateHeader(writer, mService, SecurityContext);
        }		

        /// <summary>
        /// Response overloads also take the request header, as a string, stream or reader,
        /// alongside the output target.
        /// </summary>
        public void PopulateResponseBPDHeader(string RequestHeader, out string Header)
        {
            mAdapter.BPDHeader.PopulateResponseHeader(mService, "", RequestHeader, out Header);
        }
        public void PopulateResponseBPDHeader(string SecurityContext, string RequestHeader, out string Header)
        {
            mAdapter.BPDHeader.PopulateResponseHeader(mService, SecurityContext, RequestHeader, out Header);
        }

        public void PopulateResponseBPDHeader(MemoryStream ReqMs, MemoryStream RespMs)
        {
            mAdapter.BPDHeader.PopulateResponseHeader(ReqMs, RespMs, mService, "");
        }

        public void PopulateResponseBPDHeader(MemoryStream ReqMs, MemoryStream RespMs, string SecurityContext)
        {
           mAdapter.BPDHeader.PopulateResponseHeader(ReqMs, RespMs, mService, SecurityContext);
        }

        /// <summary>
        /// The builder takes the writer before the request, which is the reverse of this method's
        /// parameter order.
        /// </summary>
        public void PopulateResponseBPDHeader(XmlTextReader Request, XmlTextWriter writer)
        {
            mAdapter.BPDHeader.PopulateResponseHeader(writer, Request, mService, "");
        }

        public void PopulateResponseBPDHeader(XmlTextReader Request, XmlTextWriter writer, string SecurityContext)
        {
            mAdapter.BPDHeader.PopulateResponseHeader(writer, Request, mService, SecurityContext);
        }

		

        #endregion
        #endregion
        #region Interfaces

		/// <summary>
		/// Alias lookup provides convenient single point lookup
		/// </summary>
		public object AliasLookup(
			object AliasKey, 
			LookupDirectionType Direction)
		{
			// Only MessageAliasing goes toward the message side; any other direction value is
			// treated as app aliasing.
			if (Direction.Equals(LookupDirectionType.MessageAliasing))
			{
				return this.AliasToMessage(AliasKey);
			}
			else
			{
				return(this.AliasToApp(AliasKey));
			}
		}

		public object AliasToMessage(
			object AliasKey)
		{
			// Locking on the instance serializes the two lookup methods with each other. The key
			// comes back unchanged when the service is not enabled or no alias service resolves.
			lock(this)
			{
				if (!Enabled) return AliasKey;
				if (!Enabled) return AliasKey;
			
				if (this.AliasServiceName.AliasService != null)
				{
					// For app domain A and message domain M, this passes (key, component, A, M,
					// app type, message type); AliasToApp passes (key, component, M, A, message
					// type, app type).
					return(this.AliasService.AliasLookup(AliasKey, 
						this.ComponentName.Value, 
						this.AppDomainName.Value, 
						this.MessageDomainName.Value, 
						(Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.AppRefType.Value, 
						(Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.MessageRefType.Value));
				}
				else
					return AliasKey;
			}
		}

		public object AliasToApp(
			object AliasKey)
		{
			lock(this)
			{
				if (!Enabled) return AliasKey;
				if (!Enabled) return AliasKey;
			
				// Same path as AliasToMessage, with the two domains and the two reference types
				// swapped, so the lookup runs from the message side to the app side.
				if (this.AliasServiceName.AliasService != null)
				{
					return(this.AliasService.AliasLookup(AliasKey, 
						this.ComponentName.Value, 
						this.MessageDomainName.Value, 
						this.AppDomainName.Value, 
						(Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.MessageRefType.Value, 
						(Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.AppRefType.Value));
				}
				else
					return AliasKey;
			}
		}		

		/// <summary>
		/// Runs only when UseMessageAliasing is true. The stream is rewound before reading and
		/// again in finally, so the caller can read the message from the start afterward.
		/// </summary>
		public void SetAliasingFromMessage(MemoryStream Ms)
		{
			if (this.UseMessageAliasing.Value)
			{
				Ms.Position = 0;
				
				XmlReader reader = XMLServices.GetXmlValidatingReader(Ms);

				try
				{
					// The current message settings are saved before any override, so
					// ResetAliasingFromMessage can restore them.
					BackupAliasingFromMessage();

					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							switch (reader.LocalName)
							{
								case "DomainNamespace":
									if (reader.Read()) 
									{
										// Walks the children of DomainNamespace. NamespaceID
										// replaces the message domain name, IDReferenceType
										// replaces the message reference type, and
										// MessageAliasTypes is handed to the reference collection.
										// The loop ends at the closing DomainNamespace or the end
										// of the stream.
										while (true)
										{
											if (reader.NodeType == XmlNodeType.Element)
											{
												switch (reader.LocalName)
												{
													case "NamespaceID":
														reader.Read();
														this.mMsgDomName = new StringProperty(this, "MessageDomainName", reader);
														this.mLog.Debug("Default message source domain name override is " + this.mMsgDomName.ValueString);
														break;
													case "IDReferenceType":
														reader.Read();
														this.mMsgRefType = new EnumProperty(this, "MessageRefType", reader, typeof(AliasIDType));
														this.mLog.Debug("Default message source reference type override is " + this.mMsgRefType.ValueString);
														break;
													case "MessageAliasTypes":
														this.AliasReferences.SetAliasingFromMessage(reader);
														break;
												}
											}
											else if (reader.NodeType == XmlNodeType.EndElement)
											{
												if (reader.LocalName == "DomainNamespace") break;
											}
									
											if (!reader.Read()) break;
										}
									}
											
									break;
							}

							// After the inner loop the reader sits on the closing DomainNamespace,
							// so only the first DomainNamespace in the message is applied.
							if (reader.NodeType == XmlNodeType.EndElement)
							{
								if (reader.LocalName == "DomainNamespace") break;
							}
						}
					}
				}

				finally
				{
					// The flag is set even when parsing throws, so a later reset still restores
					// the backed-up values.
					this.mMsgPropBkup = true;
					Ms.Position = 0;
				}
			}
		}

		/// <summary>
		/// Restores the saved property objects and clears the flag, so a second call does nothing.
		/// Each alias reference then undoes its own message overrides.
		/// </summary>
		public void ResetAliasingFromMessage()
		{
			if (this.UseMessageAliasing.Value && this.mMsgPropBkup)
			{
				this.mMsgDomName = this.mBkupMsgDomName;
				this.mMsgRefType = this.mBkupMsgRefType;

				this.mMsgPropBkup = false;

				foreach (AliasReference aliasRef in this.AliasReferences.AllValues)
				{
					aliasRef.ResetAliasingFromMessage();
				}
			}
		}
		
		/// <summary>
		/// Stores references to the current objects. This preserves the old values only because
		/// overrides assign new property objects instead of changing the existing ones. Calling a
		/// Set overload twice before a reset makes the backup hold the first override.
		/// </summary>
		private void BackupAliasingFromMessage()
		{
			this.mBkupMsgDomName = this.mMsgDomName;
			this.mBkupMsgRefType = this.mMsgRefType;
		}

		/// <summary>
		/// Same backup and override as the stream overload, but from explicit values. The enum is
		/// passed by its name, and alias references are not touched.
		/// </summary>
		public void SetAliasingFromMessage(string MessageDomainName, AliasIDType AliasIDType)
		{
			if (!this.UseMessageAliasing.Value) return;

			try
			{
				BackupAliasingFromMessage();

				this.mMsgDomName = new StringProperty(this, "MessageDomainName", MessageDomainName);
				this.mLog.Debug("Default message source domain name override is " + this.mMsgDomName.ValueString);

				this.mMsgRefType = new EnumProperty(this, "MessageRefType", AliasIDType.ToString(), typeof(AliasIDType));
				this.mLog.Debug("Default message source reference override type is " + this.mMsgRefType.ValueString);
			}

			finally
			{
				this.mMsgPropBkup = true;
			}
		}
		/// <summary>
		/// Application domain name
		/// </summary>
		public StringProperty AppDomainName
		{
			get
			{
				return (StringProperty)mAppDomName;
			}
		}

		/// <summary>
		/// Messge or Source domain name
		/// </summary>
		public StringProperty MessageDomainName
		{
			// Returns the current object, which may be a message override until
			// ResetAliasingFromMessage runs.
			get
			{
				return (StringProperty)mMsgDomName;
			}
		}

		/// <summary>
		/// Component name
		/// </summary>
		public StringProperty ComponentName
		{
			get
			{
				return (StringProperty)mCompName;
			}
		}

		/// <summary>
		/// object reference type
		/// </summary>
		public EnumProperty AppRefType
		{
			get
			{
				return (EnumProperty)mAppRefType;
			}
		}

		/// <summary>
		/// Use message source
		/// </summary>
		public BooleanProperty UseMessageAliasing
		{
			get
			{
				return (BooleanProperty)mUseMsgAlias;
			}
		}

		/// <summary>
		/// alias table service name
		/// </summary>
		public AliasServiceProperty AliasServiceName
		{
			get
			{
				return (AliasServiceProperty)mAliasSvcName;
			}
		}

		/// <summary>
		/// Message or Source object type
		/// </summary>
		public EnumProperty MessageRefType
		{
			get
			{
				return (EnumProperty)mMsgRefType;
			}
		}

		/// <summary>
		/// alias references
		/// </summary>
		public AliasReferenceCollection AliasReferences
		{
			get
			{
				return mAliasRefs;
			}
		}

		public AliasService AliasService
		{
			get
			{
				// Casts the service resolved by the property. A null service stays null, which is
				// what the lookups and Validate test for.
				return (AliasService)mAliasSvcName.AliasService;
			}
		}

		/// <summary>
		/// Checks run only when the service is enabled. Domain and component checks are skipped
		/// when no alias service resolves. A reference type of All is an error, and All is also the
		/// default, so an enabled instance left on defaults fails until both types are set.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			//call base implementation first
			base.Validate();

			if (this.Enabled)
			{
			
				if (this.AliasService != null && !this.AliasService.CheckAliasDomainExists(this.AppDomainName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, 
						"AppDomainName", 
						ValidationItemType.Error,
						"Application Domain Name does not exist. Value = " + 
						this.AppDomainName.ValueString));
				}

				if (this.AliasService != null && !this.AliasService.CheckAliasDomainExists(this.MessageDomainName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, 
						"MessageDomainName", 
						ValidationItemType.Error,
						"Application Domain Name does not exist. Value = " + 
						this.MessageDomainName.ValueString));
				}

				if (this.AliasService != null && !this.AliasService.CheckComponentExists(ComponentName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, 
						"ComponentName", 
						ValidationItemType.Error,
						"Component Name does not exist. Value = " + 
						this.ComponentName.ValueString));
				}

                if ((Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.AppRefType.Value == Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType.All)
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType,
						"AppRefType", 
						ValidationItemType.Error,
						"Application Reference Type invalid. Value = " + 
						this.AppRefType.ValueString));
				}

                if ((Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType)this.MessageRefType.Value == Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType.All)
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType,
						"MessageRefType", 
						ValidationItemType.Error,
						"Message Reference Type invalid. Value = " + 
						this.MessageRefType.ValueString));
				}
				
				// Adds the reference collection's own validation results to this service's error
				// list.
				this.mErr.AddRange(AliasReferences.Validate());
	
			}
			
			//final return
			return mErr;

		}

		/// <summary>
		/// Fills only fields that are still null. Strings get UNDEFINED, reference types get All,
		/// the flag gets false and the service name gets No Aliasing, and each new value is added
		/// to mProps. Repeat calls leave existing values alone.
		/// </summary>
		protected void SetupAliasingDefaults()
		{
			if (mDesc == null)			
			{
				mDesc = new StringProperty(this, "Description", "UNDEFINED");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Description is:  " + mDesc.ValueString);
				}
				mProps.Add(mDesc);
			}
			if (mAppDomName == null)
			{
				mAppDomName = new StringProperty(this, "AppDomainName", "UNDEFINED");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default adapter domain name is:  " + mAppDomName.ValueString);
				}
				mProps.Add(mAppDomName);
			}
			if (mMsgDomName == null)
			{
				mMsgDomName = new StringProperty(this, "MessageDomainName", "UNDEFINED");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default messagedomain name is:  " + mMsgDomName.ValueString);
				}
				mProps.Add(mMsgDomName);
			}
			if (mAppRefType == null)
			{
                mAppRefType = new EnumProperty(this, "AppRefType", Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType.All.ToString(), typeof(AliasIDType));
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default adapter reference type is " + mAppRefType.ValueString);
				}
				mProps.Add(mAppRefType);
			}
			if (mMsgRefType == null)
			{
                mMsgRefType = new EnumProperty(this, "MessageRefType", Belnelia.EnterpriseConnect.MelneLio.Interfaces.AliasIDType.All.ToString(), typeof(AliasIDType));
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default message reference type is:  " + mMsgRefType.ValueString);
				}
				mProps.Add(mMsgRefType);
			}
			if (mCompName == null)
			{
				mCompName = new StringProperty(this, "ComponentName", "UNDEFINED");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default component type is:  " + mCompName.ValueString);
				}
				mProps.Add(mCompName);
			}
			if (mUseMsgAlias == null)
			{
                mUseMsgAlias = new BooleanProperty(this, "UseMessageAliasing", false);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default use message source is: " + mUseMsgAlias.ValueString);
				}
				mProps.Add(mUseMsgAlias);
			}
			if (mAliasSvcName == null)
			{
				mAliasSvcName = new AliasServiceProperty(this, "AliasServiceName","No Aliasing");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Default Alias service Name is:  " + mAliasSvcName.ValueString);
				}
				mProps.Add(mAliasSvcName);
			}
		}
	
		public override bool ExportService
		{
			get
			{
				return mExport;
			}
			set
			{
				mExport = value;
			}
		}

		
		//
		// Xml Helpers
		//
		public void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// Writes when exporting all and saving is allowed, or when exporting selectively and
			// this service is marked for export. An instance from the defaults constructor has
			// mSave false, so a full export skips it.
			if ((ExportAll && mSave) || (!ExportAll && ExportService))
			{
				
				writer.WriteStartElement("Aliasing");
				WriteAttributes(writer);

				// The settings are written as elements under the names the configuration parser
				// matches, followed by the references.
				mAliasSvcName.WriteElement(writer);
				mCompName.WriteElement(writer);				
				mAppDomName.WriteElement(writer);
				mMsgDomName.WriteElement(writer);
				mAppRefType.WriteElement(writer);
				mMsgRefType.WriteElement(writer);
				mUseMsgAlias.WriteElement(writer);
				
				mAliasRefs.ExportXml(writer, ExportAll);

				writer.WriteEndElement();
			}
			
		}
		#endregion
	}

	/// <summary>
	/// Parent service type that owns an Aliasing. Its constructors forward straight to ServiceBase.
	/// </summary>
	public class AliasingBase : ServiceBase
	{
		protected Aliasing mAliasing;
		
		#region Constructors
		protected AliasingBase(Adapter Adapter) : base(Adapter)
		{

		}

		protected AliasingBase(IServiceBase Template, Adapter Adapter)
			: base(Template, Adapter)
		{

		}

		internal AliasingBase(XmlReader reader, Adapter Adapter)
			: base(reader, Adapter)
		{

		}
		#endregion

		#region Properties
		public Aliasing Aliasing
		{
			get
			{
				// Returns the field as-is, so it is null until something assigns mAliasing.
				return mAliasing;
			}
		}
		#endregion
	}
}
