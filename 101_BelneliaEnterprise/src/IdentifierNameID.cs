using System;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Permissions;

using log4net;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// IIdentifierNameID implementation
	/// </summary>
	[Serializable]
	public class IdentifierNameID : IIdentifierNameID, ISerializable
	{
		/// <summary>
		/// Diagnostic log instance
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(IdentifierID));
		/// <summary>
		/// All three values are fixed at construction and take part in Equals and GetHashCode, so
		/// an instance used as a hash key never changes its hash.
		/// </summary>
		private readonly int componentID;
		private readonly int collectionID;
		private readonly string instanceNameID;

		/// <summary>
		/// Construction
		/// </summary>
		/// <param name="componentID">ComponentID</param>
		/// <param name="collectionID">CollectionID</param>
		/// <param name="instanceNameID">InstanceNameID</param>
		public IdentifierNameID(int componentID, int collectionID, string instanceNameID)
		{
			// Zero is the only rejected ID; negative IDs are accepted. Each rejection is logged at
			// Info level through LogHelper.Throwing and then thrown.
			if(componentID==0)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new InvalidIDException("componentID", componentID));
			if(collectionID==0)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new InvalidIDException("collectionID", collectionID));
			// Null and empty names are both rejected, so an instance made through this constructor
			// always has a name to hash.
			if(string.IsNullOrEmpty(instanceNameID))
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new InvalidNameException("instanceNameID", instanceNameID));

			this.componentID=componentID;
			this.collectionID=collectionID;
			this.instanceNameID=instanceNameID;
		}

		/// <summary>
		/// <c>IdentifierNameID</c> specific Serialization Constructor
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Serialization context</param>
		protected IdentifierNameID(SerializationInfo info, StreamingContext context)
		{
			// No validation runs here; values are taken exactly as stored under the keys
			// GetObjectData writes, so renaming a key on either side breaks existing data.
			componentID=info.GetInt32("component");
			collectionID=info.GetInt32("collection");
			instanceNameID=info.GetString("instance");
		}

		/// <summary>
		/// Serialization support public method.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>
		/// <para>
		/// <b>GetObjectData</b> is a public method that supports the ISerializable interface. It supplies
		/// all the required information to reconstruct this object from its serialized state. This information
		/// is added to the supplied SerializationInfo object.
		/// </para>
		/// <para>
		/// By making this method public, and having it available to all users we are exposing a security
		/// risk. A malicious user could possibly use this interface to acquire the internal data of this object.
		/// To make this more secure we could attach the SecurityPermission attribute to this method. For example
		/// in the above case we could make this method a SecurityAction.Demand of SerializationFormatter=true
		/// ensures the the caller has permission to access all the serializable data of this class.
		/// </para>
		/// </remarks>
		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("component", componentID);
			info.AddValue("collection", collectionID);
			info.AddValue("instance", instanceNameID);
		}

		/// <summary>
		/// ComponentID implementation
		/// </summary>
		public int ComponentID { get { return this.componentID; } }

		/// <summary>
		/// InstanceNameID implementation
		/// </summary>
		public string InstanceNameID { get { return this.instanceNameID; } }

		/// <summary>
		/// CollectionID implementation
		/// </summary>
		public int CollectionID { get { return this.collectionID; } }

		/// <summary>
		/// Determines if two IdentifierNameID instances are equal
		/// </summary>
		/// <param name="other">IdentifierNameID</param>
		/// <returns>True if equal, false otherwise</returns>
		public override bool Equals(object other)
		{
			if(other==null)
				return false;
			if(this==other)
				return true;
			// The cast uses the concrete class, so another IIdentifierNameID implementation with
			// the same values never compares equal.
			IIdentifierNameID id=other as IdentifierNameID;
			if(id != null)
			{
				if(CollectionID!=id.CollectionID)
					return false;
				if(ComponentID!=id.ComponentID)
					return false;
				// String != compares by value, ordinal and case-sensitive: "Pump" and "pump" are
				// different.
				if(InstanceNameID!=id.InstanceNameID)
					return false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Calculates a hashcode for this IdentifierNameID instance
		/// </summary>
		/// <returns>Hashcode</returns>
		public override int GetHashCode()
		{
			// For example, {1, 2, name}: 17*37+1 = 630, 630*37+2 = 23312, 23312*37 = 862544, plus
			// the name's hash. Int32.GetHashCode returns the value itself.
			int hash=17;
			hash=hash*37+this.ComponentID.GetHashCode();
			hash=hash*37+this.CollectionID.GetHashCode();
			hash=hash*37+this.InstanceNameID.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Debug support.
		/// </summary>
		/// <returns>String containing the properties of this <c>IdentifierNameID</c>.</returns>
		public override string ToString()
		{
			// Produces, for example, {5, 7, "abc"}. Quotes inside the name are not escaped.
			StringBuilder rslt = new StringBuilder("{");
			rslt.Append(this.ComponentID);
			rslt.Append(", ");
			rslt.Append(this.CollectionID);
			rslt.Append(", \"");
			rslt.Append(this.InstanceNameID);
			rslt.Append("\"}");
			return rslt.ToString();
		}
	}
}
