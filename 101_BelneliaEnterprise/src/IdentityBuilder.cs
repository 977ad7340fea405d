using System;

using log4net;
using log4net.Core;


namespace Belnelia.Enterprise
{
	/// <summary>
	/// IdentityBuilder provides an easier way to construct
	/// the IIdentity class. DomainObjects need to be constructed in 
	/// two parts in many cases because of the fact that we fill them
	/// in with database information. This class serves as a helper.
	/// One note, though, is that as long as the Create method is called,
	/// there is no way, currently, to not create an object with a real
	/// ID and GUID. There is no way to construct null Identitys.
	/// </summary>
	public abstract class IdentityBuilder : IIdentityBuilder
	{
		#region Data Members
		private int id;
		private Guid guid;
		private string name;
		private readonly IUniqueIDGenerator idGenerator;
		#endregion

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(IdentityBuilder));
		public abstract IIdentity Create();

		public abstract Type CreatedType {get;}

		/// <summary>
		/// The generator may be null. That only fails later, when CreateIdentity is called.
		/// </summary>
		protected IdentityBuilder(IUniqueIDGenerator idGenerator)
		{
			this.idGenerator = idGenerator;
		}

		/// <summary>
		/// Copies the identity values and shares the same generator instance, so IDs from the copy
		/// come from the same counter.
		/// </summary>
		protected IdentityBuilder(IdentityBuilder source)
		{
			if( source == null )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("source"));
			}

			id = source.id;
			guid = source.guid;
			name = source.name;
			idGenerator = source.idGenerator;
		}

		public int ID
		{
			get
			{
				return this.id;
			}

		}
	
		public Guid Guid
		{
			get
			{
				return this.guid;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Resets to the unset identity: ID 0, empty Guid and null name. SetIdentity rejects ID 0,
		/// so it can only be reached here or through InternalCopy.
		/// </summary>
		public void ClearIdentity()
		{
			id = 0;
			guid = Guid.Empty;
			name = null;
		}

		public void SetIdentity(int id, Guid guid, string name) 
		{
			// Zero means "no identity", so it can never be assigned. Negative IDs pass this check.
			if( id == 0 )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetIdentity", new InvalidIDException(id));
			}

			this.guid = guid;
			this.id = id;
			this.name = name;
		}

		/// <summary>
		/// Leaves Name unchanged, unlike the three-argument overload.
		/// </summary>
		public void SetIdentity(int id, Guid guid)
		{
			if( id == 0 )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new InvalidIDException(id));
			}

			this.guid = guid;
			this.id = id;
		}

		public virtual void Clear()
		{
			ClearIdentity();
		}

		public virtual void Copy(IIdentity identity)
		{
			InternalCopy(identity);
		}

		public virtual void CopyNew(IIdentity identity)
		{
			InternalCopy(identity);
		}

		/// <summary>
		/// Clear is virtual, so derived builders also drop their own fields, such as audit data and
		/// description, and those are not copied. The ID is taken as it is, without the zero check
		/// that SetIdentity makes.
		/// </summary>
		protected void InternalCopy(IIdentity identity)
		{
			if( identity == null )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Copy", new ArgumentNullException("other"));
			}

			Clear();

			id = identity.ID;
			name = identity.Name;
			guid = identity.Guid;
		}

		/// <summary>
		/// The generator writes the new ID and Guid back through SetIdentity on this builder. Name
		/// is left as it was.
		/// </summary>
		public virtual void CreateIdentity()
		{
			if( idGenerator == null )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateIdentity", new NoUniqueIDGeneratorException());
			}

			idGenerator.CreateIdentity(this);
		}	
	}
}
