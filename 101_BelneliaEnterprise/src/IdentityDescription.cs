/*
 * A serializable audited identity that adds a description, copied from the builder at construction
 * and read-only afterward.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;


namespace Belnelia.Enterprise
{
	[Serializable]
	public class IdentityDescription : IdentityAuditable, IIdentityDescription
	{
		#region Data members
		private string description;
		#endregion

		public IdentityDescription(IdentityDescriptionBuilder builder) : base(builder)
		{
			description = builder.Description;
		}

		//Deserialization constructor
		protected IdentityDescription(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The "description" key must match the one written in GetObjectData, or GetString
			// finds no value and deserialization fails.
			description = info.GetString("description");
		}

		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			//Base members serialized in the base class
			base.GetObjectData(info, context);
			info.AddValue("description", description);
		}

		public string Description 
		{
			get 
			{
				return description;
			}

		}
	}
}
