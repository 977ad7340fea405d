/*
 * Holds one alias reference: a component name, an application-side and a message-side domain name,
 * and an ID type for each side. Each of these falls back to the owning Aliasing's value when it is
 * not set. The reference is built either from an AliasReference XML element or by copying another
 * reference, and both paths end by adding the properties to mProps. AliasToMessage and AliasToApp
 * pass the values to the parent's AliasService and swap source and destination with the direction.
 * The message-side pair can be overridden per message and put back with ResetAliasingFromMessage,
 * and ExportXml writes the five aliasing values only when they were set explicitly.
 */
using System;
using System.ServiceProcess;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class AliasReference : ServiceBase
	{
		protected StringProperty mAppDomName;
		protected StringProperty mMsgDomName;
		protected StringProperty mCompName;
		protected EnumProperty mAppRefType;
		protected EnumProperty mMsgRefType;
		protected Aliasing mAliasing;
		/// <summary>
		/// Message-side values saved by BackupAliasingFromMessage just before an override;
		/// ResetAliasingFromMessage puts them back.
		/// </summary>
		protected StringProperty mBkupMsgDomName;
		protected EnumProperty mBkupMsgRefType;
		/// <summary>
		/// True once an override has been applied; Reset restores the saved pair only while this is
		/// set, so a Reset without an override changes nothing.
		/// </summary>
		protected bool mMsgPropBkup = false;

		/// <summary>
		/// Reads the reference from a reader positioned on its AliasReference element.
		/// </summary>
		internal AliasReference(Adapter Adapter, XmlReader reader, Aliasing Parent) : base(reader, Adapter)
		{
			mSvcType = Interfaces.ServiceType.AliasReference;
			if (mLog.IsDebugEnabled)
			{
				mLog.Debug(GetLogKey()+"creating instance.");			
			}
			try
			{
				// Must come before ProcessConfiguration, because every property built there and in
				// PopulateDefaults takes its default value from mAliasing.
				mAliasing = Parent;
				ProcessConfiguration(reader);
				OnInitializeService();
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"Service Instance Created ");
				}
			}
			catch (Exception e)
			{
				// Errors are logged and not rethrown, so the caller still gets an instance,
				// possibly with some properties left null.
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey()+"Service created with errors.", e);
				}
			}
		}

		/// <summary>
		/// Copies another reference under a new parent. Each value and its UseDefault flag come
		/// from the source, while the default values are taken from Parent rather than from the
		/// source's parent. The override backup is not carried over.
		/// </summary>
		internal AliasReference(AliasReference AliasReference, Adapter Adapter, Aliasing Parent) : base(Adapter)
		{
			mAliasing = Parent;
			mAdapter = Adapter;
			mSvcType = Interfaces.ServiceType.AliasReference;
			mName = new NameProperty(this, "Name", AliasReference.Name);
			mDesc = new StringProperty(this, AliasReference.Description);
			mEdit = AliasReference.AllowEdit;
			mVisible = AliasReference.Visible;
			mEnabled = AliasReference.Enabled;
			mAppDomName = new StringProperty(this, "AppDomainName", AliasReference.AppDomainName.ValueString, Parent.AppDomainName,AliasReference.AppDomainName.UseDefault);
			mMsgDomName = new StringProperty(this, "MessageDomainName", AliasReference.MessageDomainName.ValueString, Parent.MessageDomainName, AliasReference.MessageDomainName.UseDefault);
			mCompName = new StringProperty(this, "ComponentName", AliasReference.ComponentName.ValueString, Parent.ComponentName, AliasReference.ComponentName.UseDefault);
			mAppRefType = new EnumProperty(this, "AppRefType", AliasReference.AppRefType.ValueString, typeof(Interfaces.AliasIDType), Parent.AppRefType, AliasReference.AppRefType.UseDefault);
			mMsgRefType = new EnumProperty(this, "MessageRefType", AliasReference.MessageRefType.ValueString, typeof(Interfaces.AliasIDType), Parent.MessageRefType, AliasReference.MessageRefType.UseDefault);
			PopulatePropertiesCollection();
	
		}

		/// <summary>
		/// Walks the children of the AliasReference element up to its end tag, leaving the reader
		/// there for the caller's loop. Values found here get UseDefault false with the parent's
		/// value as fallback, and unknown elements are skipped.
		/// </summary>
		private void ProcessConfiguration(XmlReader reader)
		{
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "Name":
							mName = new NameProperty(this, "Name", reader);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"name is: " + mName.ValueString);
							}
							break;
						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"description is: " + mDesc.ValueString);
							}
							break;
						case "AppDomainName":
							mAppDomName = new StringProperty(this, "AppDomainName", reader, mAliasing.AppDomainName, false);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"Adapter Aliasing Domain Name is: " + mAppDomName.ValueString);
							}
							break;
						case "MessageDomainName":
							mMsgDomName = new StringProperty(this, "MessageDomainName", reader, mAliasing.MessageDomainName, false);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"Message Aliasing Domain name is: " + mMsgDomName.ValueString);
							}
							break;
						case "ComponentName":
							mCompName = new StringProperty(this, "ComponentName", reader, mAliasing.ComponentName, false);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"component name is: " + mCompName.ValueString);
							}
							break;
						case "AppRefType":
							mAppRefType = new EnumProperty(this, "AppRefType", reader, typeof(Interfaces.AliasIDType), mAliasing.AppRefType, false);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"Adapter Reference type is: " + mAppRefType.ValueString);
							}
							break;
						case "MessageRefType":
							mMsgRefType = new EnumProperty(this, "MessageRefType", reader, typeof(Interfaces.AliasIDType), mAliasing.MessageRefType, false);
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey()+"message reference type is: " + mMsgRefType.ValueString);
							}
							break;
						default:
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == "AliasReference")
					{
						break;
					}
				}
			}
			// Must run before PopulatePropertiesCollection, because a property missing from the
			// XML is still null here and is filled from the parent.
			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Sets the order of properties in mProps; each construction path calls this once, after
		/// all seven fields are set.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mAppDomName);
			mProps.Add(mMsgDomName);
			mProps.Add(mCompName);
			mProps.Add(mAppRefType);
			mProps.Add(mMsgRefType);
		}

		/// <summary>
		/// Fills only fields still null after parsing. Description gets a fixed text, and the
		/// others mirror the owning Aliasing and are marked UseDefault so ExportXml leaves them
		/// out.
		/// </summary>
		private void PopulateDefaults()
		{
			if(mDesc == null)
			{
				mDesc = new StringProperty(this, "Description", "Alias Reference");
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"description is: " + mDesc.ValueString);
				}
			}
			if(mAppDomName == null)
			{
				mAppDomName = new StringProperty(this, "AppDomainName", mAliasing.AppDomainName, true);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"Adapter Aliasing Domain Name is: " + mAppDomName.ValueString);
				}
			}
			if(mMsgDomName == null)
			{
				mMsgDomName = new StringProperty(this, "MessageDomainName", mAliasing.MessageDomainName, true);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"description is: " + mMsgDomName.ValueString);
				}
			}
			if(mCompName == null)
			{
				mCompName = new StringProperty(this, "ComponentName", mAliasing.ComponentName, true);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"component name is: " + mCompName.ValueString);
				}
			}
			if(mAppRefType == null)
			{
				mAppRefType = new EnumProperty(this, "AppRefType", typeof(Interfaces.AliasIDType), mAliasing.AppRefType, true);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"Adapter Reference type is: " + mAppRefType.ValueString);
				}
			}
			if(mMsgRefType == null)
			{
				mMsgRefType = new EnumProperty(this, "MessageRefType", typeof(Interfaces.AliasIDType), mAliasing.MessageRefType, true);
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey()+"message reference type is: " + mMsgRefType.ValueString);
				}
			}
		}

		/// <summary>
		/// Any direction other than aliasToMessage or aliasToApp throws a SystemException instead
		/// of returning the key.
		/// </summary>
		public object AliasLookup(object AliasKey, Interfaces.LookupDirectionType Direction)
		{
			if (Direction.Equals(Interfaces.LookupDirectionType.aliasToMessage)) 
			{
				return AliasToMessage(AliasKey);
			}
			if (Direction.Equals(Interfaces.LookupDirectionType.aliasToApp)) 
			{
				return AliasToApp(AliasKey);
			}
			throw new SystemException("Indeterminate lookup direction");
		}

		/// <summary>
		/// Maps from the application side to the message side: the app domain and AppRefType are
		/// the source, and the message domain and MessageRefType are the destination. If this
		/// reference or the aliasing is disabled, or no alias service is attached, the key comes
		/// back unchanged.
		/// </summary>
		public object AliasToMessage(object AliasKey)
		{
			lock(this)
			{
				object RetVal = AliasKey;
				if (this.Enabled && mAliasing.Enabled)
				{
					if (mAliasing.AliasService != null)
					{
						RetVal = mAliasing.AliasService.AliasLookup(AliasKey, this.ComponentName.Value, this.AppDomainName.Value, this.MessageDomainName.Value, (Interfaces.AliasIDType)this.AppRefType.Value, (Interfaces.AliasIDType)this.MessageRefType.Value);
					}
				}
				return RetVal;
			}
		}

		/// <summary>
		/// Mirror of AliasToMessage with source and destination swapped. With AppDomainName A and
		/// MessageDomainName M, AliasToMessage asks the service to map A to M, and this method asks
		/// it to map M to A.
		/// </summary>
		public object AliasToApp(object AliasKey)
		{
			lock(this)
			{
				if (this.Enabled && mAliasing.Enabled)
				{
					if (mAliasing.AliasService != null)
					{
						return mAliasing.AliasService.AliasLookup(AliasKey, this.ComponentName.Value, this.MessageDomainName.Value, this.AppDomainName.Value, (Interfaces.AliasIDType)this.MessageRefType.Value, (Interfaces.AliasIDType)this.AppRefType.Value);
					}
					return AliasKey;
				}
				else
				{
					return AliasKey;
				}
			}
		}

		/// <summary>
		/// Overrides the message-side domain and ID type from a MessageAliasType fragment, reading
		/// up to its end tag. The current pair is saved first, and the finally block marks the
		/// override as applied even if reading fails, so ResetAliasingFromMessage can restore the
		/// saved pair.
		/// </summary>
		internal void SetAliasingFromMessage(XmlReader reader)
		{
			try
			{
				BackupAliasingFromMessage();
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						switch(reader.LocalName)
						{
							case "NamespaceID":
								// Steps from the start tag onto its content before the property is
								// built from the reader; IDReferenceType below does the same.
								reader.Read();
								mMsgDomName = new StringProperty(this, "MessageDomainName", reader);
								mLog.Debug("component message source domain name is " + mMsgDomName.ValueString);
								break;
							case "IDReferenceType":
								reader.Read();
								mMsgRefType = new EnumProperty(this, "MessageRefType", reader, typeof(Interfaces.AliasIDType));
								mLog.Debug("component message source reference type is " + mMsgRefType.ValueString);
								break;
							default:
								break;
						}
					}
					else if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.LocalName =="MessageAliasType")
						{
							break;
						}
					}
				}
			}
			finally
			{
				mMsgPropBkup = true;
			}
		}

		/// <summary>
		/// Restores the pair saved at the most recent Set call and clears the flag. A second Set
		/// without a Reset in between saves the first override rather than the configured values.
		/// </summary>
		public void ResetAliasingFromMessage()
		{
			if (mMsgPropBkup)
			{
				mMsgDomName = mBkupMsgDomName;
				mMsgRefType = mBkupMsgRefType;
				mMsgPropBkup = false;
			}
		}

		private void BackupAliasingFromMessage()
		{
			mBkupMsgDomName = mMsgDomName;
			mBkupMsgRefType = mMsgRefType;
		}

		/// <summary>
		/// Same override as the XML form, taken from plain values; the ID type is passed by its
		/// name so that EnumProperty parses it against AliasIDType.
		/// </summary>
		public void SetAliasingFromMessage(string MessageDomainName, Interfaces.AliasIDType AliasIDType)
		{
			try
			{
				BackupAliasingFromMessage();
				mMsgDomName = new StringProperty(this, "MessageDomainName", MessageDomainName);
				mLog.Debug("Default message source domain name override is " + mMsgDomName.ValueString);
				mMsgRefType = new EnumProperty(this, "MessageRefType", AliasIDType.ToString(), typeof(Interfaces.AliasIDType));
				mLog.Debug("Default message source reference override type is " + mMsgRefType.ValueString);
			}
			finally
			{
				mMsgPropBkup = true;
			}
		}

		public StringProperty AppDomainName
		{
			get
			{
				return mAppDomName;
			}
		}

		public StringProperty MessageDomainName
		{
			get
			{
				return mMsgDomName;
			}
		}

		public StringProperty ComponentName
		{
			get
			{
				return mCompName;
			}
		}

		public EnumProperty AppRefType
		{
			get
			{
				return mAppRefType;
			}
		}

		public EnumProperty MessageRefType
		{
			get
			{
				return mMsgRefType;
			}
		}


		/// <summary>
		/// When enabled, the checks of the attached alias service are called; with none attached
		/// they are skipped. The base AliasService answers false to both existence checks, so with
		/// it every enabled reference reports domain and component errors.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			base.Validate();
			// A disabled reference gets no checks beyond those of the base class.
			if (this.Enabled)
			{
				if (mAliasing.AliasService != null && !mAliasing.AliasService.CheckAliasDomainExists(this.AppDomainName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "AppDomainName", ValidationItemType.Error, "Application Domain Name does not exist. Value = " + this.AppDomainName.ValueString));
				}
				if (mAliasing.AliasService != null && !mAliasing.AliasService.CheckAliasDomainExists(this.MessageDomainName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "MessageDomainName", ValidationItemType.Error, "Application Domain Name does not exist. Value = " + this.MessageDomainName.ValueString));
				}
				if (mAliasing.AliasService != null && !mAliasing.AliasService.CheckComponentExists(this.ComponentName.ValueString))
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "ComponentName", ValidationItemType.Error, "Component Name does not exist. Value = " + this.ComponentName.ValueString));
				}
				// The ID type checks need no alias service, so an Unspecified type on either side
				// is reported even when the checks above are skipped.
				if ((Interfaces.AliasIDType)this.AppRefType.Value == Interfaces.AliasIDType.Unspecified)
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "AppRefType", ValidationItemType.Error, "Application Reference Type invalid. Value = " + this.AppRefType.ValueString));
				}
				if ((Interfaces.AliasIDType)this.MessageRefType.Value == Interfaces.AliasIDType.Unspecified)
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, "MessageRefType", ValidationItemType.Error, "Message Reference Type invalid. Value = " + this.MessageRefType.ValueString));
				}
			}
			return mErr;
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

		/// <summary>
		/// Writes the element when exporting everything and the reference is saveable, or when
		/// exporting selectively and the reference is marked for export. Inherited values are left
		/// out so they are taken from the parent again when the XML is read back. Any failure is
		/// wrapped in an ApplicationException that names the reference.
		/// </summary>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				if ((ExportAll && mSave) || (!ExportAll && mExport))
				{
					writer.WriteStartElement("AliasReference");
					WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					if (!mCompName.UseDefault)
					{
						mCompName.WriteElement(writer);
					}
					if (!mAppDomName.UseDefault)
					{
						mAppDomName.WriteElement(writer);
					}
					if (!mMsgDomName.UseDefault)
					{
						mMsgDomName.WriteElement(writer);
					}
					if (!mAppRefType.UseDefault)
					{
						mAppRefType.WriteElement(writer);
					}
					if (!mMsgRefType.UseDefault)
					{
						mMsgRefType.WriteElement(writer);
					}
					writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Failed to export configuration for Alias Reference " + mName.ValueString, ex);
			}
		}


    }
}
