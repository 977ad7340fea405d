/*
 * Implements IComponentServices with fixed, mostly empty answers: queries, lookups, connection
 * data and configuration data return null or a default, and enterprise events are discarded. The
 * only real service is a UniqueIdentityGeneration object handed out by GetService. It is created
 * on the first request and then reused by that instance. The version ID and user ID given to the
 * constructor are echoed back through CurrentVersion and GetUserID.
 */
using System;
using System.Collections;
using System.Security.Principal;
using System.Data.Common;

namespace Belnelia.Enterprise {
	/// <summary>
	/// SimulateComponentsService only know how to get the uniqueid service.
	/// </summary>
	public class SimulatedComponentServices: IComponentServices {
		
		private object uniqueIdGeneration;		
		private readonly int versionID;
		private readonly int userID;

		/// <summary>
		/// The shared instance is built with the parameterless constructor, so its version ID and
		/// user ID are both 0.
		/// </summary>
		private static readonly SimulatedComponentServices instance = new SimulatedComponentServices();
		
		public static SimulatedComponentServices Instance {get{return instance;}}
		public SimulatedComponentServices() {}

		public SimulatedComponentServices(int versionID, int userID) {
			this.versionID = versionID;
			this.userID = userID;
		}

	    #region IComponentServices Members

		public IVersionDefinition CurrentVersion {
			get { return new SimpleVersionDefinition(versionID, 0, 0, 0, 0, ApprovedStatus.Approved, VersionStatus.Published); }
		}

		public string GetCurrentVersionDir(string baseDir) {
			// A null, empty or "." base resolves to the process's current directory. Any other
			// value is made absolute, so "data" becomes the current directory joined with "data".
			if (baseDir == null || baseDir.Length == 0 || baseDir == ".")
			{
				return System.IO.Directory.GetCurrentDirectory();
			}

			return System.IO.Path.GetFullPath(baseDir);
		}

		public ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir, CurrentVersionDirChangedHandler eventHandler)
		{
			return null; // not supported.
		}

		/// <summary>
		/// Ignores the identity and always returns the user ID given to the constructor.
		/// </summary>
		public int GetUserID(System.Security.Principal.IIdentity userIdentity) {
			return this.userID;
		}

		public object Find(IQuery query) {
			return null; // not supported.
		}
		
		public VersionStrategyEnum VersionStrategyType
		{
			get
			{
				return VersionStrategyEnum.Undefined;
			}
		}

		public void GenerateEnterpriseEvents(IEnterpriseEvent [] enterpriseEvents) {}

		public IEnumerable GetComponentList() {
			return null; // not supported.
		}

		public string ConnectionString {
			get { return null; } // not supported
		}

		public string ConfigurationSource {
			get { return null; } // not supported
		}

		public IIdentifierConverter IdentifierConverter {
			get { return null; } // not supported
		}

        #endregion

        #region IService Members

        /// <summary>
        /// Any type other than UniqueIdentityGeneration yields null.
        /// </summary>
        public object GetService( Type serviceType ) {
            object service = null;
			if (serviceType == typeof(UniqueIdentityGeneration)) {
				if (uniqueIdGeneration == null) {
	                uniqueIdGeneration = new UniqueIdentityGeneration( true );
				}
				service = uniqueIdGeneration;
            }
            return service;
        }

        #endregion

		#region IComponentServices Additional Members
		public object ParseIdentifier(Hashtable joinedRepos, string identifier, DateTime at, ref object repository, ref object collection, ref object repositoryItem) { return null; }
		public IDbSchemaVersion GetDbSchemaVersion(string configSource) { return null; }
		// added version 2 API interface
		public object FindComponent(IQuery query) { return null; }  // DevPM 16601 Query interface
		public IQueryProcessor QueryProcessor { get { return null; } }
		public System.DateTime  LatestModifyDate { get { return DateTime.MinValue;} }
		public System.Type LookupItemType(string componentTypeName) { return null; }
		public string GetItemTypeIdentifier(System.Type itemType) { return null; }
        #endregion
    }
}
