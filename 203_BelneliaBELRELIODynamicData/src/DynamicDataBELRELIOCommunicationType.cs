using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Adds no members. It exists so the communication type can be identified as
	/// IDynamicDataBELRELIOCommunicationType.
	/// </summary>
	[Serializable]
	public class DynamicDataBELRELIOCommunicationType : DynamicDataCommunicationType, IDynamicDataBELRELIOCommunicationType
	{
		#region Constructors
		public DynamicDataBELRELIOCommunicationType(IDynamicDataCommunicationTypeBuilder builder)
			: base(builder)
		{
		}

		/// <summary>
		/// Deserialization constructor. Without it, deserializing this type throws
		/// SerializationException.
		/// </summary>
		protected DynamicDataBELRELIOCommunicationType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// Only calls base, since this type has no fields of its own to write.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
	}
}
