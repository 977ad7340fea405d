/*
 * Stores an integer setting that can be built from an XML element's text, a plain int or a copy of
 * another property, optionally falling back to a default property. Each constructor funnels its
 * value through SetValue, which parses strings with Convert.ToInt32. Validate checks again that
 * the stored value converts to an integer.
 */
using System;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class IntegerProperty : Property
	{
		public IntegerProperty( IServiceBase Parent, String Name, XmlReader reader ) : base( Parent, Name, reader )
		{
			this.ReadAttributes( reader );
			init( reader.ReadString() );
		}
		public IntegerProperty( IServiceBase Parent, String Name, int value ) : base( Parent, Name )
		{
			this.init( value );
		}
		public IntegerProperty( IServiceBase Parent, String Name ) : base( Parent, Name )
		{
			this.init( 0 );
		}
		public IntegerProperty( IServiceBase Parent, IntegerProperty Property ) : base( Parent, (Property)Property )
		{
			this.init( Property.Value );
		}
		public IntegerProperty( IServiceBase Parent, String Name, XmlReader reader, IntegerProperty DefaultProperty, bool UseDefault ) : base( Parent, Name, reader, DefaultProperty, UseDefault )
		{
			this.ReadAttributes( reader );
			this.init( reader.ReadString() );
		}
		public IntegerProperty( IServiceBase Parent, String Name, int value, IntegerProperty DefaultProperty, bool UseDefault ) : base( Parent, Name, DefaultProperty, UseDefault )
		{
			this.init( value );
		}
		public IntegerProperty( IServiceBase Parent, String Name, IntegerProperty DefaultProperty, bool UseDefault ) : base( Parent, Name, DefaultProperty, UseDefault )
		{
			this.init( 0 );
		}
		public IntegerProperty( IServiceBase Parent, IntegerProperty Property,  IProperty DefaultProperty, bool UseDefault ) : base( Parent, (Property)Property, DefaultProperty, UseDefault )
		{
			this.init( Property.Value );
		}


		private void init( object RawValue )
		{
			this.SetValue( RawValue );
		}
		public override ValidationItemCollection Validate()
		{
			// Without a parent there is no owner to report against, so no checks run and the
			// existing error collection is returned as is.
			if ( this.mParent != null ) 
			{
				base.Validate( );
				try
				{
					System.Convert.ToInt32( this.mVal );
				}
				catch
				{
					this.mErr.Add( new ValidationItem( this.mParent.Name, this.mParent.ServiceType, this.mName, ValidationItemType.Error,
						"Could not resolve raw value ( " + DisplayValue() + " ) into an integer" ) );
				}
			}
			return this.mErr;
		}
		protected override void SetValue( object value )
		{
			// String input such as "42" is parsed to 42; any other input is cast straight to int,
			// so it must already be a boxed int.
			if ( value.GetType() == typeof( string ) )
			{
				this.mVal = System.Convert.ToInt32( value );
				return;
			}
			this.mVal = (int)value;
		}
		public int Value
		{
			get
			{
				// While UseDefault is set, the getter ignores the local value and returns the
				// default property's Value, which must itself be an IntegerProperty.
				if ( this.UseDefault ) 
				{
					return ((IntegerProperty)this.DefaultProperty).Value;
				}
				else
				{
					return (System.Convert.ToInt32( this.mVal ));
				}
			}
			set
			{
				// A successful set also clears the default flag, so later reads return the local
				// value; if CheckAllowEdit refuses, both the value and the flag stay unchanged.
				if ( CheckAllowEdit( true ) ) 
				{
					this.SetValue( value );
					this.mUseDefault = false;
				}
			}
		}

	}
}
