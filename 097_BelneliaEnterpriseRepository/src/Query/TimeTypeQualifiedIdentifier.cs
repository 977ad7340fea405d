using System;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using log4net ;
using log4net.Core;

using Belnelia.Enterprise.Repository;
namespace Belnelia.Enterprise.Repository.Query
{

	/// <summary>
	/// This class identifies a type within a zone at a specific point in time.
	/// </summary>
	[Serializable]
	public class TimeTypeQualifiedIdentifier : ITimeTypeQualifiedIdentifier, ISerializable
	{

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TimeTypeQualifiedIdentifier)) ;


		/// <summary>
		/// This class identifies a type within a zone at a specific point in time.
		/// </summary>
		/// <param name="itemType">The type of an IRepositoryItem anonymous nested class</param>
		/// <param name="id">An integer ID uniquely identifying an IRepositoryItem within a zone</param>
		/// <param name="atTime">The point in time we want to query</param>
		public TimeTypeQualifiedIdentifier(System.Type itemType, int id, DateTime atTime)
		{
			if (itemType == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("itemType")) ;

			// Zero is rejected as an ID; negative IDs are accepted.
			if (id == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new InvalidIDException(id)) ;

			this.itemType = itemType ;
			this.id = id ;
			this.atTime = atTime ;
		}


		/// <summary>
		/// Special constructor used for deserializing values. 
		/// </summary>
		protected TimeTypeQualifiedIdentifier(SerializationInfo info, StreamingContext context)
		{
			this.itemType = (System.Type)info.GetValue("itemType", typeof(System.Type));
			this.id = info.GetInt32("id");
			this.atTime = info.GetDateTime("atTime");
		}


		/// <summary>
		/// We are implementing ISerializable so we have to provide the following to mange the serialization
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			info.AddValue("itemType", this.itemType);
			info.AddValue("id", this.id);
			info.AddValue("atTime", this.atTime);
		}


		#region INonTransientAwareQuery implementation

		/// <summary>
		/// type of item 
		/// </summary>
		public System.Type ItemType
		{
			get {return itemType;}
		}

		/// <summary>
		/// ID within zone
		/// </summary>
		public int ID
		{
			get {return id;}
		}

		/// <summary>
		/// time to lookup item
		/// </summary>
		public DateTime AtTime
		{
			get {return atTime;}
		}

		/// <summary>
		/// Return a string suitable for debugging or logging that describes this instance of a query object
		/// </summary>
		public string QueryDescription
		{
			get
			{
				return null;
			}
		}
		#endregion

		/// <summary>
		/// Check for equal of values.
		/// </summary>
		/// <param name="other">query object to check against</param>
		/// <returns>true if equal, false if not equal</returns>
		public override bool Equals(object other)
		{
			if ( other == null )
				return false ;

			if ( other == this )
				return true ;

			if ( other.GetType() == typeof(TimeTypeQualifiedIdentifier) )
			{
				TimeTypeQualifiedIdentifier qi = (TimeTypeQualifiedIdentifier) other ;
				// Type comparison is by reference; DateTime == compares ticks only and ignores
				// Kind.
				return qi.ItemType == this.itemType  &&
					qi.ID == this.ID &&
					qi.AtTime == this.atTime ;

			}

			return false ;
		}

		/// <summary>
		/// Get the hashed value of the object be below. Apply the the items below underlying type hash methods
		/// to produce a semi unique ID based on the items below value.
		/// </summary>
		/// <returns>The hash code</returns>
		public override int GetHashCode()
		{
			const int seed = 17;
			const int prime = 37;

			int result = seed;

			result = result * prime + this.itemType.GetHashCode();
			// The ID is added as is; unchecked overflow wraps harmlessly.
			result = result * prime + this.ID;
			result = result * prime + this.atTime.GetHashCode();

			return result;
		}


		/// <summary>
		/// Convert a TimeTypeQualifiedIdentifier into a string
		/// </summary>
		/// <returns>a string representative of TimeTypeQualifiedIdentifier</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append( XmlConvert.ToString( id) );
			sb.Append( '@' );

			DateTime localTime = atTime ;

			// Values within a day of MinValue or MaxValue are not converted, so the local-time
			// shift cannot overflow the DateTime range.
			if ( atTime > new DateTime(1, 1, 2) && atTime < new DateTime(9999, 12, 29) )
			{
				localTime = atTime.ToLocalTime();
			}

			// The output format is ID@local-xml-time:TypeFullName.
			sb.Append (XmlConvert.ToString(localTime, XmlDateTimeSerializationMode.Local) );
			sb.Append (':');
			sb.Append(itemType.FullName);

			return sb.ToString() ;
        }

		#region Member variables
		private readonly System.Type itemType;
		private readonly int id;
		private readonly DateTime atTime;
		#endregion

	}
}
