/*
 * A query that carries an identity. The first constructor builds a new Identity from the parts,
 * and the second keeps the caller's instance as given. ID, Guid and Name read through to it, so a
 * null identity makes them throw NullReferenceException.
 */
using System;


namespace Belnelia.Enterprise
{
	public class IdentityQuery : QueryBase, IIdentityQuery
	{
		#region Class Members
		private IIdentity identity;
		#endregion 		

		public IdentityQuery(string description, int ID, Guid guid, string name) : base(description)
		{			
			identity = new Identity(ID, guid, name);
		}

		public IdentityQuery(string description, IIdentity identity) : base(description)
		{
			this.identity = identity;
		}

		public IIdentity ObjectIdentity 
		{
			get
			{
				return this.identity;
			}
		}

		public int ID
		{
			get
			{
				return identity.ID;
			}
		}

		public Guid Guid
		{
			get
			{
				return identity.Guid;
			}
		}

		public string Name
		{
			get
			{
				return identity.Name;
			}
		}
	}
}
