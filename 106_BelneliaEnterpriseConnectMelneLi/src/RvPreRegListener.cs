/*
 * Holds the configuration of one pre-registered listener: a certified messaging name and a
 * subject, both kept as properties in mProps. It can be read from XML, copied from another
 * instance or built from two strings. ExportXml writes it back in the same element layout that the
 * XML constructor reads. Each form names the item by joining the raw CM name and the subject, so
 * CmName "cm1" and Subject "a.b" give the name "cm1a.b".
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	public class RvPreRegListener : ServiceBase
	{
        private StringProperty mCmName;
        private SubjectProperty mSubj;

		/// <summary>
		/// Reads child elements until the closing PreregisteredListener tag. Both CmName and
		/// Subject must appear, because the name built after the loop reads both properties.
		/// </summary>
		protected internal RvPreRegListener( XmlReader reader, Adapter Adapter ):base( reader, Adapter )
		{
			mSvcType = ServiceType.PreregisteredListener;
			GlobalVariableCollection ht = Adapter.GlobalVariables;
			while( reader.Read() )
			{
				if( reader.NodeType == XmlNodeType.Element )
				{
					switch( reader.LocalName )
					{
						case ("CmName"):
						{
							mCmName  = new StringProperty(this,"CmName",reader);
							mProps.Add( mCmName );
							mAdapter.Log.Debug("RvPreRegListener: RV CM name is: " + mCmName.ValueString);
							break;
						}
						case ("Subject"):
						{
							mSubj = new SubjectProperty(this,"Subject",reader);
							mProps.Add( mSubj );
							Adapter.Log.Debug("RvPreRegListener: RV CM name is: " + mSubj.ValueString);
							break;
						}
						default:
						{
							break;
						}
					}
				}
				// Exit from our loop
				else if( reader.NodeType == XmlNodeType.EndElement)
				{
					if( reader.LocalName == "PreregisteredListener" )
					{
						break;
					}
				}
			}
			// Name is built from RawValue, while the collection's ImportXml keys the item by
			// ValueString.
			mName = new NameProperty(this,"PreregisteredListener",mCmName.RawValue + mSubj.RawValue);
			mProps.Add( mName );
			mDesc = new StringProperty( this, "Description", "Pre-registered listener" );
			mProps.Add( mDesc );
		}
		/// <summary>
		/// Copies the flags from value and creates new CmName and Subject property objects owned by
		/// this instance.
		/// </summary>
		protected internal RvPreRegListener( RvPreRegListener value, Adapter Adapter ):base( Adapter )
		{
			mSvcType = ServiceType.PreregisteredListener;
			// Must come after mSvcType is set
			mCopy = value.AllowCopy;
			mDel = value.AllowDelete;
			mEdit = value.AllowEdit;
			mVisible = value.Visible;
			mEnabled = value.Enabled;
			mSave = value.AllowSave;
			mCmName =new StringProperty(this,value.CertifiedMessagingName.Name, value.CertifiedMessagingName.RawValue);
			mProps.Add( mCmName );
			mSubj = new SubjectProperty( this, value.Subject.Name,value.Subject.RawValue );
			mProps.Add( mSubj );
			mName = new NameProperty(this,"PreregisteredListener",mCmName.RawValue + mSubj.RawValue);
			mProps.Add( mName );
		}
		/// <summary>
		/// Items made this way can be deleted, edited and saved but not copied.
		/// </summary>
		protected internal RvPreRegListener( string CmName, string Subject, Adapter Adapter):base( Adapter )
		{
			mSvcType = ServiceType.PreregisteredListener;
			mCopy = false;
			mDel = true;
			mEdit = true;
			mVisible = true;
			mEnabled = true;
			mSave = true;
			mCmName = new StringProperty(this,"CmName", CmName);
			mProps.Add( mCmName );
			mSubj = new SubjectProperty(this,"Subject", Subject);

			mProps.Add( mSubj );

			mName = new NameProperty(this,"PreregisteredListener",mCmName.RawValue + mSubj.RawValue);
			mProps.Add( mName );
		}

	
		public StringProperty CertifiedMessagingName
		{
			get {return mCmName;}
		}

		public SubjectProperty Subject
		{
			get {return mSubj;}
		}


		/// <summary>
		/// Nests CmName and Subject inside a PreregisteredListener element, which is the layout the
		/// XML constructor reads. Any writer error is rethrown with the item's name.
		/// </summary>
		internal void ExportXml( XmlTextWriter writer )
		{
			try
			{

				// Start with the item
				writer.WriteStartElement("PreregisteredListener");
				WriteAttributes(writer);
				mCmName.WriteElement( writer );
				mSubj.WriteElement( writer );
				writer.WriteEndElement();
			}
			catch(Exception e)
			{
				throw new SystemException("Failed to export configuration for " + mName.ValueString, e );
			}
		} 
	}
}
