/*
 * Models a setting made of a library name and a class name, each kept as its own string property
 * and both registered as child properties. The combined value is formed as "Class, Library" and,
 * when an adapter is present, passed through the adapter's global-variable substitution. Validate
 * flags either part that still holds a "%%" marker, and ExportXml writes only the parts that are
 * non-empty.
 */
using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public abstract class LibraryClassProperty : Property
	{
		protected StringProperty mLib;
		protected StringProperty mClass;

		internal LibraryClassProperty( IServiceBase Parent, String Name ) : base ( Parent, Name )
		{
			this.mLib = new StringProperty( Parent, "Library" );
			this.mClass = new StringProperty( Parent, "Class" );
			this.init();
		}
		internal LibraryClassProperty( IServiceBase Parent, String Name, String Library, String Class ) : base ( Parent, Name )
		{
			this.mLib = new StringProperty( Parent, "Library", Library );
			this.mClass = new StringProperty( Parent, "Class", Class );
			this.init();
		}
        public LibraryClassProperty(IServiceBase Parent, LibraryClassProperty Property) : base(Parent, (Property)Property)
        {
			this.mLib = new StringProperty( Parent, Property.Library );
			this.mClass = new StringProperty( Parent, Property.Class );
			this.init( );
		}
		/// <summary>
		/// Reads child elements until the end tag matching this property's name. Library and Class
		/// elements replace the matching fields and log their values, and any other element is
		/// ignored.
		/// </summary>
		internal LibraryClassProperty( IServiceBase Parent, String Name, XmlReader reader ) : base( Parent, Name )
		{
			Adapter ParentAdapter = this.mAdapter;
			GlobalVariableCollection GlobVars = ParentAdapter.GlobalVariables;

			while ( reader.Read() )
			{
				if ( reader.NodeType == XmlNodeType.Element ) 
				{
					switch (reader.Name)
					{
						case "Library":
							mLib = new StringProperty( (IServiceBase)mAdapter, "Library", reader );
							mAdapter.Log.Debug( "LibraryClass: Library is: " + mLib.ValueString );
							break;
						case "Class":
							mClass = new StringProperty( (IServiceBase)mAdapter, "Class", reader );
							mAdapter.Log.Debug( "LibraryClass: Class is: " + mClass.Value );
							break;
					}
				}
				else if ( ( reader.NodeType == XmlNodeType.EndElement ) && reader.Name == this.mName )
				{
					break;
				}
			}
			// If either child element is absent, its field gets an empty default before init.
			if ( mLib == null ) mLib = new StringProperty( (IServiceBase)mAdapter, "Library" );
			if ( mClass == null ) mClass = new StringProperty( (IServiceBase)mAdapter, "Class" );
			this.init();
		}
		private void init()
		{
			this.mProps.Add( this.mLib );
			this.mProps.Add( this.mClass );
			// Example: Class "A.Logger" and Library "ALib" give the raw value "A.Logger, ALib";
			// without an adapter that string becomes the value unchanged.
			this.mRawVal = this.mClass.ValueString +  ", " + this.mLib.ValueString;
			if ( this.mAdapter == null ) 
			{
				this.mVal = mRawVal;
			}
			else
			{
				this.mVal = mAdapter.GlobalVariables.ReplaceVariables( mRawVal );
			}
		}

		public StringProperty Library { get { return this.mLib; } }
		public StringProperty Class { get { return this.mClass; } }

		public override ValidationItemCollection Validate()
		{
			if ( this.mParent != null ) 
			{
				base.Validate( );
				String CheckVal = mLib.ValueString;

				// A remaining "%%" means a global-variable reference was left in the stored text;
				// the report is attributed to the service type of the parent's own parent.
				if ( CheckVal.IndexOf( "%%", 0, CheckVal.Length ) >= 0 )
				{
					this.mErr.Add( new ValidationItem( this.mParent.Name, this.mParent.Parent.ServiceType, this.mName + "." + mLib.Name, 
						ValidationItemType.Error, "Value contains unresolved references to global variables: Value = " + mLib.ValueString ) );
				}

				CheckVal = mClass.ValueString;
				if ( CheckVal.IndexOf( "%%", 0, CheckVal.Length ) >= 0 ) 
				{
					this.mErr.Add( new ValidationItem( this.mParent.Name, this.mParent.Parent.ServiceType, this.mName + "." + mClass.Name, 
						ValidationItemType.Error, "Value contains unresolved references to global variables: Value = " + mClass.ValueString ) );
				}
			}
			return this.mErr;
		}
		internal void ExportXml( XmlTextWriter writer )
		{
			try
			{
				// If both parts are empty nothing is written, so an unset property leaves no empty
				// element in the output.
				if ( ( mLib.RawValue != string.Empty ) || ( mClass.RawValue != string.Empty ) ) 
				{
					writer.WriteStartElement( mName );
					if ( mLib.RawValue != string.Empty )
					{
						writer.WriteElementString( "Library", mLib.RawValue );
					}
					if ( mClass.RawValue != string.Empty )
					{
						writer.WriteElementString( "Class", mClass.RawValue );
					}
					writer.WriteEndElement();		
				}
			}
			catch (Exception e)
			{
				throw (e);
			}
		}
	}
}
