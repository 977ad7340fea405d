/*
 * Hands out integer IDs by incrementing a counter that starts at the constructor's maxID, and
 * gives builders an ID paired with a fresh Guid. UpdateMaxValue and RegisterAssignedID only ever
 * raise the counter, so IDs recorded there are not issued again. Single IDs are taken under a lock
 * on the instance, and batches also hold classLock for their whole loop.
 */
using System;

using log4net;


namespace Belnelia.Enterprise
{
	public class IncrementingUniqueIDGenerator : IUniqueIDGenerator, IUniqueIdentityGenerator
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(IncrementingUniqueIDGenerator));
		private int maxID;
		private IdentityAssignmentMode assignmentMode;
		private object classLock = new object();

		public IncrementingUniqueIDGenerator(int maxID)
		{
			// Zero is allowed, so a generator built with 0 issues 1 as its first ID.
			if( maxID < 0 )
			{
				throw new InvalidIDException(maxID);
			}

			this.maxID = maxID;
		}

		#region IUniqueIDGenerator implementation
		public int CreateID()
		{
			lock(this)
			{
				// The pre-increment returns the new value: with maxID 5 the call returns 6 and
				// leaves 6 stored.
				return ++maxID;
			}
		}

		public void CreateIdentity(IIdentityBuilder builder)
		{
			if( builder == null)
			{
				throw new ArgumentNullException("builder");
			}

			builder.SetIdentity(CreateID(), Guid.NewGuid());
		}					

		public bool IsOffline
		{
			get
			{
				return true;
			}
		}

		public bool NeedsInitialization
		{
			get
			{
				return true;
			}
		}

		public void UpdateMaxValue(int max)
		{
			lock(this)
			{
				if(max > maxID)
				{
					maxID = max;
				}
			}
		}

		public int[] CreateUniqueIDs(int numberToCreate)
		{
			int[] uniqueIDs = null;

			// A zero or negative count returns null, not an empty array.
			if( numberToCreate > 0 )
			{
				uniqueIDs = new int[numberToCreate];

				lock(classLock)
				{
					for(int count = 0; count < numberToCreate; count++)
					{
						uniqueIDs[count] = CreateID();
					}
				}
			}

			return uniqueIDs;
		}

		#endregion

		#region IUniqueIdentityGenerator implementation
		public void SetIdAssignmentModeToManual()
		{
			assignmentMode = IdentityAssignmentMode.Manual;
		}

		public void SetIdAssignmentModeToNormal()
		{
			assignmentMode = IdentityAssignmentMode.Normal;
		}

		public void RegisterAssignedID(int id)
		{
			lock(this)
			{
				if(id > maxID)
				{
					maxID = id;
				}
			}
		}

		public IUniqueIdentityGenerator ReferencedUniqueIdentityGenerator
		{
			get
			{
				return this;
			}
		}

		public int Create
		{
			get
			{
				return CreateID();
			}
		}

		public IdentityAssignmentMode CurrentIdentityAssignmentMode
		{
			get
			{
				return assignmentMode;
			}
		}
		#endregion
	}
}
