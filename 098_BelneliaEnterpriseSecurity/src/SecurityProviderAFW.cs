namespace Belnelia.Enterprise.Security
{
	using System;
	using System.Collections;
	using System.Security.Principal;

	using BelneLia.Afw.ASPENSECURITYLib;

	/// <summary>
	/// Native provider for the current AFW security system.
	/// </summary>
	public class SecurityProviderAFW : SecurityProviderBase
	{

		ISecManager secMgr = null;
		private int afwCacheRefreshTimeInterval;
		private DateTime afwCacheLastUpdateTime;
		private DateTime nextCacheCheckTime;
		
		/// <summary>
		/// All cache and timer state is read and changed only under this lock, so concurrent checks
		/// never see a half-updated entry.
		/// </summary>
		private object lockThis = new object();

		readonly System.Collections.IDictionary accessControlCache;

		/// <summary>
		/// Construction.
		/// </summary>
		public SecurityProviderAFW()
		{
			secMgr = new SecManagerClass();
			// Starting one second in the past makes the first AccessCheck run the refresh check at
			// once.
			this.nextCacheCheckTime = DateTime.Now - new TimeSpan(0,0,0,1);
			// Keys are "<object name>:<user name>", so answers are kept per user and object type,
			// with one flag per permission.
			this.accessControlCache = new Hashtable();
			this.afwCacheLastUpdateTime = DateTime.Now;
		}

		/// <summary>
		/// Checks to see if the current (supplied) user has permission to conduct the desired action
		/// on the supplied securable object.
		/// </summary>
		/// <param name="userIdentity">Current user identity (instance of an some class implementing System.Security.Principal)</param>
		/// <param name="securableObject">Securable object to be checked relative to permission to act upon it</param>
		/// <param name="permission">Permission typre sought</param>
		/// <returns>True if user has permission; false otherwise</returns>
		public override bool AccessCheck(IIdentity userIdentity,
			object securableObject, global::Belnelia.Enterprise.StandardPermissionEnum permission,
			bool auditFlag)
		{
			bool status = false;

			lock(this.lockThis)
			{
				bool CachedEntryFound = false;
			
				bool cacheValuesSet = false;

				CachedAccessControlList accessControl = null;

				if(secMgr != null)
				{
					// At the moment, our strategy will be to cache authorization decision based on the permission type
					// applied. This may not be adequate since it does not lock the client into a particular request tag.

					// First, synchronize our locally cached data with the server, if the data has timed out.
					int t = 60; // Default of 60 seconds.
					bool refreshError = false;
					// Two passes: a COMException on the first read replaces the security manager
					// and retries; one on the second read is rethrown to the caller.
					int tryCount = 2;

					// On certain non-English language systems, reading the refresh interval fails with
					//   System.Runtime.InteropServices.COMException, so retry once with a new security manager.
					while (tryCount >= 1)
					{
						tryCount--;
						try 
						{
							t = (int)this.secMgr.Authorization.CacheRefreshInterval;
						}
						catch(System.Runtime.InteropServices.COMException ce)
						{
							if(tryCount >= 1)
							{
								refreshError = true;
							}
							else
							{
								throw ce;
							}
						}

						if(!refreshError)
						{
							break;
						}else
						{
							//reconnect|set SecManager class again - proably lost connection
							this.secMgr = new SecManagerClass();

						}
					}

					// If it's time to check for a cache refresh error ...
					DateTime now = DateTime.Now;
					if (now > this.nextCacheCheckTime) 
					{
						try 
						{
							if (this.afwCacheRefreshTimeInterval != t) 
							{
								this.afwCacheRefreshTimeInterval = t;
							}
							// This adds the interval to the current time, so it almost always
							// differs from the stored value and the cache is cleared on every
							// refresh check, not only when the server refreshed.
							DateTime CacheUpdateTime = DateTime.Now + new TimeSpan(0, 0, 0, this.afwCacheRefreshTimeInterval);

							// If the cache has been updated during the last interval, 
							// then clear our old values. This will force us to requery the server 
							// for an up-to-the-minute answer.

							if (this.afwCacheLastUpdateTime != CacheUpdateTime) 
							{
								this.accessControlCache.Clear();
								this.afwCacheLastUpdateTime = CacheUpdateTime;
							}

							// Checking at half the server interval means a server refresh is
							// noticed within half an interval; for example, t = 60 gives a check
							// every 30 seconds.
							if (this.afwCacheRefreshTimeInterval > 1) 
							{
								this.nextCacheCheckTime = now + new TimeSpan(0, 0, 0, this.afwCacheRefreshTimeInterval / 2); 
							}
							else 
							{
								// If the refresh time is less than 1 second, then go ahead and 
								// check every cycle.
								this.nextCacheCheckTime = now + new TimeSpan(0, 0, 0, this.afwCacheRefreshTimeInterval);
							}
						}
						catch(Exception ex)
						{
							throw ex;
						}
					}

					// Convert Enterprise object to AFW class.
					string securableObjectName = @"Aspen Business Process Components/" + securableObject.GetType().FullName;

					// Check to see if we've got this one in the authorization cache ...
					string authorizationCacheKey;
					authorizationCacheKey = securableObjectName + ":" + userIdentity.Name;

					accessControl = null;

					// A found entry may still have -1 for this permission, in which case the
					// server is asked and the same object is filled in.
					if (this.accessControlCache.Contains(authorizationCacheKey)) 
					{
						CachedEntryFound = true;

						accessControl = (CachedAccessControlList)this.accessControlCache[authorizationCacheKey];

						// Access Allowed must have been set to yes in order to cache this object.
						switch(permission) 
						{
							case global::Belnelia.Enterprise.StandardPermissionEnum.Create:
								if (accessControl.canCreate >= 0) // If the return value was set for this query ...
								{
									status = (accessControl.canCreate == 1);
									cacheValuesSet = true;
								}
								break;
							case global::Belnelia.Enterprise.StandardPermissionEnum.Delete:
								if (accessControl.canDelete >= 0) // If the return value was set for this query ...
								{
									status = (accessControl.canDelete == 1);
									cacheValuesSet = true;
								}
								break;
							case global::Belnelia.Enterprise.StandardPermissionEnum.Read:
								if (accessControl.canRead >= 0) // If the return value was set for this query ...
								{
									status = (accessControl.canRead == 1);
									cacheValuesSet = true;
								}
								break;
							case global::Belnelia.Enterprise.StandardPermissionEnum.Write:
								if (accessControl.canWrite >= 0) // If the return value was set for this query ...
								{
									status = (accessControl.canWrite == 1);
									cacheValuesSet = true;
								}
								break;
						}
					}

					// If the value wasn't returned via cache ...
					if (!cacheValuesSet) 
					{
						// Map generic permissions types to AFW permission types
						int afwPermission =0;


						switch(permission) 
						{
							case global::Belnelia.Enterprise.StandardPermissionEnum.Read:
								afwPermission = 1; //ePermission.ePermissionRead;
								break;

							case global::Belnelia.Enterprise.StandardPermissionEnum.Write:
								afwPermission = 2; //ePermission.ePermissionWrite;
								break;

							case global::Belnelia.Enterprise.StandardPermissionEnum.Create:
								afwPermission = 4; //ePermission.ePermissionCreateChild;
								break;

							case global::Belnelia.Enterprise.StandardPermissionEnum.Delete:
								afwPermission = 8; //ePermission.ePermissionDelete;
								break;
						}

						// Check to see if the existing user (ExistingSecurityUser)
						// has rights to perform the given operatin (type) on the suplied object name (securableObjectName)
						int retVal = (int)secMgr.CheckUserAccess(securableObjectName, (object)afwPermission, userIdentity.Name);

						// Access Allowed must have been set to yes in order to cache this object.
						if ((retVal == (int)eCheckAccessRes.eCheckAccessResPermissionGranted) 
							|| (retVal == (int)eCheckAccessRes.eCheckAccessResAlreadyPartOfRole)
							|| (retVal == (int)eCheckAccessRes.eCheckAccessResPermissionGrantedByGroup)
							|| (retVal == (int)eCheckAccessRes.eCheckAccessResPermissionGrantedByWorld))
						{
							status = true;
						} 
						else 
						{
							// Test for object name error
							if (retVal == (int)eCheckAccessRes.eCheckAccessResInvalidPermissionObject)
							{
								// The throw leaves the flag at -1 and, for a new key, adds
								// nothing, so a failing check is retried on the next call.
								throw new ApplicationException("Application 'Aspen Business Process Components' was not found when attempting an AFW access check for object of class '"
																+ securableObjectName + "'.");
							}

							// Test for permission value error
							if (retVal == (int)eCheckAccessRes.eCheckAccessResInvalidPermission)
							{
								throw new ApplicationException("The specified permission was not found when attempting an AFW access check for object of class '"
																+ securableObjectName + "'.");
							}
						}

						// Catch the condition that the strong reference to the cached data 
						// was released during the retval>=0 clause.
						if (accessControl == null) 
						{
							accessControl = new CachedAccessControlList();
						}

						// If we know that the return value has been set, then set the return value.
						// We can only be sure of this if we've obtained a response other than 
						// ePermResult.ePermResultInvalidPermsitionObject or ePermResult.ePermResultInvalidPermission. 
						// If one of these values was returned, then an exception would have been thrown.
						if (accessControl != null) 
						{
							switch(permission) 
							{
								case Belnelia.Enterprise.StandardPermissionEnum.Create:
									accessControl.canCreate = (status) ? 1 : 0;
									break;
								case Belnelia.Enterprise.StandardPermissionEnum.Delete:
									accessControl.canDelete = (status) ? 1 : 0;
									break;
								case Belnelia.Enterprise.StandardPermissionEnum.Read:
									accessControl.canRead = (status) ? 1 : 0;
									break;
								case Belnelia.Enterprise.StandardPermissionEnum.Write:
									accessControl.canWrite = (status) ? 1 : 0;
									break;
							}
						}
					}

					// If we did not find an entry in the cache and we've set the cache values ...
					if (!CachedEntryFound) 
					{
						this.accessControlCache.Add(authorizationCacheKey, accessControl);
					}
				}
				else
				{
					throw new ApplicationException("Reference to AFW security manager is unexpectedly null.");
				}
			}
			// status is false unless a cached 1 or a granted server result set it, so an
			// unrecognised permission value is denied.
			return status;
		}
	}
}
