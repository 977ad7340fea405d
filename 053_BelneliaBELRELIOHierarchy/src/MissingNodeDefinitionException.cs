/*
 * Reports a hierarchy node ID that could not be found, keeping the ID in a field and building
 * Message from it. The ID is written to and read back from serialization data under the key
 * "nodeID", so the two sides must use the same key.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Exception when a hierarchy references a node that does not exist.
	/// </summary>
	[Serializable()]
	public class MissingNodeDefinitionException : InvalidOperationException
	{
		private readonly int nodeID;


		public MissingNodeDefinitionException(int nodeID)
		{
			this.nodeID = nodeID;
		}


		/// <summary>
		/// Constructor for serialization.
		/// </summary>
#pragma warning disable 618
		protected MissingNodeDefinitionException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.nodeID = info.GetInt32("nodeID");
		}
#pragma warning restore 618

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("nodeID", this.nodeID);
		}


		public override string Message
		{
			get
			{
				return "Missing Hierarchy Node, id = " + this.nodeID;
			}
		}
	}
}
